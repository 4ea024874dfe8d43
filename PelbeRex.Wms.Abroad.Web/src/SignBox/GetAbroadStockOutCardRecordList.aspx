<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GetAbroadStockOutCardRecordList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.GetAbroadStockOutCardRecordList" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <asp:Button ID="btnRecord" runat="server" OnClick="btnRecord_Click"></asp:Button>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <mellatec:DatePicker ID="dtFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dtTo" runat="server"></mellatec:DatePicker>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <mellatec:DictionaryDropDownList1 ID="ddlStatu" runat="server" TypeId="AbroadLoadCarStatus" IsShowAllAtFirst="true"></mellatec:DictionaryDropDownList1>
    <asp:RadioButtonList ID="rblCardType" runat="server" OnSelectedIndexChanged="rblCardType_SelectedIndexChanged" AutoPostBack="true"></asp:RadioButtonList>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# HttpUtility.HtmlEncode(string.Join(" | ", ((System.Data.DataRowView)Container.DataItem).Row.ItemArray)) %></td><td><asp:LinkButton ID="lbnSet" runat="server" CommandName="setTime" CommandArgument='<%# Eval("UniqueId") %>' Text="预计发货时间"></asp:LinkButton><asp:LinkButton ID="lbnDetail" runat="server" CommandName="detail" CommandArgument='<%# Eval("UniqueId") %>' Text="详情"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
