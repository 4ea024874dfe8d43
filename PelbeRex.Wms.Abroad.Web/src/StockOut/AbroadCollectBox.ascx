<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="AbroadCollectBox.ascx.cs" Inherits="PelbeRex.Wms.Abroad.Web.StockOut.AbroadCollectBox" %>
<mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
<asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound">
    <HeaderTemplate><table></HeaderTemplate>
    <ItemTemplate>
        <tr><td><input type="checkbox" id="cbItem" runat="server" value='<%# Eval("BoxId") %>' /></td><td><asp:Literal ID="litSort" runat="server"></asp:Literal></td><td><%# Eval("SerailNo") %></td><td><%# Eval("OrderNo") %></td><td><%# Eval("CustomerCode") %></td><td><asp:Literal ID="litCustomerName" runat="server"></asp:Literal></td><td><%# Eval("Weight") %></td><td><%# Eval("WarehouseName") %></td><td><%# Eval("TargetWarehouseName") %></td><td><%# Eval("InStockStatus") %></td><td><%# Eval("StockOutOn") %></td><td><asp:LinkButton ID="lbnDetail" runat="server" CommandName="Detail" CommandArgument='<%# Eval("UniqueId") %>'>详情</asp:LinkButton></td></tr>
    </ItemTemplate>
    <FooterTemplate></table></FooterTemplate>
</asp:Repeater>
