<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="UpdateCustomerDefaultWare.aspx.cs" Inherits="PelbeRex.Wms.Web.BasicInformation.UpdateCustomerDefaultWare" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Button ID="btnSave" runat="server" OnClick="btnSave_Click"></asp:Button>
    <mellatec:UserFrontWebsitesDropDownList ID="ddlWebsiteId" runat="server"></mellatec:UserFrontWebsitesDropDownList>
    <asp:TextBox ID="txtCode" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <asp:Label ID="lbCode" runat="server"></asp:Label>
    <asp:HiddenField ID="hfCustomerId" runat="server"></asp:HiddenField>
    <asp:DropDownList ID="ddlUserWare" runat="server"></asp:DropDownList>
    <asp:Label ID="labWareName" runat="server"></asp:Label>
</asp:Content>
