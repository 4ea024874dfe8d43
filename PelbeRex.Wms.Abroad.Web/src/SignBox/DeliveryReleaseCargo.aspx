<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DeliveryReleaseCargo.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.DeliveryReleaseCargo" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="UserWarehousesDropDownList" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:TextBox ID="txtSerialNo" runat="server"></asp:TextBox>
    <asp:Button ID="btnScan" runat="server" OnClick="btnScan_Click"></asp:Button>
    <asp:Repeater ID="rptBoxList" runat="server" OnItemDataBound="rptBoxList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><asp:Literal ID="litSort" runat="server"></asp:Literal><asp:HiddenField ID="hfBoxId" runat="server" Value='<%# Eval("BoxId") %>' /></td><td><%# Eval("BoxSerialNo") %></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("AbroadBoxWeight") %></td><td><%# Eval("AbroadBoxVolume") %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Button ID="btnRelease" runat="server" OnClick="btnRelease_Click"></mellatec:Button>
</asp:Content>
