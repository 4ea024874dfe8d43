<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GetNotCurrentWareHouseBoxsList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.StockIn.GetNotCurrentWareHouseBoxsList" MasterPageFile="~/StockIn/Site.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></asp:Button>
    <asp:Repeater ID="rptList" runat="server">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# HttpUtility.HtmlEncode(string.Join(" | ", ((System.Data.DataRowView)Container.DataItem).Row.ItemArray)) %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
</asp:Content>
