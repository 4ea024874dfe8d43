<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PlatformSummaryList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.PlatformSummaryList" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:TextBox ID="txtCustomerCode" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtDocumentNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtTelPhone" runat="server"></asp:TextBox>
    <asp:DropDownList ID="ddlOperationType" runat="server"><asp:ListItem Value="" Text="全部"></asp:ListItem><asp:ListItem Value="1" Text="平台件"></asp:ListItem></asp:DropDownList>
    <asp:DropDownList ID="ddlStatuType" runat="server"><asp:ListItem Value="" Text="全部"></asp:ListItem><asp:ListItem Value="1" Text="待处理"></asp:ListItem><asp:ListItem Value="2" Text="已确认"></asp:ListItem><asp:ListItem Value="3" Text="已变更"></asp:ListItem></asp:DropDownList>
    <mellatec:DatePicker ID="dtFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dtTo" runat="server"></mellatec:DatePicker>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <mellatec:PageTitle ID="pgTitleSelect" runat="server"></mellatec:PageTitle>
    <asp:HiddenField ID="hfId" runat="server" />
    <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><input type="checkbox" id="cbItem" runat="server" /><asp:HiddenField ID="hfId" runat="server" Value='<%# Eval("UniqueId") %>' /></td><td><%# Eval("OrderNo") %></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("OrderTypeName") %></td><td><%# Eval("OldWareHouseName") %></td><td><%# Eval("NewWareHouseName") %></td><td><%# Eval("ProcessStatusName") %></td><td><%# Eval("TelPhone") %></td><td><%# Eval("ProvinceName") %> <%# Eval("CityName") %> <%# Eval("DistrictName") %> <%# Eval("DetailAddress") %></td><td><%# Eval("CreatedOn") %></td><td><%# Eval("ModifiedByName") %></td><td><asp:LinkButton ID="lbnChange" runat="server" CommandName="change" CommandArgument='<%# Eval("UniqueId") %>' Text="变更目标仓"></asp:LinkButton> <asp:LinkButton ID="lbnSure" runat="server" CommandName="sure" CommandArgument='<%# Eval("UniqueId") %>' Text="确认"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
    <mellatec:Button ID="btnBatchChange" runat="server" OnClick="btnBatchChange_Click"></mellatec:Button>
    <mellatec:Button ID="btnBatchConfirm" runat="server" OnClick="btnBatchConfirm_Click"></mellatec:Button>
</asp:Content>
