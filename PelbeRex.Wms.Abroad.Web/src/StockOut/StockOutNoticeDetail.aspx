<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="StockOutNoticeDetail.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.StockOut.StockOutNoticeDetail" MasterPageFile="~/StockOut/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Literal ID="litSerialNo" runat="server"></asp:Literal>
    <asp:Literal ID="litCustomerName" runat="server"></asp:Literal>
    <asp:Literal ID="litOrderNo" runat="server"></asp:Literal>
    <asp:Literal ID="litWeight" runat="server"></asp:Literal>
    <asp:Literal ID="litVolume" runat="server"></asp:Literal>
    <asp:Literal ID="litSize" runat="server"></asp:Literal>
    <asp:Literal ID="litCn2Th" runat="server"></asp:Literal>
    <asp:Literal ID="litTh2Th" runat="server"></asp:Literal>
    <asp:Literal ID="litCurrencyCode" runat="server"></asp:Literal>
    <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><asp:Image ID="img" runat="server" /></td><td><asp:Literal ID="litGoodName" runat="server"></asp:Literal></td><td><asp:Literal ID="litSku" runat="server"></asp:Literal></td><td><%# Eval("Quantity") %></td><td><%# Eval("SellingPrice") %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
</asp:Content>
