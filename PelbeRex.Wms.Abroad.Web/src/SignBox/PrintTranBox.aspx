<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PrintTranBox.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.PrintTranBox" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <asp:TextBox ID="txtBoxSerialNo" runat="server"></asp:TextBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <mellatec:Button ID="btnCheck" runat="server" OnClick="btnCheck_Click"></mellatec:Button>
</asp:Content>
