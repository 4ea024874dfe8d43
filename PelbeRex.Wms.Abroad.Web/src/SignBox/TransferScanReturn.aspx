<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TransferScanReturn.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.TransferScanReturn" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:DropDownList ID="ddlRemoveReason" runat="server"></asp:DropDownList>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:Button ID="btnScan" runat="server" Text="扫描" OnClick="btnScan_Click" />
</asp:Content>
