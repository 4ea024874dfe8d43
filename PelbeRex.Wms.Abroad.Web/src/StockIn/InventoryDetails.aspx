<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="InventoryDetails.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.StockIn.InventoryDetails" MasterPageFile="~/StockIn/Site.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtBoxSerialNo" runat="server"></asp:TextBox>
    <asp:Button ID="btnScan" runat="server" OnClick="btnScan_Click"></asp:Button>
    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound" OnItemCommand="rptList_ItemCommand">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><asp:Literal ID="litSort" runat="server"></asp:Literal></td><td><%# Eval("BoxserialNo") %></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("BoxWeight") %></td><td><%# Eval("BoxVolume") %></td><td><asp:Literal ID="litPay" runat="server"></asp:Literal></td><td><%# Eval("CheckedByName") %></td><td><%# Eval("CheckedOn") %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
