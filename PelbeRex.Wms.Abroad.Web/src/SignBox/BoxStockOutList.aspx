<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="BoxStockOutList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.BoxStockOutList" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtCTWOrderNo" runat="server"></asp:TextBox>
    <asp:DropDownList ID="ddlInStockStatu" runat="server"></asp:DropDownList>
    <asp:DropDownList ID="ddlWarehouse" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlWarehouse_SelectedIndexChanged"></asp:DropDownList>
    <asp:RadioButtonList ID="rblStorage" runat="server" RepeatDirection="Horizontal"></asp:RadioButtonList>
    <asp:TextBox ID="txtSerialNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtCustomerCode" runat="server"></asp:TextBox>
    <asp:RadioButtonList ID="rblPayFreightType" runat="server" RepeatDirection="Horizontal">
        <asp:ListItem Value="0" Selected="True">全部</asp:ListItem>
        <asp:ListItem Value="1">后付运费</asp:ListItem>
        <asp:ListItem Value="2">即付运费</asp:ListItem>
    </asp:RadioButtonList>
    <asp:TextBox ID="txtCustomerOrderNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtCabinetNo" runat="server"></asp:TextBox>
    <asp:RadioButtonList ID="rblIsPay" runat="server" RepeatDirection="Horizontal">
        <asp:ListItem Value="0" Selected="True">全部</asp:ListItem>
        <asp:ListItem Value="1">已付款</asp:ListItem>
        <asp:ListItem Value="2">未付款</asp:ListItem>
    </asp:RadioButtonList>
    <asp:TextBox ID="txtCollectSerialNo" runat="server"></asp:TextBox>
    <mellatec:DatePicker ID="dpStartDate" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dpEndDate" runat="server"></mellatec:DatePicker>
    <asp:RadioButtonList ID="rblDateType" runat="server" RepeatDirection="Horizontal">
        <asp:ListItem Value="1" Selected="True">发往海外日期</asp:ListItem>
        <asp:ListItem Value="2">出库日期</asp:ListItem>
    </asp:RadioButtonList>
    <mellatec:DictionaryRadios ID="rblTypeId" runat="server" Dictionary="TransnationalFreightTypes" IsShowAllAtFirst="true" IsFirstSelected="true"></mellatec:DictionaryRadios>
    <asp:TextBox ID="txtExpressNo" runat="server"></asp:TextBox>
    <asp:RadioButtonList ID="ddlBoxType" runat="server" RepeatDirection="Horizontal">
        <asp:ListItem Value="0" Selected="True">全部</asp:ListItem>
    </asp:RadioButtonList>
    <asp:TextBox ID="txtPage" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <mellatec:TabControl ID="tabMenu" runat="server"></mellatec:TabControl>
    <mellatec:SortIndicator ID="ddlSort" runat="server" OnSortConditionsChanged="ddlSort_SortConditionsChanged"></mellatec:SortIndicator>
    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound" OnItemCommand="rptList_ItemCommand">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><input type="checkbox" id="cbItem" runat="server" visible="false" /><asp:HiddenField ID="hfBoxId" runat="server" Value='<%# Eval("BoxId") %>' /></td><td><%# Eval("Serail") %><asp:Label ID="labCode" runat="server"></asp:Label></td><td><%# Eval("CTWOrderNo") %></td><td><%# Eval("CollectionNo") %></td><td><asp:HyperLink ID="hlkCustomerOrderNo" runat="server" Text='<%# Eval("OrderNo") %>'></asp:HyperLink></td><td><%# Eval("Weight") %></td><td><%# Eval("Size") %></td><td><%# Eval("StorageCode") %></td><td><%# Eval("TransferWarehouseName") %></td><td><%# Eval("InStockStatus") %></td><td><%# Eval("CN2THFreightAmount") %></td><td><%# Eval("ShouldIncomeCN2THFreightAmount") %></td><td><%# Eval("CreatedOn") %></td><td><%# Eval("StockOutOn") %></td><td><%# Eval("PayFreightOn") %></td><td><%# Eval("VerificationCode") %></td><td><asp:Literal ID="litIsFreight" runat="server"></asp:Literal></td><td><asp:Literal ID="litIsInvoices" runat="server"></asp:Literal></td><td><asp:LinkButton ID="lbnEdit" runat="server" CommandName="edit" CommandArgument='<%# Eval("UniqueId") %>'></asp:LinkButton> <asp:LinkButton ID="lbnRePrice" runat="server" CommandName="reprice" CommandArgument='<%# Eval("UniqueId") %>'></asp:LinkButton> <asp:LinkButton ID="lbnCutFreight" runat="server" CommandName="freight" CommandArgument='<%# Eval("UniqueId") %>'></asp:LinkButton> <asp:LinkButton ID="lbnSendEmail" runat="server" CommandName="sendemail" CommandArgument='<%# Eval("BoxId") %>'></asp:LinkButton> <asp:LinkButton ID="lbnBoxInf" runat="server" CommandName="BoxInf" CommandArgument='<%# Eval("Serail") %>'></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Button ID="btCustomerSelf" runat="server"></asp:Button>
    <asp:Button ID="btDelegateExpress" runat="server"></asp:Button>
    <asp:Button ID="btPickUpGoods" runat="server"></asp:Button>
    <asp:Button ID="btInvoices" runat="server"></asp:Button>
    <asp:Button ID="btnCheckBox" runat="server" Text="全选"></asp:Button>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
