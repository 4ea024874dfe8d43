<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SDP_GetAbroadTransferLoadCarInfoReport.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.SDP_GetAbroadTransferLoadCarInfoReport" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:GalrenexReportViewer ID="GalrenexReportViewer1" runat="server"></mellatec:GalrenexReportViewer>
    <mellatec:DatePicker ID="dpFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dpTo" runat="server"></mellatec:DatePicker>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <mellatec:UserFrontWebsitesDropDownList ID="ddlWebsiteId" runat="server"></mellatec:UserFrontWebsitesDropDownList>
</asp:Content>
