<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ExpressOrderEdit.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Express.ExpressOrderEdit" MasterPageFile="~/Express/Express.master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:DropDownList ID="ddlCompany" runat="server"></asp:DropDownList>
    <asp:TextBox ID="txtExpressNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtFreightAmount" runat="server"></asp:TextBox>
    <asp:DropDownList ID="ddlCurrencyCode" runat="server"></asp:DropDownList>
    <asp:Button ID="btnSave" runat="server" OnClick="btnSave_Click"></asp:Button>
</asp:Content>
