<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CustomerFreightDetail.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Freight.CustomerFreightDetail" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound">
            <HeaderTemplate><table></HeaderTemplate>
            <ItemTemplate>
                <tr><td><%# Eval("PriceClassId") %></td><td><asp:Literal ID="ltrIsBrand" runat="server"></asp:Literal></td><td>
                    <asp:Repeater ID="rptpriceList" runat="server">
                        <ItemTemplate><div><%# Eval("AmountStart") %> - <%# Eval("AmountEnd") %>: <%# Eval("Price") %> <%# Eval("CurrencyCode") %></div></ItemTemplate>
                    </asp:Repeater>
                </td></tr>
            </ItemTemplate>
            <FooterTemplate></table></FooterTemplate>
        </asp:Repeater>
    </form>
</body>
</html>
