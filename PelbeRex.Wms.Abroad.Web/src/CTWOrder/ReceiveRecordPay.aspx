<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ReceiveRecordPay.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.CTWOrder.ReceiveRecordPay" MasterPageFile="~/CTWOrder/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtOrderNO" runat="server"></asp:TextBox>
    <mellatec:DatePicker ID="dpFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dpTo" runat="server"></mellatec:DatePicker>
    <asp:DropDownList ID="ddlCompanyId" runat="server"></asp:DropDownList>
    <asp:RadioButtonList ID="rblStatus" runat="server"></asp:RadioButtonList>
    <asp:TextBox ID="txtPageSize" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnQuery" runat="server" OnClick="btnQuery_Click"></mellatec:Button>
    <asp:Repeater ID="rptClaim" runat="server" OnItemDataBound="rptClaim_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><input type="checkbox" id="cbItem" runat="server" /><asp:HiddenField ID="hfId" runat="server" Value='<%# Eval("FeeID") %>' /></td><td><%# Eval("AbroadOrderNo") %></td><td><%# Eval("TransportCompanyName") %></td><td><%# Eval("TransportTypeName") %></td><td><%# Eval("Credit") %></td><td><%# Eval("CurrencyCode") %></td><td><%# Eval("ReceivedOn") %></td><td><asp:TextBox ID="txtTaxFee" runat="server"></asp:TextBox></td></tr>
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
            <tr><td><%# Eval("AbroadOrderNo") %></td><td><%# Eval("TransportCompanyName") %></td><td><%# Eval("Credit") %></td><td><%# Eval("CurrencyCode") %></td><td><%# Eval("TaxRate") %></td><td><asp:LinkButton ID="lbnRemove" runat="server" OnClick="lbnRemove_click" CommandArgument='<%# Eval("FeeID") %>' Text="移除"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:TextBox ID="txtRate" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtTotalAmount" runat="server"></asp:TextBox>
    <asp:HiddenField ID="hfTotalUsdAmount" runat="server" />
    <asp:HiddenField ID="hfTotalRmbAmount" runat="server" />
    <mellatec:DateTimePicker ID="dtPayOn" runat="server"></mellatec:DateTimePicker>
    <mellatec:PayAccountDropDownList ID="payAccount" runat="server"></mellatec:PayAccountDropDownList>
    <asp:Button ID="btSave" runat="server" OnClick="btnSave_Click"></asp:Button>
</asp:Content>
