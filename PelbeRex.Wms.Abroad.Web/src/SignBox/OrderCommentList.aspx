<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="OrderCommentList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.OrderCommentList" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:DropDownList ID="ddlWarehouse" runat="server" OnSelectedIndexChanged="ddlWarehouse_SelectedIndexChanged" AutoPostBack="true"></asp:DropDownList>
    <asp:RadioButtonList ID="rblStorage" runat="server"></asp:RadioButtonList>
    <asp:RadioButtonList ID="rblPickUpType" runat="server"></asp:RadioButtonList>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <mellatec:DatePicker ID="dtFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dtTo" runat="server"></mellatec:DatePicker>
    <asp:RadioButtonList ID="rblRat" runat="server"></asp:RadioButtonList>
    <asp:TextBox ID="txtStartAmount" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtEndAmount" runat="server"></asp:TextBox>
    <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# HttpUtility.HtmlEncode(string.Join(" | ", ((System.Data.DataRowView)Container.DataItem).Row.ItemArray)) %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
