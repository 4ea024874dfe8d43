<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AbroadPickUpBySelf.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.StockOut.AbroadPickUpBySelf" MasterPageFile="~/StockOut/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlWarehouse_SelectedIndexChanged"></mellatec:UserWarehousesDropDownList>
    <asp:TextBox ID="txtSerialNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:Literal ID="litFix" runat="server"></asp:Literal><asp:TextBox ID="txtCode" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnQuery" runat="server" OnClick="btnQuery_Click"></mellatec:Button>
</asp:Content>
