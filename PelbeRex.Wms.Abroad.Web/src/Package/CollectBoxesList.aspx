<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CollectBoxesList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Package.CollectBoxesList" MasterPageFile="~/Package/package.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:DatePicker ID="dpFromDate" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dpToDate" runat="server"></mellatec:DatePicker>
    <asp:TextBox ID="txtWeightStart" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtWeightEnd" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtVolumeStart" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtVolumeEnd" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtCTWOrderNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtExpressNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtCollectSerialNo" runat="server"></asp:TextBox>
    <asp:DropDownList ID="ddlCollectStatu" runat="server"></asp:DropDownList>
    <mellatec:UserWarehousesDropDownList ID="ddlTargetWarehouseId" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:RadioButtonList ID="rblFreightType" runat="server"></asp:RadioButtonList>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("CollectSerialNo") %></td><td><%# Eval("CTWOrderNo") %></td><td><asp:Literal ID="litGoodsName" runat="server" Text='<%# Eval("E3SubName") %>'></asp:Literal></td><td><%# Eval("TotalQuantity") %></td><td><%# Eval("TotalWeight") %></td><td><%# Eval("TotalVolume") %></td><td><%# Eval("AbroadSignWeight") %></td><td><%# Eval("AbroadSignVolume") %></td><td><%# Eval("BoxCost") %></td><td><%# Eval("CreatedOn") %></td><td><%# Eval("StockOutOn") %></td><td><%# Eval("AbroadSignInOn") %></td><td><%# Eval("AbroadSignInByName") %></td><td><asp:LinkButton ID="lbnDetail" runat="server" CommandName="Detail" CommandArgument='<%# Eval("UniqueId") %>'></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Literal ID="litTotalProduct" runat="server"></asp:Literal>
    <asp:Literal ID="litTotalWeight" runat="server"></asp:Literal>
    <asp:Literal ID="litTotalVolume" runat="server"></asp:Literal>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
