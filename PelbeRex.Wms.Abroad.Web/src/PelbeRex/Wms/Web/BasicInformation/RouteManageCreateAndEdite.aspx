<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="RouteManageCreateAndEdite.aspx.cs" Inherits="PelbeRex.Wms.Web.BasicInformation.RouteManageCreateAndEdite" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Button ID="btnSave" runat="server" OnClick="btnSave_Click"></asp:Button>
    <mellatec:UserFrontWebsitesDropDownList ID="ddlWebsiteId" runat="server"></mellatec:UserFrontWebsitesDropDownList>
    <asp:TextBox ID="txtRoute" runat="server"></asp:TextBox>
    <asp:CheckBoxList ID="cblWarehouse" runat="server"></asp:CheckBoxList>
    <asp:CheckBox ID="checkIsSelf" runat="server"></asp:CheckBox>
    <asp:TextBox ID="txtCode" runat="server"></asp:TextBox>
</asp:Content>
