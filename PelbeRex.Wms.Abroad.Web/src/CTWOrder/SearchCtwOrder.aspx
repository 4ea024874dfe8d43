<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SearchCtwOrder.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.CTWOrder.SearchCtwOrder" MasterPageFile="~/CTWOrder/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:TextBox ID="txtCtwOrder" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtCabinetNo" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <asp:Button ID="btExcel" runat="server" OnClick="btExcel_Click"></asp:Button>
    <asp:Repeater ID="rptList" runat="server"></asp:Repeater>
</asp:Content>
