<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="OperationRecordList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.OperationRecordList" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:RadioButtonList ID="rblTypeId" runat="server"></asp:RadioButtonList>
    <asp:RadioButtonList ID="rblBoxTypeId" runat="server"></asp:RadioButtonList>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <mellatec:Button ID="btnQuery" runat="server" OnClick="btnQuery_Click"></mellatec:Button>
    <mellatec:DatePicker ID="dpFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dpTo" runat="server"></mellatec:DatePicker>
    <asp:Repeater ID="rptMaster" runat="server" OnItemCommand="rptMaster_ItemCommand" OnItemDataBound="rptMaster_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("OperationType") %></td><td><%# Eval("StorageCode") %></td><td><%# Eval("OperationByName") %></td><td><%# Eval("OperationOn") %></td><td><%# Eval("ExecutedOn") %></td><td><%# Eval("Remark") %></td><td><asp:LinkButton ID="lbnDelete" runat="server" CommandName="delete" CommandArgument='<%# Eval("UniqueId") %>' Text="删除"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
