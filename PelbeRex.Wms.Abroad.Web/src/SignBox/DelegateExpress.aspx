<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DelegateExpress.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.DelegateExpress" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
        <asp:Literal ID="ltrCustomerOrderNo" runat="server"></asp:Literal>
        <asp:Literal ID="ltrCustomer" runat="server"></asp:Literal>
        <asp:DropDownList ID="ddlCompany" runat="server"></asp:DropDownList>
        <asp:TextBox ID="txtExpressNo" runat="server"></asp:TextBox>
        <asp:TextBox ID="txtReceiverName" runat="server"></asp:TextBox>
        <asp:DropDownList ID="ddlRegion" runat="server" OnSelectedIndexChanged="ddlRegion_SelectedIndexChanged" AutoPostBack="true"></asp:DropDownList>
        <asp:DropDownList ID="ddlProvice" runat="server" OnSelectedIndexChanged="ddlProvice_SelectedIndexChanged" AutoPostBack="true"></asp:DropDownList>
        <asp:DropDownList ID="ddlCity" runat="server" OnSelectedIndexChanged="ddlCity_SelectedIndexChanged" AutoPostBack="true"></asp:DropDownList>
        <asp:DropDownList ID="ddlDistrict" runat="server"></asp:DropDownList>
        <asp:TextBox ID="txtAddress" runat="server"></asp:TextBox>
        <asp:TextBox ID="txtMobile" runat="server"></asp:TextBox>
        <asp:TextBox ID="txtTel" runat="server"></asp:TextBox>
        <asp:TextBox ID="txtPostalcode" runat="server"></asp:TextBox>
        <asp:TextBox ID="txtFreight" runat="server"></asp:TextBox>
        <asp:DropDownList ID="ddlCurrencyCode" runat="server"></asp:DropDownList>
        <asp:TextBox ID="txtRemark" runat="server"></asp:TextBox>
        <asp:Button ID="btSave" runat="server" OnClick="btSave_Click"></asp:Button>
    </form>
</body>
</html>
