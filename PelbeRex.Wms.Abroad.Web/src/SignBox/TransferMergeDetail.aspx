<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TransferMergeDetail.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.TransferMergeDetail" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <a id="A1" runat="server"></a>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Repeater ID="rptCollect" runat="server">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# HttpUtility.HtmlEncode(string.Join(" | ", ((System.Data.DataRowView)Container.DataItem).Row.ItemArray)) %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Button ID="btnPrintMergeNO" runat="server" OnClick="btnPrintMergeNO_Click"></asp:Button>
    <asp:HiddenField ID="hfMergeNO" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfWarehouseTel" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfRecordId" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfNum" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfWareKnName" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfWareGroup" runat="server"></asp:HiddenField>
</asp:Content>
