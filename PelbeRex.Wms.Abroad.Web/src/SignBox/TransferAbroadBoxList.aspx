<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TransferAbroadBoxList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.TransferAbroadBoxList" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <asp:HiddenField ID="hfFrom" runat="server"></asp:HiddenField>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:RadioButtonList ID="rblStatu" runat="server"></asp:RadioButtonList>
    <mellatec:UserWarehousesDropDownList ID="ddlTargetWareId" runat="server"></mellatec:UserWarehousesDropDownList>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <mellatec:DatePicker ID="dpFromDate" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dpToDate" runat="server"></mellatec:DatePicker>
    <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><input type="checkbox" id="cbItem" runat="server" value='<%# Eval("UniqueId") %>' /></td><td><asp:Literal ID="litSort" runat="server"></asp:Literal></td><td><%# HttpUtility.HtmlEncode(string.Join(" | ", ((System.Data.DataRowView)Container.DataItem).Row.ItemArray)) %></td><td><asp:LinkButton ID="lbnDetail" runat="server" CommandName="Detail" CommandArgument='<%# Eval("UniqueId") %>' Text="详情"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
    <div id="dis_express" runat="server">
        <mellatec:UserWarehousesDropDownList ID="ddlTrwareId" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlTrwareId_SelectedIndexChanged"></mellatec:UserWarehousesDropDownList>
        <asp:DropDownList ID="ddlCompany" runat="server"></asp:DropDownList>
        <asp:TextBox ID="txtExpressNo" runat="server"></asp:TextBox>
        <asp:TextBox ID="txtReceiverName" runat="server"></asp:TextBox>
        <asp:TextBox ID="txtAddress" runat="server"></asp:TextBox>
        <asp:TextBox ID="txtMobile" runat="server"></asp:TextBox>
        <asp:TextBox ID="txtTel" runat="server"></asp:TextBox>
        <asp:TextBox ID="txtPostalcode" runat="server"></asp:TextBox>
        <asp:TextBox ID="txtFreight" runat="server"></asp:TextBox>
        <asp:DropDownList ID="ddlCurrencyCode" runat="server"></asp:DropDownList>
        <asp:TextBox ID="txtRemark" runat="server"></asp:TextBox>
        <asp:Button ID="btSave" runat="server" OnClick="bnSave_Click"></asp:Button>
    </div>
</asp:Content>
