<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SDP_GetAbroadReceivedUnPayRecords.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.CTWOrder.SDP_GetAbroadReceivedUnPayRecords" MasterPageFile="~/CTWOrder/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:GalrenexReportViewer ID="GalrenexReportViewer1" runat="server"></mellatec:GalrenexReportViewer>
    <mellatec:DatePicker ID="dtFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dtTo" runat="server"></mellatec:DatePicker>
    <mellatec:UserWarehousesDropDownList ID="ddlWare" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:TextBox ID="txtRate" runat="server"></asp:TextBox>
    <asp:RadioButtonList ID="rblFreightType" runat="server"></asp:RadioButtonList>
    <asp:RadioButtonList ID="rblCompany" runat="server"></asp:RadioButtonList>
</asp:Content>
