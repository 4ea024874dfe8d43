<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ScanConfirmValidateGoods.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.ScanConfirmValidateGoods" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtExpressNo" runat="server"></asp:TextBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWare" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:Button ID="btnPickGood" runat="server" OnClick="btnPickGood_Click"></asp:Button>
</asp:Content>
