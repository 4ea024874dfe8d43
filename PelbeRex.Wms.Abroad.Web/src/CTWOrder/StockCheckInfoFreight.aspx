<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="StockCheckInfoFreight.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.CTWOrder.StockCheckInfoFreight" MasterPageFile="~/CTWOrder/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtFreightAmount" runat="server"></asp:TextBox>
    <asp:TextBox ID="dtfromDate" runat="server"></asp:TextBox>
    <asp:DropDownList ID="ddlCurrency" runat="server"></asp:DropDownList>
    <asp:Button ID="btSave" runat="server" OnClick="btSave_Click"></asp:Button>
</asp:Content>
