<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TransportBoxRePrice.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.TransportBoxRePrice" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
        <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
        <asp:Literal ID="litSerialNo" runat="server"></asp:Literal>
        <asp:Literal ID="litCustomerCode" runat="server"></asp:Literal>
        <asp:Literal ID="litFreight" runat="server"></asp:Literal>
        <asp:Literal ID="litSettPrice" runat="server"></asp:Literal>
        <asp:TextBox ID="txtFreight" runat="server"></asp:TextBox>
        <asp:Button ID="btSave" runat="server" OnClick="btSave_Click"></asp:Button>
    </form>
</body>
</html>
