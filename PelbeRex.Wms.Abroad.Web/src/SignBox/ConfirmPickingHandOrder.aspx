<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ConfirmPickingHandOrder.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.ConfirmPickingHandOrder" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWare" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:Button ID="btnPickingHand" runat="server" OnClick="btnPickingHand_Click"></asp:Button>
    <asp:Literal ID="litPickMsg" runat="server"></asp:Literal>
    <asp:Button ID="btnSure" runat="server" OnClick="btnSure_Click"></asp:Button>
    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound" OnItemCommand="rptList_ItemCommand">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# HttpUtility.HtmlEncode(string.Join(" | ", ((System.Data.DataRowView)Container.DataItem).Row.ItemArray)) %></td><td><asp:LinkButton ID="lbnRemove" runat="server" CommandName="remove" CommandArgument='<%# Eval("UniqueId") %>' Text="移除"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:HiddenField ID="hfOrderNo" runat="server"></asp:HiddenField>
</asp:Content>
