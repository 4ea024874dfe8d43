<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ModifyThirdPartTransnation.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.ModifyThirdPartTransnation" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:Button ID="btnClick" runat="server" OnClick="btnClick_Click"></asp:Button>
    <asp:RadioButtonList ID="rblType" runat="server" AutoPostBack="true" OnSelectedIndexChanged="rblType_SelectedIndexChanged">
        <asp:ListItem Value="1" Selected="True">第三方</asp:ListItem>
        <asp:ListItem Value="2">快递</asp:ListItem>
    </asp:RadioButtonList>
    <table>
        <tr id="tr_third" runat="server"><td><asp:TextBox ID="txtExpressNo" runat="server"></asp:TextBox><asp:Button ID="btnSubmit" runat="server"></asp:Button></td></tr>
        <tr id="tr_express_ware" runat="server"><td><asp:DropDownList ID="ddlUserWare" runat="server"></asp:DropDownList></td></tr>
        <tr id="tr_express_name" runat="server"><td><asp:TextBox ID="txtReceiver" runat="server"></asp:TextBox></td></tr>
        <tr id="tr_express_mobile" runat="server"><td><asp:TextBox ID="txtReceMobile" runat="server"></asp:TextBox></td></tr>
        <tr id="tr_express_address" runat="server"><td><asp:TextBox ID="txtReceAddress" runat="server"></asp:TextBox></td></tr>
        <tr id="tr_express_type" runat="server"><td><asp:RadioButtonList ID="rblPayType" runat="server"></asp:RadioButtonList></td></tr>
        <tr id="tr_express_item" runat="server"><td>
            <asp:Repeater ID="rptPackage" runat="server" OnItemCommand="rptPackage_ItemCommand" OnItemDataBound="rptPackage_ItemDataBound">
                <HeaderTemplate><table></HeaderTemplate>
                <ItemTemplate>
                    <tr><td><asp:HiddenField ID="hfUniqueId" runat="server" Value='<%# Eval("UniqueId") %>' /><asp:TextBox ID="txtPacName" runat="server" Text='<%# Eval("ItemName") %>'></asp:TextBox></td><td><asp:TextBox ID="txtCount" runat="server" Text='<%# Eval("PackageCount") %>'></asp:TextBox></td><td><asp:TextBox ID="txtLength" runat="server" Text='<%# Eval("PackageLength") %>'></asp:TextBox></td><td><asp:TextBox ID="txtWidth" runat="server" Text='<%# Eval("PackageWidth") %>'></asp:TextBox></td><td><asp:TextBox ID="txtHeight" runat="server" Text='<%# Eval("PackageHeight") %>'></asp:TextBox></td><td><asp:TextBox ID="txtWeight" runat="server" Text='<%# Eval("TotalWeight") %>'></asp:TextBox></td><td><asp:LinkButton ID="lbnAdd" runat="server" CommandName="add" CommandArgument='<%# Eval("UniqueId") %>'></asp:LinkButton><asp:LinkButton ID="lbnDelete" runat="server" CommandName="delete" CommandArgument='<%# Eval("UniqueId") %>'></asp:LinkButton></td></tr>
                </ItemTemplate>
                <FooterTemplate></table></FooterTemplate>
            </asp:Repeater>
        </td></tr>
        <tr id="tr_express_flag" runat="server"><td><asp:Button ID="btnExpress" runat="server"></asp:Button></td></tr>
    </table>
    <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("SerialNo") %></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("Name") %></td><td><%# Eval("Mobile") %></td><td><%# Eval("Address") %></td><td><asp:LinkButton ID="lbnDelete" runat="server" CommandName="delete" CommandArgument='<%# Eval("ID") %>'></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
</asp:Content>
