<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ExpressSignFailedList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.ExpressSignFailedList" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtExpressNo" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnQuery" runat="server" OnClick="btnQuery_Click"></mellatec:Button>
    <asp:Repeater ID="rptMaster" runat="server" OnItemDataBound="rptMaster_ItemDataBound" OnItemCommand="rptMaster_ItemCommand">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("ExpressNo") %></td><td><%# Eval("FailedNumber") %></td><td><%# Eval("FailedReasons") %></td><td><%# Eval("FailedOn") %></td><td><asp:LinkButton ID="lbnDetail" runat="server" CommandName="Detail" CommandArgument='<%# Eval("UniqueId") %>' Text="详情"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
