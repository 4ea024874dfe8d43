<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TransferCarFeeItemList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.TransferCarFeeItemList" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Label ID="labOrderNo" runat="server"></asp:Label>
    <asp:DropDownList ID="ddlFeeItem" runat="server"></asp:DropDownList>
    <asp:TextBox ID="txtAmount" runat="server"></asp:TextBox>
    <asp:DropDownList ID="ddlCurrency" runat="server"></asp:DropDownList>
    <mellatec:Button ID="btnSave" runat="server" OnClick="btnSave_Click"></mellatec:Button>
    <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("FeeItem") %></td><td><%# Eval("CurrencyCode") %></td><td><asp:TextBox ID="txtCredit" runat="server" Text='<%# Eval("Credit") %>'></asp:TextBox></td><td><%# Eval("OperationTime") %></td><td><asp:LinkButton ID="lbnUpdate" runat="server" CommandName="update" CommandArgument='<%# Eval("ID") %>' Text="修改"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
</asp:Content>
