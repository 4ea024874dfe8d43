<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TransportBoxSettingAudit.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.TransportBoxSettingAudit" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <table>
        <tr><td><asp:Literal ID="litSerialNo" runat="server"></asp:Literal></td><td><asp:Literal ID="litInfo" runat="server"></asp:Literal></td></tr>
        <tr><td><asp:Literal ID="litLastWeight" runat="server"></asp:Literal></td><td><asp:Literal ID="litWeight" runat="server"></asp:Literal></td></tr>
        <tr><td><asp:Literal ID="litLastVolume" runat="server"></asp:Literal></td><td><asp:Literal ID="litVolume" runat="server"></asp:Literal></td></tr>
        <tr><td><asp:Literal ID="litLastSize" runat="server"></asp:Literal></td><td><asp:Literal ID="litSize" runat="server"></asp:Literal></td></tr>
        <tr><td><asp:Literal ID="litLastInterFreightAmount" runat="server"></asp:Literal></td><td><asp:Literal ID="litInterFreightAmount" runat="server"></asp:Literal></td></tr>
    </table>
    <asp:Image ID="img" runat="server"></asp:Image>
    <asp:TextBox ID="txtRemark" runat="server"></asp:TextBox>
    <asp:Button ID="btnCheck" runat="server" OnClick="btnCheck_Click" Text="国内确认"></asp:Button>
    <asp:Button ID="btnPass" runat="server" OnClick="btnPass_Click"></asp:Button>
    <asp:Button ID="btnPassNot" runat="server" OnClick="btnPassNot_Click"></asp:Button>
</asp:Content>
