<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DeliveryServiceExpress.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.DeliveryServiceExpress" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtSerialNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtCustomerCode" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:RadioButtonList ID="rblTypeId" runat="server"><asp:ListItem Value="" Text="全部" Selected="True"></asp:ListItem><asp:ListItem Value="1" Text="转运箱"></asp:ListItem><asp:ListItem Value="2" Text="订单箱"></asp:ListItem></asp:RadioButtonList>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <mellatec:Button ID="btnQuery" runat="server" OnClick="btnQuery_Click"></mellatec:Button>
    <asp:Repeater ID="rptClaim" runat="server" OnItemDataBound="rptClaim_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("SerialNo") %></td><td><%# Eval("OrderNo") %></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("StorageCode") %></td><td><%# Eval("InterFreight") %></td><td><%# Eval("AbroadFreight") %></td><td><%# Eval("Address") %></td><td><asp:LinkButton ID="lbnAddList" runat="server" CommandArgument='<%# Eval("SerialNo") %>' OnClick="lbnAddList_Click"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
    <asp:Repeater ID="rptBoxList" runat="server">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("SerialNo") %></td><td><%# Eval("OrderNo") %></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("StorageCode") %></td><td><%# Eval("AbroadFreight") %></td><td><%# Eval("Address") %></td><td><asp:LinkButton ID="lbnRemove" runat="server" Text="移除" CommandArgument='<%# Eval("SerialNo") %>' OnClick="lbnRemove_click"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:HiddenField ID="hfCustomerCode" runat="server"></asp:HiddenField>
    <asp:Literal ID="litCustomerCode" runat="server"></asp:Literal>
    <asp:Literal ID="litCustomerName" runat="server"></asp:Literal>
    <asp:DropDownList ID="ddlCompany" runat="server"></asp:DropDownList>
    <asp:TextBox ID="txtExpressNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtReceiverName" runat="server"></asp:TextBox>
    <asp:DropDownList ID="ddlRegion" runat="server" OnSelectedIndexChanged="ddlRegion_SelectedIndexChanged" AutoPostBack="true"></asp:DropDownList>
    <asp:DropDownList ID="ddlProvice" runat="server" OnSelectedIndexChanged="ddlProvice_SelectedIndexChanged" AutoPostBack="true"></asp:DropDownList>
    <asp:DropDownList ID="ddlCity" runat="server" OnSelectedIndexChanged="ddlCity_SelectedIndexChanged" AutoPostBack="true"></asp:DropDownList>
    <asp:DropDownList ID="ddlDistrict" runat="server"></asp:DropDownList>
    <asp:TextBox ID="txtAddress" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtMobile" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtPostalcode" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtFreight" runat="server"></asp:TextBox>
    <asp:CheckBox ID="cbPay" runat="server" OnCheckedChanged="cbPay_CheckedChanged" AutoPostBack="true"></asp:CheckBox>
    <table><tr id="disTr" runat="server"><td><asp:Literal ID="litHasFreight" runat="server"></asp:Literal></td><td><asp:TextBox ID="txtFrightAmount" runat="server"></asp:TextBox></td></tr></table>
    <asp:DropDownList ID="ddlCurrencyCode" runat="server"></asp:DropDownList>
    <asp:TextBox ID="txtRemark" runat="server"></asp:TextBox>
    <asp:Button ID="btSave" runat="server" OnClick="btSave_Click"></asp:Button>
</asp:Content>
