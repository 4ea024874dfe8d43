<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="BankAccountNo.ascx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Ajax.BankAccountNo" %>
<asp:TextBox ID="search" runat="server"></asp:TextBox>
