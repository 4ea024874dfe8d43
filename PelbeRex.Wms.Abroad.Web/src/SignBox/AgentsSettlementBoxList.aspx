<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AgentsSettlementBoxList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.AgentsSettlementBoxList" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWare" runat="server"></mellatec:UserWarehousesDropDownList>
    <mellatec:DatePicker ID="dtFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dtTo" runat="server"></mellatec:DatePicker>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtPage" runat="server"></asp:TextBox>
    <mellatec:DictionaryRadios ID="rblTypeId" runat="server" Dictionary="TransnationalFreightTypes" IsShowAllAtFirst="true"></mellatec:DictionaryRadios>
    <asp:RadioButtonList ID="rblIsPay" runat="server">
        <asp:ListItem Value="" Selected="True">全部</asp:ListItem>
        <asp:ListItem Value="0">未结算</asp:ListItem>
        <asp:ListItem Value="1">已结算</asp:ListItem>
    </asp:RadioButtonList>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <asp:Label ID="litSureCount" runat="server"></asp:Label>
    <asp:Label ID="labTotalSettlement" runat="server"></asp:Label>
    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound" OnItemCommand="rptList_ItemCommand">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><input type="checkbox" id="cbitem" runat="server" /><asp:HiddenField ID="hfUniqueId" runat="server" Value='<%# Eval("UniqueId") %>' /></td><td><%# Eval("BoxSerialNo") %></td><td><%# Eval("CTWOrderNo") %></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("CustomerCost") %></td><td><%# Eval("SettlementCost") %></td><td><%# Eval("ProfitAmount") %></td><td><%# Eval("CreatedOn") %></td><td><%# Eval("SettlementOn") %></td><td><%# Eval("SettlementByName") %></td><td><asp:LinkButton ID="lbnDetail" runat="server" CommandName="Detail" CommandArgument='<%# Eval("UniqueId") %>'></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Button ID="btnCutFreight" runat="server" OnClick="btnCutFreight_Click" Text="结算"></asp:Button>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
