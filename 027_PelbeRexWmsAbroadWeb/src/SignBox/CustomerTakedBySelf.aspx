<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CustomerTakedBySelf.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.CustomerTakedBySelf" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
        <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound"></asp:Repeater>
        <asp:Button ID="btSave" runat="server"></asp:Button>
    </form>
</body>
</html>
