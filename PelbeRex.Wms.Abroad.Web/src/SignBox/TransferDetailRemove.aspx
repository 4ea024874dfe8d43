<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TransferDetailRemove.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.TransferDetailRemove" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <a id="A1" runat="server"></a>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Repeater ID="rptCollect" runat="server">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("BusinessNO") %></td><td><%# Eval("BusinessType") %></td><td><%# Eval("RemoveReason") %></td><td><%# Eval("ModifiedByName") %></td><td><%# Eval("ModifiedOn") %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
