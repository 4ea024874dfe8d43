<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="InvoiceDetails.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.InvoiceDetails" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
        <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
        <asp:Repeater ID="rptList" runat="server">
            <HeaderTemplate><table></HeaderTemplate>
            <ItemTemplate>
                <tr><td><%# Eval("CustomerCode") %></td><td><%# Eval("BoxSerialNo") %></td><td><%# Eval("InterFreight") %></td><td><%# Eval("LocalFreight") %></td><td><%# Eval("InsureanceFreight") %></td><td><%# Eval("CnForkLift") %></td><td><%# Eval("KhForkLift") %></td><td><%# Eval("Other") %></td><td><%# Eval("CurrencyCode") %></td></tr>
            </ItemTemplate>
            <FooterTemplate></table></FooterTemplate>
        </asp:Repeater>
    </form>
</body>
</html>
