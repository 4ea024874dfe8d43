<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MergePay_mellatec.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.CTWOrder.MergePay" MasterPageFile="~/CTWOrder/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><asp:Literal ID="litNo" runat="server"></asp:Literal><asp:HiddenField ID="hfId" runat="server" Value='<%# Eval("RecordId") %>'></asp:HiddenField></td><td><%# Eval("AbroadOrderNo") %></td><td><%# Eval("WarehouseName") %></td><td><%# Eval("ReceivedOn") %></td><td><%# Eval("TotalWeight") %></td><td><%# Eval("TotalVoume") %></td><td><asp:TextBox ID="txtCn2ThFreight" runat="server" Text='<%# Eval("CN2THFreightAmount") %>'></asp:TextBox></td><td><asp:TextBox ID="txtFreight" runat="server" Text='<%# Eval("FreightAmount") %>'></asp:TextBox></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Label ID="lbTotalAmount" runat="server"></asp:Label>
    <asp:HiddenField ID="hfTotalAmount" runat="server"></asp:HiddenField>
    <mellatec:DatePicker ID="dtPayOn" runat="server"></mellatec:DatePicker>
    <mellatec:PayAccountDropDownList ID="payAccount" runat="server" AutoPostBack="true" OnSelectedIndexChanged="payAccount_SelectedIndexChanged"></mellatec:PayAccountDropDownList>
    <table><tr id="tr_rate" runat="server"><td><asp:TextBox ID="txtRate" runat="server"></asp:TextBox></td></tr></table>
    <asp:Literal ID="litTarCode" runat="server"></asp:Literal>
    <asp:Button ID="btSave" runat="server" OnClick="btSave_Click"></asp:Button>
</asp:Content>
