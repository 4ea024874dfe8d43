<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AbroadChoseQc.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.AbroadChoseQc" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:RadioButtonList ID="rblStorage" runat="server"></asp:RadioButtonList>
    <asp:Button ID="button" runat="server" OnClick="button_Click"></asp:Button>
</asp:Content>
