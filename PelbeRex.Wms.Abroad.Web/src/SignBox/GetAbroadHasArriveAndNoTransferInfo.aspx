<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GetAbroadHasArriveAndNoTransferInfo.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.GetAbroadHasArriveAndNoTransferInfo" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Repeater ID="rptCollect" runat="server">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# HttpUtility.HtmlEncode(string.Join(" | ", ((System.Data.DataRowView)Container.DataItem).Row.ItemArray)) %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
    <mellatec:UserFrontWebsitesDropDownList ID="ddlWebsiteId" runat="server"></mellatec:UserFrontWebsitesDropDownList>
    <asp:DropDownList ID="ddlWarehouse" runat="server"></asp:DropDownList>
    <mellatec:DatePicker ID="dtFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dtTo" runat="server"></mellatec:DatePicker>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <asp:RadioButtonList ID="rblIsAgent" runat="server"></asp:RadioButtonList>
</asp:Content>
