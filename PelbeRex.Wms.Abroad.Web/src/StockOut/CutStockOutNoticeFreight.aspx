<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CutStockOutNoticeFreight.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.StockOut.CutStockOutNoticeFreight" MasterPageFile="~/StockOut/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("SerialNo") %><asp:HiddenField ID="hfNoticeId" runat="server" Value='<%# Eval("NoticeId") %>'></asp:HiddenField></td><td><%# Eval("OrderNo") %></td><td><%# Eval("Weight") %></td><td><%# Eval("Volume") %></td><td><asp:Literal ID="litBoxCost" runat="server"></asp:Literal></td><td><asp:Literal ID="litCN2TH" runat="server"></asp:Literal><input type="text" id="txtCN2TH" runat="server" /></td><td><asp:Literal ID="litTN2TH" runat="server"></asp:Literal><input type="text" id="txtTH2TH" runat="server" /></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:HiddenField ID="hfWarehouseId" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfIsNewCustomer" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfInterFreight" runat="server"></asp:HiddenField>
    <asp:Literal ID="litCustomerName" runat="server"></asp:Literal>
    <asp:Literal ID="litCustomerCode" runat="server"></asp:Literal>
    <asp:Label ID="labTotalCN2THAmount" runat="server"></asp:Label>
    <asp:HiddenField ID="hfTotalCN2THAmount" runat="server"></asp:HiddenField>
    <asp:Label ID="labTotalTH2THAmount" runat="server"></asp:Label>
    <asp:HiddenField ID="hfTotalTH2THAmount" runat="server"></asp:HiddenField>
    <asp:Label ID="labTotalAmount" runat="server"></asp:Label>
    <asp:HiddenField ID="hfTotalAmount" runat="server"></asp:HiddenField>
    <asp:Literal ID="litCurrencyCode" runat="server"></asp:Literal>
    <asp:HiddenField ID="hfCurrencyCode" runat="server"></asp:HiddenField>
    <asp:TextBox ID="txtRemark" runat="server"></asp:TextBox>
    <asp:Button ID="btSave" runat="server" OnClick="btSave_Click"></asp:Button>
</asp:Content>
