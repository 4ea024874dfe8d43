<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="StockOutNoticeList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.StockOut.StockOutNoticeList" MasterPageFile="~/StockOut/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <mellatec:DatePicker ID="dpFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dpTo" runat="server"></mellatec:DatePicker>
    <asp:TextBox ID="txtSerialNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:RadioButtonList ID="rblStockOut" runat="server">
        <asp:ListItem Value="0">全部</asp:ListItem>
        <asp:ListItem Value="1" Selected="True">未出库</asp:ListItem>
        <asp:ListItem Value="2">已出库</asp:ListItem>
    </asp:RadioButtonList>
    <mellatec:Button ID="btnQuery" runat="server" OnClick="btnQuery_Click"></mellatec:Button>
    <asp:Repeater ID="rptMaster" runat="server" OnItemCommand="rptMaster_ItemCommand" OnItemDataBound="rptMaster_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><input type="checkbox" id="cbItem" runat="server" value='<%# Eval("NoticeId") %>' /></td><td><%# Eval("SerialNo") %></td><td><%# Eval("OrderNo") %></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("CustomerName") %></td><td><%# Eval("Weight") %></td><td><%# Eval("Volume") %></td><td><%# Eval("CN2THFreightAmount") %></td><td><%# Eval("TH2THFreightAmount") %></td><td><%# Eval("CurrencyCode") %></td><td><%# Eval("PayFreightOn") %></td><td><%# Eval("StockOutOn") %></td><td><%# Eval("StockOutByName") %></td><td><asp:LinkButton ID="lbnDetail" runat="server" CommandName="detail" CommandArgument='<%# Eval("NoticeId") %>'>详情</asp:LinkButton> <asp:LinkButton ID="lbnEdit" runat="server" CommandName="edit" CommandArgument='<%# Eval("NoticeId") %>'>修改</asp:LinkButton> <asp:LinkButton ID="lbnFreight" runat="server" CommandName="freight" CommandArgument='<%# Eval("NoticeId") %>'>扣运费</asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Button ID="btnStockOut" runat="server" OnClick="btnStockOut_Click" Text="出库"></asp:Button>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
