<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CollectTransportBox.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Package.CollectTransportBox" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
        <asp:HiddenField ID="hfPackageUniqueId" runat="server" />
        <asp:HiddenField ID="hfBoxType" runat="server" />
        <asp:HiddenField ID="hfIsBrand" runat="server" />
        <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound">
            <HeaderTemplate><table></HeaderTemplate>
            <ItemTemplate>
                <tr><td><asp:Literal ID="litSort" runat="server"></asp:Literal><asp:HiddenField ID="hfUniqueId" runat="server" Value='<%# Eval("UniqueId") %>' /></td><td><%# Eval("ExpressNo") %></td><td><%# Eval("CustomerCode") %></td><td><asp:Literal ID="litFreightType" runat="server"></asp:Literal></td><td><asp:Literal ID="litCompayName" runat="server"></asp:Literal></td><td><asp:Literal ID="litAddress" runat="server"></asp:Literal></td><td><asp:Literal ID="litModifiedOn" runat="server" Text='<%# Eval("ModifiedOn", "{0:yyyy-MM-dd HH:mm:ss.fff}") %>'></asp:Literal></td></tr>
            </ItemTemplate>
            <FooterTemplate></table></FooterTemplate>
        </asp:Repeater>
        <asp:TextBox ID="txtLong" runat="server"></asp:TextBox>
        <asp:TextBox ID="txtWidth" runat="server"></asp:TextBox>
        <asp:TextBox ID="txtHeight" runat="server"></asp:TextBox>
        <asp:TextBox ID="txtWeight" runat="server"></asp:TextBox>
        <asp:TextBox ID="txtCN2THFreightAmount" runat="server"></asp:TextBox>
        <asp:LinkButton ID="lbnCN2THFreight" runat="server" OnClick="lbnCN2THFreight_Click">中泰运费</asp:LinkButton>
        <asp:TextBox ID="txtTH2THFreightAmount" runat="server"></asp:TextBox>
        <mellatec:Button ID="btnSave" runat="server" OnClick="btnSave_Click"></mellatec:Button>
    </form>
</body>
</html>
