<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AbroadStockInOrderDetail.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.StockIn.AbroadStockInOrderDetail" MasterPageFile="~/StockIn/Site.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Literal ID="litStockInSerialNo" runat="server"></asp:Literal>
    <a id="setStatu" runat="server"></a>
    <asp:Literal ID="litStockInNo" runat="server"></asp:Literal>
    <asp:Literal ID="litCreatedOn" runat="server"></asp:Literal>
    <asp:Literal ID="litCreatedByName" runat="server"></asp:Literal>
    <asp:Literal ID="litShopName" runat="server"></asp:Literal>
    <asp:Literal ID="litCustomerOrderNo" runat="server"></asp:Literal>
    <asp:Literal ID="litLocation" runat="server"></asp:Literal>
    <asp:Literal ID="litCustomerCode" runat="server"></asp:Literal>
    <asp:Literal ID="litCustomerName" runat="server"></asp:Literal>
    <asp:Literal ID="litPurchaseCsName" runat="server"></asp:Literal>
    <asp:Literal ID="litPurchaseOrderNo" runat="server"></asp:Literal>
    <asp:Literal ID="litWeight" runat="server"></asp:Literal>
    <asp:Literal ID="litVolume" runat="server"></asp:Literal>
    <asp:Literal ID="litBox" runat="server"></asp:Literal>
    <asp:Literal ID="litStockOutStatu" runat="server"></asp:Literal>
    <asp:Literal ID="litStockByName" runat="server"></asp:Literal>
    <asp:Literal ID="litStockOn" runat="server"></asp:Literal>
    <asp:CheckBox ID="cbIsNormalStockOut" runat="server" OnCheckedChanged="cbIsNormalStockOut_CheckedChanged" AutoPostBack="true"></asp:CheckBox>
    <mellatec:DictionaryRadios ID="rblStockIn" runat="server"></mellatec:DictionaryRadios>
    <asp:Button ID="btnChangeStockOut" runat="server" OnClick="btnChangeStockOut_Click"></asp:Button>
    <asp:TextBox ID="txtQCRemark" runat="server"></asp:TextBox>
    <asp:Button ID="btSaveRemark" runat="server" OnClick="btSaveRemark_Click"></asp:Button>
    <div id="display" runat="server"></div>
    <asp:TextBox ID="txtExpressNo" runat="server"></asp:TextBox>
    <asp:DropDownList ID="ddlExpressCompany" runat="server"></asp:DropDownList>
    <asp:TextBox ID="txtReceiverName" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtMobile" runat="server"></asp:TextBox>
    <asp:DropDownList ID="ddlFreightMode" runat="server"></asp:DropDownList>
    <asp:TextBox ID="txtFreightAmount" runat="server"></asp:TextBox>
    <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="txtFreightAmount"></asp:RegularExpressionValidator>
    <asp:DropDownList ID="ddlCountry" runat="server" OnSelectedIndexChanged="ddlCountry_SelectedIndexChanged" AutoPostBack="true"></asp:DropDownList>
    <asp:DropDownList ID="ddlRegion" runat="server" OnSelectedIndexChanged="ddlRegion_SelectedIndexChanged" AutoPostBack="true"></asp:DropDownList>
    <asp:DropDownList ID="ddlProvince" runat="server" OnSelectedIndexChanged="ddlProvince_SelectedIndexChanged" AutoPostBack="true"></asp:DropDownList>
    <asp:DropDownList ID="ddlCity" runat="server" OnSelectedIndexChanged="ddlCity_SelectedIndexChanged" AutoPostBack="true"></asp:DropDownList>
    <asp:DropDownList ID="ddlDistrict" runat="server"></asp:DropDownList>
    <asp:TextBox ID="txtReceiverAddress" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtRemark" runat="server"></asp:TextBox>
    <asp:Button ID="btnFreight" runat="server" OnClick="btnFreight_Click"></asp:Button>
    <asp:Repeater ID="rptTracer" runat="server"></asp:Repeater>
    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound" OnItemCommand="rptList_ItemCommand"></asp:Repeater>
    <asp:Literal ID="litTotalCount" runat="server"></asp:Literal>
    <asp:Button ID="btSave" runat="server" OnClick="btSave_Click"></asp:Button>
    <asp:Button ID="btnSaveOwnless" runat="server" OnClick="btnSaveOwnless_Click"></asp:Button>
    <asp:Button ID="btnSaveEdit" runat="server" OnClick="btnSaveEdit_Click"></asp:Button>
    <asp:Button ID="btnDelete" runat="server"></asp:Button>
    <asp:HiddenField ID="hfOrderNo" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfCustomerCode" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfQty" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfLocation" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfQcNum" runat="server"></asp:HiddenField>
</asp:Content>
