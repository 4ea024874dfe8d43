<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="AbroadStockInOrder.ascx.cs" Inherits="PelbeRex.Wms.Abroad.Web.StockIn.AbroadStockInOrder" %>
<mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
<asp:HiddenField ID="hfWareHouseId" runat="server"></asp:HiddenField>
<asp:HiddenField ID="hfAddressId" runat="server"></asp:HiddenField>
<asp:HiddenField ID="hfPackageId" runat="server"></asp:HiddenField>
<asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound">
    <HeaderTemplate><table></HeaderTemplate>
    <ItemTemplate>
        <tr><td><input type="checkbox" id="cbItem" runat="server" disabled="disabled" /><asp:HiddenField ID="hfStockId" runat="server" Value='<%# Eval("StockInOrderId") %>' /><asp:HiddenField ID="hfModifiedOn" runat="server" Value='<%# Eval("ModifiedOn") %>' /><asp:Literal ID="litStockOut" runat="server"></asp:Literal></td><td><asp:HyperLink ID="hlkDetail" runat="server" Text='<%# Eval("StockInSerialNo") %>'></asp:HyperLink></td><td><asp:HyperLink ID="hlCustomerOrder" runat="server" Text='<%# Eval("CustomerOrderNo") %>'></asp:HyperLink></td><td><mellatec:CustomerLabel ID="customer" runat="server"></mellatec:CustomerLabel></td><td><asp:Literal ID="litCustomerName" runat="server"></asp:Literal></td><td><%# Eval("TotalQuantity") %></td><td><asp:Literal ID="litPurchasedQty" runat="server"></asp:Literal></td><td><asp:Literal ID="litStockInQty" runat="server"></asp:Literal></td><td><asp:Literal ID="litWaitingQty" runat="server"></asp:Literal></td><td><asp:Literal ID="litStockOutQty" runat="server"></asp:Literal></td><td><%# Eval("CreatedOn") %></td><td><%# Eval("StockOutOn") %></td></tr>
    </ItemTemplate>
    <FooterTemplate></table></FooterTemplate>
</asp:Repeater>
<table><tr id="display" runat="server"><td><asp:Label ID="litTotalPurchaseQty" runat="server"></asp:Label></td><td><asp:Label ID="litTotalNotQty" runat="server"></asp:Label></td><td><asp:Label ID="litTotalInStock" runat="server"></asp:Label></td><td><asp:Label ID="litTotalOutStock" runat="server"></asp:Label></td><td><asp:Label ID="litTotalQty" runat="server"></asp:Label></td><td><asp:Label ID="litTotalNum" runat="server"></asp:Label></td></tr></table>
<asp:Button ID="btSaveOutStock" runat="server" OnClick="btSaveOutStock_Click"></asp:Button>
<asp:Button ID="btSaveOwnlessOut" runat="server"></asp:Button>
<asp:Button ID="btEditDetail" runat="server"></asp:Button>
