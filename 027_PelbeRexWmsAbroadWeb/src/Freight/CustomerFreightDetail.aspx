<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CustomerFreightDetail.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Freight.CustomerFreightDetail" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound"></asp:Repeater>
    </form>
</body>
</html>
