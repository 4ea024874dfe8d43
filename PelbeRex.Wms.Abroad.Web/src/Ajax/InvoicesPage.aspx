<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="InvoicesPage.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Ajax.InvoicesPage" %>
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
