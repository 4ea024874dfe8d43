<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TransferLogisticsDetail.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.TransferLogisticsDetail" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Repeater ID="rptCollect" runat="server" OnItemDataBound="rptCollect_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><asp:LinkButton ID="lbnBoxNo" runat="server"></asp:LinkButton></td><td><asp:LinkButton ID="lbnChildOneNo" runat="server"></asp:LinkButton></td><td><asp:LinkButton ID="lbnChildTwoNo" runat="server"></asp:LinkButton></td><td><%# Eval("TransferNo") %></td><td><%# Eval("TipMessage") %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:HiddenField ID="hfLatSize" runat="server"></asp:HiddenField>
    <input type="checkbox" id="cbItem" runat="server" />
</asp:Content>
