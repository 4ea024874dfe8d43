<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AbroadCollectBoxesList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.StockOut.AbroadCollectBoxesList" MasterPageFile="~/StockOut/Site1.Master" %>
<%@ Register Src="~/StockOut/AbroadCollectBox.ascx" TagPrefix="uc" TagName="AbroadCollectBox" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:HiddenField ID="hfFrom" runat="server"></asp:HiddenField>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:RadioButtonList ID="rblOwnerLimit" runat="server"></asp:RadioButtonList>
    <asp:TextBox ID="txtWeightStart" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtWeightEnd" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtVolumeStart" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtVolumeEnd" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtCTWOrderNo" runat="server"></asp:TextBox>
    <asp:DropDownList ID="ddlInStockStatu" runat="server"></asp:DropDownList>
    <asp:TextBox ID="txtSerialNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtExpressNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtStockOutNo" runat="server"></asp:TextBox>
    <asp:CheckBox ID="cbIsCollect" runat="server"></asp:CheckBox>
    <mellatec:DictionaryDropDownList ID="ddlBoxTypes" runat="server"></mellatec:DictionaryDropDownList>
    <mellatec:DatePicker ID="dpFromDate" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dpToDate" runat="server"></mellatec:DatePicker>
    <asp:TextBox ID="txtCustomerCode" runat="server"></asp:TextBox>
    <mellatec:DictionaryRadios ID="rblTypeId" runat="server"></mellatec:DictionaryRadios>
    <asp:TextBox ID="txtCustomerOrderNo" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <mellatec:SortIndicator ID="ddlSort" runat="server" OnSortConditionsChanged="ddlSort_SortConditionsChanged"></mellatec:SortIndicator>
    <uc:AbroadCollectBox ID="AbroadCollectBox1" runat="server"></uc:AbroadCollectBox>
    <table><tr id="display" runat="server"><td><asp:Literal ID="litTotalProduct" runat="server"></asp:Literal></td><td><asp:Literal ID="litTotalWeight" runat="server"></asp:Literal></td><td><asp:Literal ID="litTotalVolume" runat="server"></asp:Literal></td><td><asp:Literal ID="litBoxCost" runat="server"></asp:Literal></td></tr></table>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
