<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AbroadStockInOrderList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.StockIn.AbroadStockInOrderList" MasterPageFile="~/StockIn/Site.Master" %>
<%@ Register Src="~/StockIn/AbroadStockInOrder.ascx" TagPrefix="uc" TagName="AbroadStockInOrder" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="phMsg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlWareHouse_SelectedIndexChanged"></mellatec:UserWarehousesDropDownList>
    <asp:DropDownList ID="ddlStorage" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlStorage_SelectedIndexChanged"></asp:DropDownList>
    <asp:DropDownList ID="ddlZone" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlZone_SelectedIndexChanged"></asp:DropDownList>
    <asp:DropDownList ID="ddlAisle" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlAisle_SelectedIndexChanged"></asp:DropDownList>
    <asp:DropDownList ID="ddlFloor" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlFloor_SelectedIndexChanged"></asp:DropDownList>
    <asp:DropDownList ID="ddlLocations" runat="server"></asp:DropDownList>
    <asp:DropDownList ID="ddlLocationType" runat="server"></asp:DropDownList>
    <asp:TextBox ID="txtCustomerCode" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtCustomerOrderNo" runat="server"></asp:TextBox>
    <mellatec:DatePicker ID="dpInFromDate" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dpInToDate" runat="server"></mellatec:DatePicker>
    <mellatec:DictionaryDropDownList ID="ddlStockInStatu" runat="server" Dictionary="StockInOrderStatus"></mellatec:DictionaryDropDownList>
    <asp:TextBox ID="txtStockInSerialNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtExpressNo" runat="server"></asp:TextBox>
    <mellatec:DatePicker ID="dpOutFromDate" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dpOutToDate" runat="server"></mellatec:DatePicker>
    <asp:CheckBox ID="cbLimit" runat="server"></asp:CheckBox>
    <asp:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></asp:Button>
    <mellatec:TabControl ID="tabMenu" runat="server"></mellatec:TabControl>
    <mellatec:SortIndicator ID="ddlSort" runat="server" OnSortConditionsChanged="ddlSort_SortConditionsChanged"></mellatec:SortIndicator>
    <uc:AbroadStockInOrder ID="AbroadStockInOrder1" runat="server"></uc:AbroadStockInOrder>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
