<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TransportBoxList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.CTWOrder.TransportBoxList" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Repeater ID="rptList" runat="server"></asp:Repeater>
    </form>
</body>
</html>
