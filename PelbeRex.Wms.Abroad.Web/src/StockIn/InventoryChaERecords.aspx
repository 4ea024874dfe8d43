<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="InventoryChaERecords.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.StockIn.InventoryChaERecords" MasterPageFile="~/StockIn/Site.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:RadioButtonList ID="rblPay" runat="server"></asp:RadioButtonList>
    <asp:RadioButtonList ID="rblPan" runat="server"></asp:RadioButtonList>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <mellatec:GalrenexReportViewer ID="GalrenexReportViewer1" runat="server"></mellatec:GalrenexReportViewer>
</asp:Content>
