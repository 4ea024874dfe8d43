<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="RouteManage.aspx.cs" Inherits="PelbeRex.Wms.Web.BasicInformation.RouteManage" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:Pager ID="Pager1" runat="server"></mellatec:Pager>
    <asp:Repeater ID="rptClaim" runat="server" OnItemDataBound="rptClaim_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("RouteName") %></td><td><%# Eval("Code") %></td><td><%# Eval("WebsiteName") %></td><td><%# Eval("WarehouseName") %></td><td><asp:LinkButton ID="lbnEdite" runat="server" CommandArgument='<%# Eval("UniqueId") %>' OnClick="lbnEdite_Click"></asp:LinkButton><asp:LinkButton ID="lbnDelete" runat="server" CommandArgument='<%# Eval("UniqueId") %>' OnClick="lbnDelete_Click"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:UserWarehousesDropDownList ID="ddlOwerWare" runat="server"></mellatec:UserWarehousesDropDownList>
    <mellatec:Button ID="btnQuery" runat="server" OnClick="btnQuery_Click"></mellatec:Button>
    <asp:Button ID="btnAdd" runat="server" OnClick="btnAdd_Click"></asp:Button>
    <mellatec:UserFrontWebsitesDropDownList ID="ddlWebsiteId" runat="server"></mellatec:UserFrontWebsitesDropDownList>
    <asp:TextBox ID="txtRoute" runat="server"></asp:TextBox>
</asp:Content>
