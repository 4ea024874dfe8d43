<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AbroadCollectBoxEdit.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.StockOut.AbroadCollectBoxEdit" MasterPageFile="~/StockOut/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Repeater ID="rptList" runat="server">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("StockOutSerialNo") %><asp:HiddenField ID="hidStockOrderId" runat="server" Value='<%# Eval("StockOutOrderId") %>'></asp:HiddenField></td><td><%# Eval("CustomerCode") %></td><td><asp:Literal ID="litOutModifiedOn" runat="server" Text='<%# Eval("ModifiedOn", "{0:o}") %>'></asp:Literal></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Repeater ID="rptStockInList" runat="server">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("StockInSerialNo") %><asp:HiddenField ID="hidStockInOrderId" runat="server" Value='<%# Eval("StockInOrderId") %>'></asp:HiddenField></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("CustomerOrderNo") %></td><td><asp:Literal ID="litInModifiedOn" runat="server" Text='<%# Eval("ModifiedOn", "{0:o}") %>'></asp:Literal></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:TextBox ID="txtBoxWeight" runat="server"></asp:TextBox>
    <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="txtBoxWeight" ValidationExpression="^\d+(\.\d+)?$"></asp:RegularExpressionValidator>
    <asp:TextBox ID="txtBoxVolume" runat="server"></asp:TextBox>
    <asp:RegularExpressionValidator ID="RegularExpressionValidator2" runat="server" ControlToValidate="txtBoxVolume" ValidationExpression="^\d+(\.\d+)?$"></asp:RegularExpressionValidator>
    <asp:DropDownList ID="ddlCata" runat="server" OnSelectedIndexChanged="ddlCata_SelectedIndexChanged" AutoPostBack="true"></asp:DropDownList>
    <asp:DropDownList ID="ddlSubCata" runat="server"></asp:DropDownList>
    <asp:TextBox ID="txtSubCataName" runat="server"></asp:TextBox>
    <asp:CheckBox ID="cbIsBrand" runat="server"></asp:CheckBox>
    <mellatec:DictionaryRadios ID="rblBoxType" runat="server" Dictionary="BoxTypes" OnSelectedIndexChanged="BoxType_IndexChanged" AutoPostBack="true"></mellatec:DictionaryRadios>
    <table>
        <tr id="display" runat="server"><td><asp:TextBox ID="txtBoxCost" runat="server"></asp:TextBox><asp:DropDownList ID="ddlCurrency" runat="server"></asp:DropDownList></td></tr>
        <tr id="Tr1" runat="server"><td><asp:DropDownList ID="ddlCommonMode" runat="server"></asp:DropDownList></td></tr>
    </table>
    <asp:Label ID="labBoxSerial" runat="server"></asp:Label>
    <asp:HiddenField ID="hfBoxSerial" runat="server"></asp:HiddenField>
    <a id="choseBox" runat="server"></a>
    <asp:HiddenField ID="hfWarehouseId" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfTargetWarehouseId" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfCustomerCode" runat="server"></asp:HiddenField>
    <asp:Button ID="btSaveBoxOut" runat="server" OnClick="btSaveBoxOut_Click"></asp:Button>
    <asp:Button ID="btSaveBoxIn" runat="server" OnClick="btSaveBoxIn_Click"></asp:Button>
    <asp:HiddenField ID="hfStockOutOrderId" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfStockOutUniqueId" runat="server"></asp:HiddenField>
</asp:Content>
