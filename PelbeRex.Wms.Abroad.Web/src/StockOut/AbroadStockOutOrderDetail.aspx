<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AbroadStockOutOrderDetail.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.StockOut.AbroadStockOutOrderDetail" %>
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
