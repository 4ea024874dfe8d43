<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="OtherWare2CollectBoxList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.CTWOrder.OtherWare2CollectBoxList" MasterPageFile="~/CTWOrder/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:DatePicker ID="dtFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dtTo" runat="server"></mellatec:DatePicker>
    <asp:RadioButtonList ID="rblDateTypeId" runat="server" RepeatDirection="Horizontal">
        <asp:ListItem Value="1" Selected="True">签收日期</asp:ListItem>
        <asp:ListItem Value="2">集包日期</asp:ListItem>
    </asp:RadioButtonList>
    <mellatec:UserWarehousesDropDownList ID="ddlWare" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlWare_SelectedIndexChanged"></mellatec:UserWarehousesDropDownList>
    <mellatec:DictionaryRadios ID="rblTypeId" runat="server" Dictionary="TransnationalFreightTypes" IsShowAllAtFirst="true" IsFirstSelected="true"></mellatec:DictionaryRadios>
    <asp:TextBox ID="txtVipCode" runat="server"></asp:TextBox>
    <asp:RadioButtonList ID="rblIsPay" runat="server" RepeatDirection="Horizontal">
        <asp:ListItem Value="" Selected="True">全部</asp:ListItem>
        <asp:ListItem Value="0">未扣费</asp:ListItem>
        <asp:ListItem Value="1">已扣费</asp:ListItem>
    </asp:RadioButtonList>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtAbroadOrderNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtCollectNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtPage" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <asp:Label ID="litSureCount" runat="server"></asp:Label>
    <asp:Label ID="labTotalSettlement" runat="server"></asp:Label>
    <asp:Label ID="labOther" runat="server"></asp:Label>
    <asp:Label ID="labWeight" runat="server"></asp:Label>
    <asp:Label ID="labVolume" runat="server"></asp:Label>
    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound" OnItemCommand="rptList_ItemCommand">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><input type="checkbox" id="cbitem" runat="server" /><asp:HiddenField ID="hfUniqueId" runat="server" Value='<%# Eval("UniqueId") %>' /><asp:HiddenField ID="hfCollectId" runat="server" Value='<%# Eval("CollectId") %>' /></td><td><%# Eval("CollectSerialNo") %></td><td><%# Eval("CTWOrderNo") %></td><td><%# Eval("AbroadOrderNo") %></td><td><%# Eval("VipCode") %></td><td><%# Eval("TargetWarehouseName") %></td><td><%# Eval("BoxWeight") %></td><td><%# Eval("BoxVolume") %></td><td><%# Eval("SettlementCost") %></td><td><%# Eval("SignInOn") %></td><td><%# Eval("PayFreightOn") %></td><td><asp:LinkButton ID="lbnDetail" runat="server" CommandName="detail" CommandArgument='<%# Eval("UniqueId") %>'>详情</asp:LinkButton> <asp:LinkButton ID="lbnGeneratePrice" runat="server" CommandName="GeneratePrice" CommandArgument='<%# Eval("CollectSerialNo") %>'>生成价格</asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Button ID="btnCutFreight" runat="server" OnClick="btnCutFreight_Click"></asp:Button>
    <input type="button" id="btnsend" runat="server" />
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
    <asp:DropDownList ID="drCompanyId" runat="server"></asp:DropDownList>
    <asp:TextBox ID="txtexpress" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtAddress" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtReceiverName" runat="server"></asp:TextBox>
    <asp:TextBox ID="txttel" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtMobile" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtRemark" runat="server"></asp:TextBox>
    <mellatec:DictionaryRadioList ID="rdlPay" runat="server" TypeId="DeliveryPayment"></mellatec:DictionaryRadioList>
    <asp:TextBox ID="txtAmount" runat="server"></asp:TextBox>
    <asp:HiddenField ID="hfFeeAmount" runat="server" />
    <asp:Button ID="btnIn" runat="server" OnClick="btnIn_Click"></asp:Button>
</asp:Content>
