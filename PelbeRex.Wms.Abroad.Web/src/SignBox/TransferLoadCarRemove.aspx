<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TransferLoadCarRemove.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.TransferLoadCarRemove" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtRemoveReason" runat="server"></asp:TextBox>
    <asp:Button ID="btnLoadCar" runat="server" Text="移除" OnClick="btnLoadCar_Click" />
    <asp:Button ID="btnRemoveList" runat="server" Text="移除记录" OnClick="btnRemoveList_Click" />
</asp:Content>
