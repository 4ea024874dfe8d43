<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="FreightDelayChargeDetail.ascx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Freight.FreightDelayChargeDetail" %>
<mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
<asp:HiddenField ID="hfCouponUniqueId" runat="server"></asp:HiddenField>
<asp:HiddenField ID="hfUniqueId" runat="server"></asp:HiddenField>
<asp:HiddenField ID="hfType" runat="server"></asp:HiddenField>
<asp:Repeater ID="rptFreight" runat="server" OnItemCommand="rptFreight_ItemCommand" OnItemDataBound="rptFreight_ItemDataBound"></asp:Repeater>
<asp:Label ID="labTotalWeight" runat="server"></asp:Label>
<asp:Label ID="labTotalVolume" runat="server"></asp:Label>
<asp:Label ID="labTotalCN2TH" runat="server"></asp:Label>
<asp:Label ID="labTotalTH2TH" runat="server"></asp:Label>
<mellatec:Button ID="btnCN2THAudit" runat="server" OnClick="btnCN2THAudit_Click"></mellatec:Button>
<mellatec:Button ID="btnTH2THAudit" runat="server" OnClick="btnTH2THAudit_Click"></mellatec:Button>
<mellatec:Button ID="btSave" runat="server"></mellatec:Button>
<mellatec:Button ID="btnReleaseCN2THAudit" runat="server" OnClick="btnReleaseCN2THAudit_Click"></mellatec:Button>
<mellatec:Button ID="btnReleaseTH2THAudit" runat="server" OnClick="btnReleaseTH2THAudit_Click"></mellatec:Button>
