<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AgentsCollectBoxDetails.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.AgentsCollectBoxDetails" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound" OnItemCommand="rptList_ItemCommand">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# HttpUtility.HtmlEncode(string.Join(" | ", ((System.Data.DataRowView)Container.DataItem).Row.ItemArray)) %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
</asp:Content>
