<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="StockOutCollectDetailList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Box.StockOutCollectDetailList" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtBoxSerialNo" runat="server"></asp:TextBox>
    <asp:Button ID="btnConfrim" runat="server" OnClick="btnConfrim_Click"></asp:Button>
    <asp:RadioButtonList ID="rblConfirm" runat="server" OnSelectedIndexChanged="rblConfirm_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem Value="" Text="全部" Selected="True"></asp:ListItem><asp:ListItem Value="1" Text="已确认"></asp:ListItem><asp:ListItem Value="0" Text="未确认"></asp:ListItem></asp:RadioButtonList>
    <asp:TextBox ID="txtCollectSerial" runat="server"></asp:TextBox>
    <asp:Button ID="btnToggle" runat="server" OnClick="btnToggle_Click"></asp:Button>
    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound" OnItemCommand="rptList_ItemCommand">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><asp:Literal ID="litNo" runat="server"></asp:Literal></td><td><%# Eval("BoxSerialNo") %></td><td><asp:Literal ID="litIsConfirm" runat="server" Text='<%# Eval("CheckedOn") %>'></asp:Literal></td><td><asp:LinkButton ID="lbnRemove" runat="server" CommandName="remove" CommandArgument='<%# Eval("BoxSerialNo") %>' Text="取消确认"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
</asp:Content>
