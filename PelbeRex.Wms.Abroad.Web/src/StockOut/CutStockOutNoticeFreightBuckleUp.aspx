<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CutStockOutNoticeFreightBuckleUp.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.StockOut.CutStockOutNoticeFreightBuckleUp" MasterPageFile="~/StockOut/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Literal ID="litOrderNo" runat="server"></asp:Literal>
    <asp:Literal ID="litSerialNo" runat="server"></asp:Literal>
    <asp:Literal ID="litCustomerName" runat="server"></asp:Literal>
    <asp:Literal ID="litCustomerCode" runat="server"></asp:Literal>
    <asp:Literal ID="litCurrencyCode" runat="server"></asp:Literal>
    <asp:Literal ID="litCn2ThFreight" runat="server"></asp:Literal>
    <asp:TextBox ID="txtCN2THFreightAmount" runat="server"></asp:TextBox>
    <asp:Literal ID="litTh2ThFreight" runat="server"></asp:Literal>
    <asp:TextBox ID="txtTH2THFreightAmount" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtRemark" runat="server"></asp:TextBox>
    <asp:Button ID="btSave" runat="server" OnClick="btSave_Click"></asp:Button>
</asp:Content>
