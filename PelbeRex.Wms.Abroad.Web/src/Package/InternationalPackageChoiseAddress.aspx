<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="InternationalPackageChoiseAddress.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Package.InternationalPackageChoiseAddress" MasterPageFile="~/Package/package.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <input type="checkbox" id="cbItem" runat="server" />
    <asp:Repeater ID="rptCollect" runat="server">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("AddressId") %></td><td><%# Eval("ReceiverName") %></td><td><%# Eval("Mobile") %></td><td><%# Eval("Address") %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:HiddenField ID="hfLatSize" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfLngSize" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfAddressId" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfReceiverName" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfMobile" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfAddress" runat="server"></asp:HiddenField>
</asp:Content>
