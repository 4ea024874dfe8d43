<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AbroadReceiveUnSignBoxDetails_mellatec.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.CTWOrder.AbroadReceiveUnSignBoxDetails" MasterPageFile="~/CTWOrder/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:GalrenexReportViewer ID="GalrenexReportViewer1" runat="server"></mellatec:GalrenexReportViewer>
</asp:Content>
