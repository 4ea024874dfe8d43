<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="FreightDelayChargeDetail.ascx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Freight.FreightDelayChargeDetail" %>
<mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
<asp:HiddenField ID="hfCouponUniqueId" runat="server"></asp:HiddenField>
<asp:HiddenField ID="hfUniqueId" runat="server"></asp:HiddenField>
<asp:HiddenField ID="hfType" runat="server"></asp:HiddenField>
<asp:Repeater ID="rptFreight" runat="server" OnItemCommand="rptFreight_ItemCommand" OnItemDataBound="rptFreight_ItemDataBound">
    <HeaderTemplate><table></HeaderTemplate>
    <ItemTemplate>
        <tr><td><input type="checkbox" id="cbItem" runat="server" value='<%# Eval("UniqueId") %>' /><asp:HiddenField ID="hfOrderNo" runat="server" Value='<%# Eval("OrderNo") %>' /></td><td><%# Eval("Serail") %></td><td><asp:Literal ID="litOrderNo" runat="server"></asp:Literal></td><td><%# Eval("CustomerCode") %></td><td><asp:TextBox ID="txtcn2thFreight" runat="server" Text='<%# Eval("ShouldIncomeCN2THFreightAmount") %>'></asp:TextBox><asp:LinkButton ID="lbnAuditCn2Th" runat="server" CommandName="auditCn2Th" CommandArgument='<%# Eval("UniqueId") %>' Text="审核"></asp:LinkButton><asp:LinkButton ID="lbnReleaseCn2Th" runat="server" CommandName="ReleaseCn2Th" CommandArgument='<%# Eval("UniqueId") %>' Text="取消审核"></asp:LinkButton></td><td><asp:TextBox ID="txtth2thFreight" runat="server" Text='<%# Eval("ShouldIncomeTH2THFreightAmount") %>'></asp:TextBox><asp:LinkButton ID="lbnAuditTh2Th" runat="server" CommandName="auditTh2Th" CommandArgument='<%# Eval("UniqueId") %>' Text="审核"></asp:LinkButton><asp:LinkButton ID="lbnReleaseTh2Th" runat="server" CommandName="ReleaseTh2Th" CommandArgument='<%# Eval("UniqueId") %>' Text="取消审核"></asp:LinkButton></td><td><asp:LinkButton ID="lbnFreight" runat="server" CommandName="freight" CommandArgument='<%# Eval("UniqueId") %>' Text="扣费"></asp:LinkButton><asp:LinkButton ID="lbnEmail" runat="server" CommandName="email" CommandArgument='<%# Eval("UniqueId") %>' Text="邮件"></asp:LinkButton></td></tr>
    </ItemTemplate>
    <FooterTemplate></table></FooterTemplate>
</asp:Repeater>
<asp:Label ID="labTotalWeight" runat="server"></asp:Label>
<asp:Label ID="labTotalVolume" runat="server"></asp:Label>
<asp:Label ID="labTotalCN2TH" runat="server"></asp:Label>
<asp:Label ID="labTotalTH2TH" runat="server"></asp:Label>
<mellatec:Button ID="btnCN2THAudit" runat="server" OnClick="btnCN2THAudit_Click"></mellatec:Button>
<mellatec:Button ID="btnTH2THAudit" runat="server" OnClick="btnTH2THAudit_Click"></mellatec:Button>
<mellatec:Button ID="btSave" runat="server"></mellatec:Button>
<mellatec:Button ID="btnReleaseCN2THAudit" runat="server" OnClick="btnReleaseCN2THAudit_Click"></mellatec:Button>
<mellatec:Button ID="btnReleaseTH2THAudit" runat="server" OnClick="btnReleaseTH2THAudit_Click"></mellatec:Button>
