<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CutBoxesFreight.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Freight.CutBoxesFreight" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="labBalance" runat="server"></asp:Label>
        <asp:Label ID="labTotalFreight" runat="server"></asp:Label>
        <mellatec:PageTitle ID="pgTitleCoupon" runat="server"></mellatec:PageTitle>
        <asp:Repeater ID="rptCounpe" runat="server">
            <HeaderTemplate><table></HeaderTemplate>
            <ItemTemplate>
                <tr><td><%# Eval("SerialNumber") %></td><td><%# Eval("DiscountAmount") %></td><td><%# Eval("DiscountCurrencyCode") %></td><td><%# Eval("ExpiredOn") %></td></tr>
            </ItemTemplate>
            <FooterTemplate></table></FooterTemplate>
        </asp:Repeater>
        <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
        <mellatec:PageTitle ID="pgTitleBox" runat="server"></mellatec:PageTitle>
        <asp:Repeater ID="rptBoxList" runat="server">
            <HeaderTemplate><table></HeaderTemplate>
            <ItemTemplate>
                <tr><td><%# Eval("BoxSerialNo") %></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("ShouldIncomeCN2THFreightAmount") %></td><td><%# Eval("ShouldIncomeTH2THFreightAmount") %></td></tr>
            </ItemTemplate>
            <FooterTemplate></table></FooterTemplate>
        </asp:Repeater>
    </form>
</body>
</html>
