<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CustomerInvoices.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.CustomerInvoices" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:HiddenField ID="hfWarehouseId" runat="server" />
    <asp:HiddenField ID="hfIsNewCustomer" runat="server" />
    <asp:HiddenField ID="hfInterFreight" runat="server" />
    <asp:Literal ID="litCustomerName" runat="server"></asp:Literal>
    <asp:Literal ID="litCustomerCode" runat="server"></asp:Literal>
    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("Serail") %><asp:HiddenField ID="hfBoxid" runat="server" Value='<%# Eval("BoxId") %>' /></td><td><%# Eval("CTWOrderNo") %></td><td><%# Eval("AbroadWeight") %></td><td><%# Eval("AbroadVolume") %></td><td><asp:Literal ID="litCN2TH" runat="server"></asp:Literal><input type="text" id="txtCN2TH" runat="server" /></td><td><asp:Literal ID="litTH2TH" runat="server"></asp:Literal><input type="text" id="txtTH2TH" runat="server" /></td><td><asp:Literal ID="litBoxCost" runat="server"></asp:Literal></td><td><asp:Literal ID="litBoxFreight" runat="server"></asp:Literal></td><td><asp:Literal ID="litBoxGoodAmount" runat="server"></asp:Literal></td><td><asp:Literal ID="litCnForkliftFee" runat="server"></asp:Literal></td><td><input type="text" id="txtForkliftFee" runat="server" /></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Label ID="labTotalCN2THAmount" runat="server"></asp:Label><asp:HiddenField ID="hfTotalCN2THAmount" runat="server" />
    <asp:Literal ID="litTotalCn2ThAmount" runat="server"></asp:Literal>
    <asp:Label ID="labTotalTH2THAmount" runat="server"></asp:Label><asp:HiddenField ID="hfTotalTH2THAmount" runat="server" />
    <asp:Label ID="labTotalBoxCost" runat="server"></asp:Label><asp:HiddenField ID="hfTotalBoxCost" runat="server" />
    <asp:Label ID="labTotalfreightAmount" runat="server"></asp:Label><asp:HiddenField ID="hfTotalfreightAmount" runat="server" />
    <asp:Label ID="labTotalGoodAmount" runat="server"></asp:Label><asp:HiddenField ID="hfTotalGoodAmount" runat="server" />
    <asp:Label ID="labTotalCnFrokliftFee" runat="server"></asp:Label><asp:HiddenField ID="hfTotalCnFrokliftFee" runat="server" />
    <asp:Label ID="labTotalKhFrokliftFee" runat="server"></asp:Label><asp:HiddenField ID="hfTotalKhFrokliftFee" runat="server" />
    <asp:Label ID="labTotalAmount" runat="server"></asp:Label><asp:HiddenField ID="hfTotalAmount" runat="server" />
    <asp:Literal ID="litCurrencyCode" runat="server"></asp:Literal><asp:HiddenField ID="hfCurrencyCode" runat="server" />
    <asp:TextBox ID="txtRemark" runat="server"></asp:TextBox>
    <asp:Button ID="btSave" runat="server" OnClick="btSave_Click" Text="扣费"></asp:Button>
</asp:Content>
