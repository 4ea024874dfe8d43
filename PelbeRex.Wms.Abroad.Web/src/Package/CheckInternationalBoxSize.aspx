<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CheckInternationalBoxSize.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Package.CheckInternationalBoxSize" MasterPageFile="~/Package/package.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Literal ID="litSerialNo" runat="server"></asp:Literal>
    <asp:TextBox ID="txtCustomerCode" runat="server"></asp:TextBox>
    <mellatec:Button ID="lbnChange" runat="server" OnClick="btnChange_Click"></mellatec:Button>
    <asp:TextBox ID="txtWeight" runat="server"></asp:TextBox>
    <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="txtWeight" ValidationExpression="\d+(\.\d+)?"></asp:RegularExpressionValidator>
    <asp:TextBox ID="txtBoxLength" runat="server"></asp:TextBox>
    <asp:RegularExpressionValidator ID="RegularExpressionValidator3" runat="server" ControlToValidate="txtBoxLength" ValidationExpression="\d+(\.\d+)?"></asp:RegularExpressionValidator>
    <asp:TextBox ID="txtBoxWidth" runat="server"></asp:TextBox>
    <asp:RegularExpressionValidator ID="RegularExpressionValidator4" runat="server" ControlToValidate="txtBoxWidth" ValidationExpression="\d+(\.\d+)?"></asp:RegularExpressionValidator>
    <asp:TextBox ID="txtBoxHeight" runat="server"></asp:TextBox>
    <asp:RegularExpressionValidator ID="RegularExpressionValidator5" runat="server" ControlToValidate="txtBoxHeight" ValidationExpression="\d+(\.\d+)?"></asp:RegularExpressionValidator>
    <mellatec:Button ID="btSave" runat="server" OnClick="btSave_Click"></mellatec:Button>
</asp:Content>
