<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="BoxNodeTrace.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.BoxNodeTrace" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:GalrenexReportViewer ID="GalrenexReportViewer1" runat="server"></mellatec:GalrenexReportViewer>
    <asp:TextBox ID="txtBoxNo" runat="server"></asp:TextBox>
</asp:Content>
