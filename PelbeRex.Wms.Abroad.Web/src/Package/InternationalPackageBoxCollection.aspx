<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="InternationalPackageBoxCollection.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Package.InternationalPackageBoxCollection" MasterPageFile="~/Package/package.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtBoxSerialNo" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <asp:Label ID="litSureCount" runat="server"></asp:Label>
    <asp:Literal ID="litTarehouseName" runat="server"></asp:Literal>
    <asp:Literal ID="litFreightType" runat="server"></asp:Literal>
    <asp:Label ID="litTotalWeight" runat="server"></asp:Label>
    <asp:Repeater ID="rptBoxList" runat="server" OnItemDataBound="rptBoxList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("RowNum") %></td><td><%# Eval("SerailNo") %></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("VipCode") %></td><td><%# Eval("E3SubCataName") %></td><td><%# Eval("Weight") %></td><td><%# Eval("Size") %></td><td><asp:HiddenField ID="hfBoxId" runat="server" Value='<%# Eval("BoxId") %>' /><asp:LinkButton ID="lbnRemove" runat="server" OnClick="lbnRemove_click" CommandArgument='<%# Eval("BoxId") %>' Text="取消"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:HiddenField ID="hfTargetwarehouseId" runat="server" />
    <asp:HiddenField ID="hfCalFreightTypeId" runat="server" />
    <asp:HiddenField ID="hfWebsiteId" runat="server" />
    <asp:HiddenField ID="hfWarehouseId" runat="server" />
    <asp:HiddenField ID="hfIsAgent" runat="server" />
    <asp:HiddenField ID="hfCaluType" runat="server" />
    <table>
        <tr id="tr_size" runat="server"><td><asp:TextBox ID="txtLong" runat="server"></asp:TextBox><asp:TextBox ID="txtWidth" runat="server"></asp:TextBox><asp:TextBox ID="txtHeight" runat="server"></asp:TextBox></td></tr>
        <tr id="tr_volume" runat="server"><td><asp:TextBox ID="txtVolume" runat="server"></asp:TextBox></td></tr>
    </table>
    <asp:TextBox ID="txtWeight" runat="server"></asp:TextBox>
    <asp:RadioButtonList ID="rblFreightType" runat="server"></asp:RadioButtonList>
    <asp:RadioButtonList ID="rblCollectBoxType" runat="server"></asp:RadioButtonList>
    <asp:RadioButtonList ID="rblCollectGoodType" runat="server"></asp:RadioButtonList>
    <asp:Button ID="btnSave" runat="server" OnClick="btnSave_Click"></asp:Button>
</asp:Content>
