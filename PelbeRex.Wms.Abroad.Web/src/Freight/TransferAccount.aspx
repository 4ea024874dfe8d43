<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TransferAccount.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Freight.TransferAccount" MasterPageFile="~/Freight/Freight.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Label ID="labAgentCustomer" runat="server"></asp:Label>
    <asp:Label ID="lbBalance" runat="server"></asp:Label>
    <asp:TextBox ID="txtCode" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtTel" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("CustomerCode") %></td><td><%# Eval("CustomerName") %></td><td><%# Eval("Tel") %></td><td><%# Eval("Mobile") %></td><td><asp:LinkButton ID="lbnAdd" runat="server" CommandName="add" CommandArgument='<%# Eval("CustomerId") %>' Text="选择"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Label ID="lbCode" runat="server"></asp:Label>
    <asp:HiddenField ID="hfCustomerId" runat="server" />
    <asp:TextBox ID="txtAmount" runat="server"></asp:TextBox>
    <asp:Button ID="lbnTransfer" runat="server" OnClick="lbnTransfer_Click"></asp:Button>
</asp:Content>
