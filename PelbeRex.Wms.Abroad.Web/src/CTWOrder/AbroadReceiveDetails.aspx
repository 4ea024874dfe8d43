<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AbroadReceiveDetails.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.CTWOrder.AbroadReceiveDetails" MasterPageFile="~/CTWOrder/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:DatePicker ID="dpDate" runat="server"></mellatec:DatePicker>
    <asp:RadioButtonList ID="rblCompany" runat="server"></asp:RadioButtonList>
    <asp:TextBox ID="txtWeight" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtVolume" runat="server"></asp:TextBox>
    <asp:Literal ID="litCTWOrderNo" runat="server"></asp:Literal>
    <asp:Button ID="btSave" runat="server" OnClick="btSave_Click"></asp:Button>
    <asp:TextBox ID="txtCollect" runat="server"></asp:TextBox>
    <asp:Button ID="btnAdd" runat="server" OnClick="btnAdd_Click"></asp:Button>
    <asp:Label ID="litSureCount" runat="server"></asp:Label>
    <asp:Button ID="btnCreateRece" runat="server" OnClick="btnCreateRece_Click"></asp:Button>
    <asp:Button ID="btnBatchRel" runat="server" OnClick="btnBatchRel_Click"></asp:Button>
    <asp:RadioButtonList ID="rblType" runat="server"></asp:RadioButtonList>
    <asp:TextBox ID="txtCtwOrderNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtPage" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnQuery" runat="server" OnClick="btnQuery_Click"></mellatec:Button>
    <mellatec:Button ID="btnUpdate" runat="server" OnClick="btnUpdate_Click"></mellatec:Button>
    <asp:RadioButtonList ID="rblIsCheck" runat="server"></asp:RadioButtonList>
    <asp:RadioButtonList ID="rblIsPay" runat="server"></asp:RadioButtonList>
    <asp:Repeater ID="rptClaim" runat="server" OnItemDataBound="rptClaim_ItemDataBound" OnItemCommand="rptClaim_ItemCommand">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><input type="checkbox" id="cbitem" runat="server" value='<%# Eval("UniqueId") %>' /></td><td><asp:HyperLink ID="hlOrderNo" runat="server"></asp:HyperLink></td><td><asp:HyperLink ID="hlSerialNo" runat="server"></asp:HyperLink></td><td><%# HttpUtility.HtmlEncode(string.Join(" | ", ((System.Data.DataRowView)Container.DataItem).Row.ItemArray)) %></td><td><asp:LinkButton ID="lbnRelease" runat="server" CommandName="release" CommandArgument='<%# Eval("UniqueId") %>' Text="释放"></asp:LinkButton><asp:LinkButton ID="lbnCollectDetail" runat="server" CommandName="collectDetail" CommandArgument='<%# Eval("CollectUniqueId") %>' Text="详情"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
