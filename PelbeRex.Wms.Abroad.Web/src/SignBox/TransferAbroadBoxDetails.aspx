<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TransferAbroadBoxDetails.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.TransferAbroadBoxDetails" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:Button ID="btnCheck" runat="server" OnClick="btnCheck_Click"></asp:Button>
    <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><asp:Label ID="labBoxSerialNo" runat="server" Text='<%# Eval("BoxSerialNo") %>'></asp:Label></td><td><%# HttpUtility.HtmlEncode(string.Join(" | ", ((System.Data.DataRowView)Container.DataItem).Row.ItemArray)) %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
</asp:Content>
