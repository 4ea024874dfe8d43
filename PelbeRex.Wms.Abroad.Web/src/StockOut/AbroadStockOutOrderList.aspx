<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AbroadStockOutOrderList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.StockOut.AbroadStockOutOrderList" MasterPageFile="~/StockOut/Site1.Master" %>
<%@ Register Src="~/StockOut/AbroadStockOutOrder.ascx" TagPrefix="uc" TagName="AbroadStockOutOrder" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:TextBox ID="txtCustomerCode" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtStockOutNo" runat="server"></asp:TextBox>
    <asp:Button ID="btnDetail" runat="server" OnClick="btnDetail_Click" Text="详情"></asp:Button>
    <mellatec:DictionaryRadios ID="rblBoxUpStatu" runat="server" Dictionary="BoxUpStatus"></mellatec:DictionaryRadios>
    <mellatec:DatePicker ID="dpFromDate" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dpToDate" runat="server"></mellatec:DatePicker>
    <asp:DropDownList ID="ddlPrintStatus" runat="server"></asp:DropDownList>
    <mellatec:DictionaryDropDownList ID="ddlStockOutTypes" runat="server" Dictionary="StockOutTypes" IsShowAllAtFirst="true"></mellatec:DictionaryDropDownList>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <mellatec:SortIndicator ID="ddlSort" runat="server" OnSortConditionsChanged="ddlSort_SortConditionsChanged"></mellatec:SortIndicator>
    <uc:AbroadStockOutOrder ID="AbroadStockOutOrder1" runat="server"></uc:AbroadStockOutOrder>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
