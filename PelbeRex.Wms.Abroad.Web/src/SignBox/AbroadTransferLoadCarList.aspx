<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AbroadTransferLoadCarList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.AbroadTransferLoadCarList" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserFrontWebsitesDropDownList ID="ddlWebsiteId" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlWebsiteId_SelectedIndexChanged"></mellatec:UserFrontWebsitesDropDownList>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtCollectSerialNo" runat="server"></asp:TextBox>
    <asp:DropDownList ID="ddlRoute" runat="server"></asp:DropDownList>
    <mellatec:DatePicker ID="dtFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dtTo" runat="server"></mellatec:DatePicker>
    <asp:DropDownList ID="ddlTargetWare" runat="server"></asp:DropDownList>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("SerialNo") %></td><td><%# Eval("RouteName") %></td><td><%# Eval("CarNumber") %></td><td><%# Eval("WarehouseName") %></td><td><%# Eval("TargetWarehouseName") %></td><td><%# Eval("StatuId") %></td><td><%# Eval("DeliveryOn") %></td><td><%# Eval("CreatedByName") %></td><td><%# Eval("CreatedOn") %></td>
                <td><asp:LinkButton ID="lbnDetail" runat="server" CommandName="detail" CommandArgument='<%# Eval("UniqueId") %>' Text="详情"></asp:LinkButton>
                    <asp:LinkButton ID="lbnFeeitem" runat="server" CommandName="feeitem" CommandArgument='<%# Eval("UniqueId") %>' Text="费用"></asp:LinkButton>
                    <asp:LinkButton ID="lbnReport" runat="server" CommandName="report" CommandArgument='<%# Eval("UniqueId") %>' Text="报表"></asp:LinkButton>
                    <asp:LinkButton ID="lbnSyncTrace" runat="server" CommandName="SyncTrace" CommandArgument='<%# Eval("UniqueId") %>' Text="同步轨迹"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
