<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AbnormalOperationRecordList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.AbnormalOperationRecordList" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:DropDownList ID="ddlWarehouse" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlWarehouse_SelectedIndexChanged"></asp:DropDownList>
    <asp:DropDownList ID="ddlStorage" runat="server"></asp:DropDownList>
    <asp:DropDownList ID="ddlWare" runat="server"></asp:DropDownList>
    <asp:DropDownList ID="ddlOperationType" runat="server"><asp:ListItem Value="0" Text="全部"></asp:ListItem></asp:DropDownList>
    <asp:TextBox ID="txtDocumentNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtCustomerCode" runat="server"></asp:TextBox>
    <mellatec:DatePicker ID="dtFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dtTo" runat="server"></mellatec:DatePicker>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <asp:Repeater ID="rptList" runat="server">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# HttpUtility.HtmlEncode(string.Join(" | ", ((System.Data.DataRowView)Container.DataItem).Row.ItemArray)) %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
