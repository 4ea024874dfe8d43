<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ScanProblemOrder.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.ScanProblemOrder" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <mellatec:DictionaryRadioList ID="ddlReason" runat="server" TypeId="ProblemOrderReason"></mellatec:DictionaryRadioList>
    <asp:TextBox ID="txtRemark" runat="server"></asp:TextBox>
    <asp:Button ID="btnSave" runat="server" OnClick="btnSave_Click"></asp:Button>
</asp:Content>
