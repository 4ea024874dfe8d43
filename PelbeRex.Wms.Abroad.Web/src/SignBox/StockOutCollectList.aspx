<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="StockOutCollectList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.StockOutCollectList" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
