<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TransportBoxSettingList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.TransportBoxSettingList" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtSerialNo" runat="server"></asp:TextBox>
    <mellatec:DictionaryDropDownList1 ID="ddlType" runat="server" TypeId="SettingType" IsShowAllAtFirst="true"></mellatec:DictionaryDropDownList1>
    <mellatec:DictionaryDropDownList1 ID="ddlStatu" runat="server" TypeId="ApplyOrderStatus" IsShowAllAtFirst="true"></mellatec:DictionaryDropDownList1>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <mellatec:Button ID="btnQuery" runat="server" OnClick="btnQuery_Click"></mellatec:Button>
    <mellatec:DatePicker ID="dpFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dpTo" runat="server"></mellatec:DatePicker>
    <mellatec:UserWarehousesDropDownList ID="ddlChinaWare" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:Repeater ID="rptMaster" runat="server" OnItemCommand="rptMaster_ItemCommand" OnItemDataBound="rptMaster_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("SerialNo") %></td><td><%# Eval("Weight") %></td><td><%# Eval("Volume") %></td><td><%# Eval("Size") %></td><td><%# Eval("LastWeight") %></td><td><%# Eval("LastVolume") %></td><td><%# Eval("LastSize") %></td><td><%# Eval("CreatedByName") %></td><td><%# Eval("CreatedOn") %></td><td><%# Eval("AuditStatus") %></td><td><asp:LinkButton ID="lbnDetail" runat="server" CommandName="detail" CommandArgument='<%# Eval("UniqueId") %>' Text="详情"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
