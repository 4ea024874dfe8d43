<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="InternationalPackageCreateAddress.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Package.InternationalPackageCreateAddress" MasterPageFile="~/Package/package.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:HiddenField ID="hfLatSize" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfLngSize" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfCityName" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfDistrictName" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfBigBagNo" runat="server"></asp:HiddenField>
    <asp:TextBox ID="txtCustomerCode" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtContacts" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtContactsMobile" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtAddress" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtAddressDetail" runat="server"></asp:TextBox>
    <asp:Button ID="btnMap" runat="server"></asp:Button>
    <asp:Button ID="btSubmit" runat="server" OnClick="btnSubmit_Click"></asp:Button>
</asp:Content>
