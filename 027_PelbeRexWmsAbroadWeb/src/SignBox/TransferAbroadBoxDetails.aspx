<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TransferAbroadBoxDetails.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.TransferAbroadBoxDetails" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:Button ID="btnCheck" runat="server" OnClick="btnCheck_Click"></asp:Button>
    <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound"></asp:Repeater>
</asp:Content>
