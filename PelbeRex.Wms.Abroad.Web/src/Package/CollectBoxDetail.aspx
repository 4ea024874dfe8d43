<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CollectBoxDetail.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Package.CollectBoxDetail" MasterPageFile="~/Package/package.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:Button ID="btnCheck" runat="server" OnClick="btnCheck_Click"></asp:Button>
</asp:Content>
