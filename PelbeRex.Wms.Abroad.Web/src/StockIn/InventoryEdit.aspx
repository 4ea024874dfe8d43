<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="InventoryEdit.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.StockIn.InventoryEdit" MasterPageFile="~/StockIn/Site.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtBoxSerialNo" runat="server"></asp:TextBox>
    <asp:Button ID="btnCheck" runat="server" OnClick="btnCheck_Click"></asp:Button>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:TextBox ID="txtPage" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound" OnItemCommand="rptList_ItemCommand">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><asp:Literal ID="litSort" runat="server"></asp:Literal></td><td><%# Eval("BoxserialNo") %></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("BoxWeight") %></td><td><%# Eval("BoxVolume") %></td><td><asp:Literal ID="litPay" runat="server"></asp:Literal></td><td><%# Eval("CheckedByName") %></td><td><%# Eval("CheckedOn") %></td><td><asp:LinkButton ID="lbnDelete" runat="server" CommandName="delete" CommandArgument='<%# Eval("UniqueId") %>' Text="删除"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:TextBox ID="txtRemark" runat="server"></asp:TextBox>
    <asp:Button ID="btnPiSure" runat="server" OnClick="btnPiSure_Click"></asp:Button>
    <asp:Button ID="btnPiDelete" runat="server" OnClick="btnPiDelete_Click"></asp:Button>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
