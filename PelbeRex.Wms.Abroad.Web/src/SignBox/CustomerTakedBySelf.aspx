<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CustomerTakedBySelf.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.CustomerTakedBySelf" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
        <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound">
            <HeaderTemplate><table></HeaderTemplate>
            <ItemTemplate>
                <tr><td><%# Eval("BoxSerialNo") %></td><td><asp:Literal ID="litCustomerName" runat="server"></asp:Literal><asp:Literal ID="litCode" runat="server"></asp:Literal></td></tr>
            </ItemTemplate>
            <FooterTemplate></table></FooterTemplate>
        </asp:Repeater>
        <asp:Button ID="btSave" runat="server"></asp:Button>
    </form>
</body>
</html>
