<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ClaimUnownedPackages.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Package.ClaimUnownedPackages" MasterPageFile="~/Package/package.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtExpressNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtRemark" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnSave" runat="server" OnClick="btnSave_Click"></mellatec:Button>
    <asp:TextBox ID="txtCustomerCode" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtProductName" runat="server"></asp:TextBox>
</asp:Content>
