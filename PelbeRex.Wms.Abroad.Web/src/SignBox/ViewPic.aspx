<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ViewPic.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.ViewPic" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Image ID="Image1" runat="server"></asp:Image>
    </form>
</body>
</html>
