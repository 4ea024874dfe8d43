<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PickUpDeliveryExpressListByUser.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.PickUpDeliveryExpressListByUser" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtCustomerCode" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:DropDownList ID="ddlStatuId" runat="server"></asp:DropDownList>
    <mellatec:DictionaryRadioList ID="PickUpType" runat="server"></mellatec:DictionaryRadioList>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:RadioButtonList ID="rblIsPrint" runat="server"></asp:RadioButtonList>
    <asp:RadioButtonList ID="rblIsOther" runat="server"></asp:RadioButtonList>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <mellatec:Button ID="btnExpress" runat="server" OnClick="btnExpress_Click"></mellatec:Button>
    <mellatec:DatePicker ID="dtFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dtTo" runat="server"></mellatec:DatePicker>
    <asp:Button ID="btnBatchPickGoods" runat="server" OnClick="btnBatchPickGoods_Click"></asp:Button>
    <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound"></asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
