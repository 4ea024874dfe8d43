<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="NoPaymentTransportBoxList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Freight.NoPaymentTransportBoxList" MasterPageFile="~/Freight/Freight.Master" %>
<%@ Register Src="~/Freight/FreightDelayChargeDetail.ascx" TagPrefix="uc" TagName="FreightDelayChargeDetail" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouseId" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:TextBox ID="txtBoxSerialNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtCustomerCode" runat="server"></asp:TextBox>
    <asp:CheckBox ID="cbAudit" runat="server"></asp:CheckBox>
    <asp:Literal ID="litEmail" runat="server"></asp:Literal>
    <asp:Literal ID="ltrPrice" runat="server"></asp:Literal>
    <mellatec:DictionaryDropDownList ID="ddlInStockStatuId" runat="server" Dictionary="InStockStatus" IsShowAllAtFirst="true"></mellatec:DictionaryDropDownList>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtCabinetNo" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <asp:Button ID="btnExcel" runat="server" OnClick="btnExcel_Click"></asp:Button>
    <uc:FreightDelayChargeDetail ID="FreightDelayChargeDetail1" runat="server" />
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
