<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="OtherWare2CollectDetail.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.CTWOrder.OtherWare2CollectDetail" MasterPageFile="~/CTWOrder/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound" OnItemCommand="rptList_ItemCommand">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><asp:Label ID="lbNo" runat="server"></asp:Label></td><td><%# HttpUtility.HtmlEncode(string.Join(" | ", ((System.Data.DataRowView)Container.DataItem).Row.ItemArray)) %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Label ID="BoxCount" runat="server"></asp:Label>
</asp:Content>
