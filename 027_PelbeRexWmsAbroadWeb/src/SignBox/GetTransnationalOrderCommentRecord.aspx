<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GetTransnationalOrderCommentRecord.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.GetTransnationalOrderCommentRecord" %>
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
