<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="OnlineBoxConfirmFee.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Box.OnlineBoxConfirmFee" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtBoxNO" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtTransferNO" runat="server"></asp:TextBox>
    <mellatec:DatePicker ID="dpFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dpTo" runat="server"></mellatec:DatePicker>
    <asp:RadioButtonList ID="rblStatus" runat="server" AutoPostBack="true" OnSelectedIndexChanged="rblStatus_SelectedIndexChanged"></asp:RadioButtonList>
    <mellatec:Button ID="btnQuery" runat="server" OnClick="btnQuery_Click"></mellatec:Button>
    <mellatec:PageTitle ID="pgTitleSelect" runat="server"></mellatec:PageTitle>
    <asp:Repeater ID="rptClaim" runat="server" OnItemDataBound="rptClaim_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><input type="checkbox" id="cbItem" runat="server" /><asp:HiddenField ID="hfId" runat="server" Value='<%# Eval("BoxId") %>'></asp:HiddenField></td><td><%# Eval("BoxSerialNo") %></td><td><%# Eval("TransferNo") %></td><td><%# Eval("Status") %></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("CNForkliftFee") %></td><td><%# Eval("KHForkliftFee") %></td><td><%# Eval("ShouldIncomeCN2THFreightAmount") %></td><td><%# Eval("ShouldIncomeTH2THFreightAmount") %></td><td><%# Eval("CreateOn") %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
    <asp:Button ID="btnBatchConfirm" runat="server" Text="批量确认" OnClick="btnBatchConfirm_Click"></asp:Button>
</asp:Content>
