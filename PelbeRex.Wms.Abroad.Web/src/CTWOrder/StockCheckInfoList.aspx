<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="StockCheckInfoList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.CTWOrder.StockCheckInfoList" MasterPageFile="~/CTWOrder/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <asp:TextBox ID="txtWeightStart" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtWeightEnd" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtVolumeStart" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtVolumeEnd" runat="server"></asp:TextBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <mellatec:DatePicker ID="dpFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dpTo" runat="server"></mellatec:DatePicker>
    <asp:RadioButtonList ID="rblFreightType" runat="server"></asp:RadioButtonList>
    <asp:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></asp:Button>
    <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("OrderNo") %></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("TotalQuantity") %></td><td><%# Eval("TotalWeight") %></td><td><%# Eval("TotalVoume") %></td><td><asp:Literal ID="litSignInOn" runat="server"></asp:Literal></td><td><asp:Literal ID="litCollectCount" runat="server"></asp:Literal></td><td><asp:LinkButton ID="lbnSet" runat="server" CommandName="set" CommandArgument='<%# Eval("UniqueId") %>' Text=""></asp:LinkButton><asp:LinkButton ID="lbnDetail" runat="server" CommandName="detail" CommandArgument='<%# Eval("UniqueId") %>' Text=""></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
