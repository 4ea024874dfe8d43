<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SignInStockoutCarExpressNo.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.CTW.SignInStockoutCarExpressNo" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtExpressNo" runat="server"></asp:TextBox>
    <asp:DropDownList ID="ddlStorageId" runat="server"></asp:DropDownList>
    <mellatec:Button ID="btnCheck" runat="server" OnClick="btnCheck_Click"></mellatec:Button>
    <mellatec:Button ID="btnPrint" runat="server" OnClick="btnPrint_Click"></mellatec:Button>
    <mellatec:Button ID="btnPreview" runat="server" OnClick="btnPreview_Click"></mellatec:Button>
</asp:Content>
