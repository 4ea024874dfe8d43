<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AgentsCollectBoxesList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.AgentsCollectBoxesList" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWare" runat="server"></mellatec:UserWarehousesDropDownList>
    <mellatec:DatePicker ID="dtFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dtTo" runat="server"></mellatec:DatePicker>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtColSerial" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtBoxNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtPage" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <mellatec:DictionaryRadios ID="rblTypeId" runat="server" Dictionary="TransnationalFreightTypes"></mellatec:DictionaryRadios>
    <asp:RadioButtonList ID="rblIsPay" runat="server"></asp:RadioButtonList>
    <asp:Label ID="litSureCount" runat="server"></asp:Label>
    <asp:Label ID="labTotalSettlement" runat="server"></asp:Label>
    <asp:Label ID="labTotalCustomer" runat="server"></asp:Label>
    <asp:Label ID="labOther" runat="server"></asp:Label>
    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound" OnItemCommand="rptList_ItemCommand">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><input type="checkbox" id="cbitem" runat="server" /><asp:HiddenField ID="hfUniqueId" runat="server" Value='<%# Eval("UniqueId") %>'></asp:HiddenField></td><td><%# HttpUtility.HtmlEncode(string.Join(" | ", ((System.Data.DataRowView)Container.DataItem).Row.ItemArray)) %></td><td><asp:LinkButton ID="lbnDetail" runat="server" CommandName="detail" CommandArgument='<%# Eval("UniqueId") %>' Text="明细"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Button ID="btnCutFreight" runat="server" OnClick="btnCutFreight_Click"></asp:Button>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
