<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TransferLoadCarAtWare.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.TransferLoadCarAtWare" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <asp:Button ID="btnPrintXiaoPiao" runat="server" OnClick="btnPrintXiaoPiao_Click"></asp:Button>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:DropDownList ID="ddlStorageId" runat="server" OnSelectedIndexChanged="ddlStorageId_SelectedIndexChanged" AutoPostBack="true"></asp:DropDownList>
    <asp:DropDownList ID="ddlTargetStorageId" runat="server"></asp:DropDownList>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:Button ID="btnLoadCar" runat="server" OnClick="btnLoadCar_Click"></asp:Button>
    <asp:TextBox ID="txtCarOrderNo" runat="server"></asp:TextBox>
    <mellatec:DateTimePicker ID="dtStockOutOn" runat="server"></mellatec:DateTimePicker>
    <mellatec:Button ID="btnEdit" runat="server" OnClick="btnEdit_Click"></mellatec:Button>
    <mellatec:Button ID="btnSure" runat="server" OnClick="btnSure_Click"></mellatec:Button>
    <asp:Repeater ID="rptCollect" runat="server" OnItemCommand="rptCollect_ItemCommand" OnItemDataBound="rptCollect_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><asp:HyperLink ID="hlSerialNo" runat="server"></asp:HyperLink><asp:LinkButton ID="lbnShowDetail" runat="server" CommandName="ShowDetail" CommandArgument='<%# Eval("CollectSerialNo") %>' Text=""></asp:LinkButton></td><td><%# HttpUtility.HtmlEncode(string.Join(" | ", ((System.Data.DataRowView)Container.DataItem).Row.ItemArray)) %></td><td><asp:LinkButton ID="lbnRemove" runat="server" CommandName="remove" CommandArgument='<%# Eval("UniqueId") %>' Text="移除"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
</asp:Content>
