<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AbroadTransferCarFeePay.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.AbroadTransferCarFeePay" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtOrderNO" runat="server"></asp:TextBox>
    <mellatec:DatePicker ID="dpFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dpTo" runat="server"></mellatec:DatePicker>
    <asp:DropDownList ID="ddlRoute" runat="server"></asp:DropDownList>
    <asp:RadioButtonList ID="rblStatus" runat="server"></asp:RadioButtonList>
    <mellatec:Button ID="btnQuery" runat="server" OnClick="btnQuery_Click"></mellatec:Button>
    <asp:Repeater ID="rptClaim" runat="server" OnItemDataBound="rptClaim_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><input type="checkbox" id="cbItem" runat="server" /><asp:HiddenField ID="hfId" runat="server" Value='<%# Eval("FeeID") %>'></asp:HiddenField></td><td><%# Eval("SerialNo") %></td><td><%# Eval("LoadOn") %></td><td><%# Eval("RouteName") %></td><td><%# Eval("Credit") %></td><td><%# Eval("CurrencyCode") %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
    <mellatec:Button ID="btnPiAdd" runat="server" OnClick="btnBatchAdd_Click"></mellatec:Button>
    <mellatec:Button ID="btnAllRemove" runat="server"></mellatec:Button>
    <mellatec:PageTitle ID="pgTitleSelect" runat="server"></mellatec:PageTitle>
    <asp:Repeater ID="rptBoxList" runat="server" OnItemDataBound="rptBoxList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("SerialNo") %></td><td><%# Eval("LoadOn") %></td><td><%# Eval("RouteName") %></td><td><%# Eval("Credit") %></td><td><%# Eval("CurrencyCode") %></td><td><asp:LinkButton ID="lbnRemove" runat="server" CommandArgument='<%# Eval("FeeID") %>' OnClick="lbnRemove_click" Text="移除"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:TextBox ID="txtRate" runat="server"></asp:TextBox>
    <asp:HiddenField ID="hfTotalUsdAmount" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfTotalRmbAmount" runat="server"></asp:HiddenField>
    <asp:TextBox ID="txtTotalAmount" runat="server"></asp:TextBox>
    <mellatec:DateTimePicker ID="dtPayOn" runat="server"></mellatec:DateTimePicker>
    <mellatec:PayAccountDropDownList ID="payAccount" runat="server"></mellatec:PayAccountDropDownList>
    <asp:Button ID="btSave" runat="server" OnClick="btSave_Click"></asp:Button>
</asp:Content>
