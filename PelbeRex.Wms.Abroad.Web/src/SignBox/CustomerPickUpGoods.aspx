<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CustomerPickUpGoods.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.CustomerPickUpGoods" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Label ID="lblCuCode" runat="server"></asp:Label>
    <asp:Label ID="lblCuEmail" runat="server"></asp:Label>
    <asp:Label ID="lblCuTel" runat="server"></asp:Label>
    <asp:Label ID="lblstockout" runat="server"></asp:Label>
    <asp:Label ID="lblreceived" runat="server"></asp:Label>
    <asp:Repeater ID="RepPickUp" runat="server">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("BoxSerialNo") %></td><td><asp:Literal ID="litAbroadBoxWeight" runat="server" Text='<%# Eval("AbroadBoxWeight") %>'></asp:Literal></td><td><asp:Literal ID="litAbroadBoxVolume" runat="server" Text='<%# Eval("AbroadBoxVolume") %>'></asp:Literal></td><td><asp:TextBox ID="txtyunjia" runat="server" AutoPostBack="true" OnTextChanged="text_TextChanged"></asp:TextBox></td><td><asp:Literal ID="litAmount" runat="server"></asp:Literal></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Label ID="lblCount" runat="server"></asp:Label>
    <asp:Label ID="lblWeightTotal" runat="server"></asp:Label>
    <asp:Label ID="lblVolumeTotal" runat="server"></asp:Label>
    <asp:Label ID="lblTotal" runat="server"></asp:Label>
    <div id="display" runat="server"></div>
</asp:Content>
