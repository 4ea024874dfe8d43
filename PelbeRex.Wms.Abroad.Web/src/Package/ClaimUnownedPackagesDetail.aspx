<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ClaimUnownedPackagesDetail.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Package.ClaimUnownedPackagesDetail" MasterPageFile="~/Package/package.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Label ID="LabCustomerName" runat="server"></asp:Label>
    <asp:Label ID="LaCustomerCode" runat="server"></asp:Label>
    <asp:Label ID="LabExpressNo" runat="server"></asp:Label>
    <asp:Label ID="LaBoxName" runat="server"></asp:Label>
    <asp:Label ID="labState" runat="server"></asp:Label>
    <asp:Label ID="labPackName" runat="server"></asp:Label>
    <asp:Label ID="labCreateTime" runat="server"></asp:Label>
    <asp:TextBox ID="txtRemark" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtPic" runat="server"></asp:TextBox>
    <asp:Repeater ID="rptAudit" runat="server">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("StatuName") %></td><td><%# Eval("ModifiedByName") %></td><td><%# Eval("ModifiedOn") %></td><td><%# Eval("Remark") %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Button ID="btnApproved" runat="server" OnClick="btnApproved_Click"></asp:Button>
    <asp:Button ID="btnApprovedRejection" runat="server" OnClick="btnApprovedRejection_Click"></asp:Button>
</asp:Content>
