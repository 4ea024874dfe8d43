<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="StockOutNoticeEdit.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.StockOut.StockOutNoticeEdit" MasterPageFile="~/StockOut/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Literal ID="litSerialNo" runat="server"></asp:Literal>
    <asp:Literal ID="litOrderNo" runat="server"></asp:Literal>
    <asp:Literal ID="litCustomerName" runat="server"></asp:Literal>
    <asp:TextBox ID="txtWeight" runat="server"></asp:TextBox>
    <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="txtWeight"></asp:RegularExpressionValidator>
    <asp:TextBox ID="txtBoxLength" runat="server"></asp:TextBox>
    <asp:RegularExpressionValidator ID="RegularExpressionValidator3" runat="server" ControlToValidate="txtBoxLength"></asp:RegularExpressionValidator>
    <asp:TextBox ID="txtBoxWidth" runat="server"></asp:TextBox>
    <asp:RegularExpressionValidator ID="RegularExpressionValidator4" runat="server" ControlToValidate="txtBoxWidth"></asp:RegularExpressionValidator>
    <asp:TextBox ID="txtBoxHeight" runat="server"></asp:TextBox>
    <asp:RegularExpressionValidator ID="RegularExpressionValidator5" runat="server" ControlToValidate="txtBoxHeight"></asp:RegularExpressionValidator>
    <asp:TextBox ID="txtRemark" runat="server"></asp:TextBox>
    <asp:Button ID="btSave" runat="server" OnClick="btSave_Click"></asp:Button>
</asp:Content>
