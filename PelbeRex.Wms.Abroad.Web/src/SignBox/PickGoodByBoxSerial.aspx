<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PickGoodByBoxSerial.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.PickGoodByBoxSerial" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Literal ID="litSerialNo" runat="server"></asp:Literal>
    <asp:Literal ID="litCustomerCode" runat="server"></asp:Literal>
    <asp:Literal ID="litReceiveName" runat="server"></asp:Literal>
    <asp:Literal ID="litMobile" runat="server"></asp:Literal>
    <asp:Literal ID="litAddress" runat="server"></asp:Literal>
    <asp:TextBox ID="txtBoxSerial" runat="server"></asp:TextBox>
    <asp:Button ID="btnPickGood" runat="server" OnClick="btnPickGood_Click"></asp:Button>
    <asp:Repeater ID="rptBoxList" runat="server" OnItemCommand="rptBoxList_ItemCommand" OnItemDataBound="rptBoxList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("BoxSerialNo") %></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("BoxWeight") %></td><td><%# Eval("BoxVolume") %></td><td><asp:Label ID="lbPickByName" runat="server" Text='<%# Eval("PickByName") %>'></asp:Label></td><td><%# Eval("PickOn") %></td><td><asp:LinkButton ID="lbnDelete" runat="server" CommandName="delete" CommandArgument='<%# Eval("BoxSerialNo") %>' Text="移除"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
</asp:Content>
