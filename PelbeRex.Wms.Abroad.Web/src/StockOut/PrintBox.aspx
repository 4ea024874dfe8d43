<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PrintBox.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.StockOut.PrintBox" MasterPageFile="~/StockOut/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:TextBox ID="txtBoxSerialNo" runat="server"></asp:TextBox>
    <asp:Button ID="btnPrint" runat="server" OnClick="btnPrint_Click"></asp:Button>
</asp:Content>
