<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="InvoicesList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.InvoicesList" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <a id="btnTransfer" runat="server"></a>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtInvoicesNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtCustomerCode" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtBoxSerialNo" runat="server"></asp:TextBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <mellatec:DatePicker ID="dpFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dpTo" runat="server"></mellatec:DatePicker>
    <asp:Repeater ID="InvoRpt" runat="server" OnItemDataBound="InvoRpt_ItemDataBound" OnItemCommand="InvoRpt_ItemCommand">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# HttpUtility.HtmlEncode(string.Join(" | ", ((System.Data.DataRowView)Container.DataItem).Row.ItemArray)) %></td><td><asp:LinkButton ID="lbtnPreview" runat="server" Text="预览"></asp:LinkButton><asp:LinkButton ID="lbtnprint" runat="server" Text="打印"></asp:LinkButton><asp:LinkButton ID="lbtnprintA" runat="server" Text="打印A"></asp:LinkButton><asp:LinkButton ID="lbnDetail" runat="server" CommandName="detail" CommandArgument='<%# Eval("InvoiceId") %>' Text="详情"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:HiddenField ID="hfWebsite" runat="server"></asp:HiddenField>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
