<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TransportBoxRePrice.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.TransportBoxRePrice" %>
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
