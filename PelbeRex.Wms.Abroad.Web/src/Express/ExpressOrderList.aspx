<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ExpressOrderList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Express.ExpressOrderList" MasterPageFile="~/Express/Express.master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:HiddenField ID="hfFrom" runat="server"></asp:HiddenField>
    <asp:TextBox ID="txtCustomerCode" runat="server"></asp:TextBox>
    <mellatec:DatePicker ID="dpFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dpTo" runat="server"></mellatec:DatePicker>
    <asp:TextBox ID="txtExpressNo" runat="server"></asp:TextBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <mellatec:Button ID="btnQuery" runat="server" OnClick="btnQuery_Click"></mellatec:Button>
    <asp:Button ID="btExcel" runat="server" OnClick="btExcel_Click"></asp:Button>
    <asp:Repeater ID="rptMaster" runat="server" OnItemCommand="rptMaster_ItemCommand" OnItemDataBound="rptMaster_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("SerialNo") %></td><td><%# Eval("ExpressNo") %></td><td><%# Eval("CustomerCode") %></td><td><asp:Literal ID="litOrderNo" runat="server"></asp:Literal></td><td><%# Eval("ReceiverName") %></td><td><%# Eval("CompanyName") %></td><td><%# Eval("CreatedOn") %></td><td><asp:LinkButton ID="lbnEdit" runat="server" CommandName="edit" CommandArgument='<%# Eval("UniqueId") %>' Text="编辑"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
