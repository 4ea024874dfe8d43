<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="InterceptPackageEdit.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Package.InterceptPackageEdit" MasterPageFile="~/Package/package.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtExpressNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtRemark" runat="server"></asp:TextBox>
    <asp:Button ID="btnSave" runat="server" OnClick="btnSave_Click"></asp:Button>
</asp:Content>
