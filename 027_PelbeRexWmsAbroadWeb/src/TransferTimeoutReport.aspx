<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TransferTimeoutReport.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.TransferTimeoutReport" %>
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
