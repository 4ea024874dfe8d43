<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TransferTimeoutReport.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.TransferTimeoutReport" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
        <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
        <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
        <mellatec:DatePicker ID="dpFrom" runat="server"></mellatec:DatePicker>
        <mellatec:DatePicker ID="dpTo" runat="server"></mellatec:DatePicker>
        <asp:DropDownList ID="ddlWarehouse" runat="server"></asp:DropDownList>
        <asp:RadioButtonList ID="rblSort" runat="server"></asp:RadioButtonList>
        <asp:RadioButtonList ID="rblIsAsc" runat="server"></asp:RadioButtonList>
        <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
        <mellatec:LodaReportViewer ID="LodaReportViewer1" runat="server"></mellatec:LodaReportViewer>
    </form>
</body>
</html>
