<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AbroadConfirmReceived.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.CTWOrder.AbroadConfirmReceived" MasterPageFile="~/CTWOrder/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <mellatec:DatePicker ID="dpFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dpTo" runat="server"></mellatec:DatePicker>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <mellatec:DictionaryRadios ID="rblTypeId" runat="server" Dictionary="TransnationalFreightTypes"></mellatec:DictionaryRadios>
    <asp:RadioButtonList ID="rblSure" runat="server"><asp:ListItem Value="" Text="全部"></asp:ListItem><asp:ListItem Value="0" Text="未确认" Selected="True"></asp:ListItem><asp:ListItem Value="1" Text="已确认"></asp:ListItem></asp:RadioButtonList>
    <asp:CheckBox ID="cbNoPage" runat="server"></asp:CheckBox>
    <mellatec:Button ID="btnQuery" runat="server" OnClick="btnQuery_Click"></mellatec:Button>
    <asp:Repeater ID="rptClaim" runat="server" OnItemDataBound="rptClaim_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><input type="checkbox" id="cbItem" runat="server" /></td><td><%# Eval("SerialNo") %></td><td><%# Eval("CtwOrderNo") %></td><td><%# Eval("FreightType") %></td><td><%# Eval("Weight") %></td><td><%# Eval("Volume") %></td><td><%# Eval("CreatedOn") %></td><td><%# Eval("RecordId") %></td><td><asp:LinkButton ID="lbnAddList" runat="server" CommandArgument='<%# Eval("CollectUniqueId") %>'></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
    <asp:TextBox ID="txtCollectSerialNo" runat="server"></asp:TextBox>
    <asp:Button ID="btnClick" runat="server" Text="扫描" OnClick="btnClick_Click"></asp:Button>
    <mellatec:Button ID="btnPiAdd" runat="server"></mellatec:Button>
    <mellatec:Button ID="btnAllRemove" runat="server" Text="全部移除" OnClick="btnAllRemove_Click"></mellatec:Button>
    <asp:Repeater ID="rptBoxList" runat="server">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><asp:HiddenField ID="hfId" runat="server" Value='<%# Eval("CollectUniqueId") %>'></asp:HiddenField><%# Eval("SerialNo") %></td><td><%# Eval("CtwOrderNo") %></td><td><%# Eval("FreightType") %></td><td><%# Eval("Weight") %></td><td><%# Eval("Volume") %></td><td><asp:LinkButton ID="lbnRemove" runat="server" Text="移除" CommandArgument='<%# Eval("CollectUniqueId") %>' OnClick="lbnRemove_click"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:HiddenField ID="hfFreightType" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfWarehouse" runat="server"></asp:HiddenField>
    <asp:Literal ID="litCount" runat="server"></asp:Literal>
    <asp:Literal ID="litWeight" runat="server"></asp:Literal>
    <asp:Literal ID="litVolume" runat="server"></asp:Literal>
    <mellatec:DatePicker ID="dpReceiveOn" runat="server"></mellatec:DatePicker>
    <asp:DropDownList ID="ddlStorageId" runat="server"></asp:DropDownList>
    <asp:RadioButtonList ID="rblCompany" runat="server"></asp:RadioButtonList>
    <asp:TextBox ID="txtWeight" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtVolume" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtRemark" runat="server"></asp:TextBox>
    <mellatec:Button ID="btSave" runat="server" OnClick="btSave_Click"></mellatec:Button>
</asp:Content>
