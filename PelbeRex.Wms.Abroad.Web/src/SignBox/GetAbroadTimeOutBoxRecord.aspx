<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GetAbroadTimeOutBoxRecord.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.GetAbroadTimeOutBoxRecord" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server" OnSelectedIndexChanged="ddlWarehouse_SelectedIndexChanged" AutoPostBack="true"></mellatec:UserWarehousesDropDownList>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <mellatec:LodaReportViewer ID="LodaReportViewer1" runat="server"></mellatec:LodaReportViewer>
</asp:Content>
