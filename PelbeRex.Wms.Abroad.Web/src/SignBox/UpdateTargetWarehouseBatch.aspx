<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="UpdateTargetWarehouseBatch.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.UpdateTargetWarehouseBatch" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Label ID="lblOrderNo" runat="server"></asp:Label>
    <asp:DropDownList ID="ddlTargetWarehouse" runat="server"></asp:DropDownList>
    <mellatec:Button ID="btnUpdate" runat="server" OnClick="btnUpdate_Click"></mellatec:Button>
</asp:Content>
