<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="AbroadStockOutOrder.ascx.cs" Inherits="PelbeRex.Wms.Abroad.Web.StockOut.AbroadStockOutOrder" %>
<mellatec:MessageBox ID="phMsg" runat="server"></mellatec:MessageBox>
<asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound">
    <HeaderTemplate><table></HeaderTemplate>
    <ItemTemplate>
        <tr><td><input type="checkbox" id="cbItem" runat="server" /><asp:HiddenField ID="hfStockId" runat="server" Value='<%# Eval("StockOutOrderId") %>' /></td><td><asp:Label ID="labSerialNo" runat="server" Text='<%# Eval("StockOutSerialNo") %>'></asp:Label></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("CustomerName") %></td><td><%# Eval("StockOutModes") %></td><td><asp:Literal ID="litStockOutType" runat="server" Text='<%# Eval("StockOutTypes") %>'></asp:Literal></td><td><asp:Literal ID="litBoxUpStatu" runat="server" Text='<%# Eval("BoxUpStatus") %>'></asp:Literal></td><td><%# Eval("InStockStatus") %></td><td><%# Eval("CheckedOn") %></td><td><%# Eval("CreatedOn") %></td><td><%# Eval("CreatedByName") %></td><td><asp:LinkButton ID="lbnDetail" runat="server" CommandName="detail" CommandArgument='<%# Eval("UniqueId") %>'>详情</asp:LinkButton></td></tr>
    </ItemTemplate>
    <FooterTemplate></table></FooterTemplate>
</asp:Repeater>
<asp:Button ID="btSaveStockOutBox" runat="server" OnClick="btSaveStockOutBox_Click"></asp:Button>
