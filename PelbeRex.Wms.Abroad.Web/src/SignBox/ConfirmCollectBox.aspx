<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ConfirmCollectBox.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.ConfirmCollectBox" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtCollectSerialNo" runat="server"></asp:TextBox>
    <asp:Button ID="btnSerach" runat="server"></asp:Button>
    <asp:Label ID="labCount" runat="server"></asp:Label>
    <asp:Repeater ID="rptBoxList" runat="server" OnItemCommand="rptBoxList_ItemCommand">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("SerialNo") %></td><td><%# Eval("CtwOrderNo") %></td><td><%# Eval("WarehouseName") %></td><td><%# Eval("FreightType") %></td><td><%# Eval("Weight") %></td><td><%# Eval("Volume") %></td><td><%# Eval("CreatedOn") %></td><td><asp:LinkButton ID="lbnDelete" runat="server" CommandName="delete" CommandArgument='<%# Eval("CollectUniqueId") %>' Text="移除"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
</asp:Content>
