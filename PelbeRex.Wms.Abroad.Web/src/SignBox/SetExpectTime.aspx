<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SetExpectTime.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.SetExpectTime" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Label ID="lbSerialNo" runat="server"></asp:Label>
    <mellatec:DateTimePicker ID="dtTime" runat="server"></mellatec:DateTimePicker>
    <asp:Button ID="btnSave" runat="server" OnClick="btnSave_Click"></asp:Button>
</asp:Content>
