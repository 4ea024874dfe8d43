<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="InternationalBigPackageEnter.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Package.InternationalBigPackageEnter" MasterPageFile="~/Package/package.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Button ID="btSubmit" runat="server" OnClick="btnSubmit_Click"></asp:Button>
    <asp:DropDownList ID="ddlSource" runat="server" OnSelectedIndexChanged="ddlSource_SelectedIndexChanged" AutoPostBack="true"></asp:DropDownList>
    <asp:TextBox ID="txtNumberNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtLength" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtWidth" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtHeight" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtChildsNum" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtWeight" runat="server"></asp:TextBox>
    <mellatec:UserFrontWebsitesDropDownList ID="ddlWebSite" runat="server" OnSelectedIndexChanged="ddlWebSite_SelectedIndexChanged" AutoPostBack="true"></mellatec:UserFrontWebsitesDropDownList>
    <asp:DropDownList ID="ddlFromWare" runat="server"></asp:DropDownList>
</asp:Content>
