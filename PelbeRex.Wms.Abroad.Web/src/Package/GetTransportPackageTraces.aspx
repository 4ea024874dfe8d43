<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GetTransportPackageTraces.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Package.GetTransportPackageTraces" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:ScriptManager ID="sm" runat="server"></asp:ScriptManager>
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtExpressNo" runat="server"></asp:TextBox>
    <asp:Button ID="btnquery" runat="server" OnClick="btnquery_Click"></asp:Button>
    <mellatec:LodaReportViewer ID="lrv" runat="server"></mellatec:LodaReportViewer>
    <asp:RadioButtonList ID="rblTypeId" runat="server"></asp:RadioButtonList>
</asp:Content>
