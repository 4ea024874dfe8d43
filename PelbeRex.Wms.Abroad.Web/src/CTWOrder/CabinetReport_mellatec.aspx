<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CabinetReport_mellatec.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.CTWOrder.CabinetReport" MasterPageFile="~/CTWOrder/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:GalrenexReportViewer ID="GalrenexReportViewer1" runat="server"></mellatec:GalrenexReportViewer>
    <asp:TextBox ID="txtCabinetNo" runat="server"></asp:TextBox>
    <mellatec:DatePicker ID="dpFrom" runat="server"></mellatec:DatePicker>
    <asp:RadioButtonList ID="rblWarehouseType" runat="server"></asp:RadioButtonList>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
</asp:Content>
