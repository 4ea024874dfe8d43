<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AbroadBatchConfirmReceive.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.CTWOrder.AbroadBatchConfirmReceive" MasterPageFile="~/CTWOrder/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtCollectSerialNo" runat="server"></asp:TextBox>
    <asp:Button ID="btnSerach" runat="server" Text="扫描" OnClick="btnSerach_Click"></asp:Button>
    <asp:Label ID="labCount" runat="server"></asp:Label>
    <asp:Repeater ID="rptBoxList" runat="server">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><asp:HiddenField ID="hfId" runat="server" Value='<%# Eval("CollectUniqueId") %>'></asp:HiddenField><%# Eval("SerialNo") %></td><td><%# Eval("CtwOrderNo") %></td><td><%# Eval("FreightType") %></td><td><%# Eval("WarehouseName") %></td><td><%# Eval("Weight") %></td><td><%# Eval("Volume") %></td><td><asp:LinkButton ID="lbnRemove" runat="server" Text="移除" CommandArgument='<%# Eval("CollectUniqueId") %>' OnClick="lbnRemove_Click"></asp:LinkButton></td></tr>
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
    <mellatec:DictionaryRadioList ID="rblCompany" runat="server" TypeId="AbroadCompany"></mellatec:DictionaryRadioList>
    <asp:TextBox ID="txtWeight" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtVolume" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtRemark" runat="server"></asp:TextBox>
    <asp:Button ID="btSave" runat="server" Text="保存" OnClick="btSave_Click"></asp:Button>
</asp:Content>
