<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AbroadReceiveFreightEdit.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.CTWOrder.AbroadReceiveFreightEdit" MasterPageFile="~/CTWOrder/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Literal ID="litSignInOn" runat="server"></asp:Literal>
    <asp:RadioButtonList ID="rblCompany" runat="server"></asp:RadioButtonList>
    <asp:TextBox ID="txtFreightAmount" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtFreight" runat="server"></asp:TextBox>
    <asp:DropDownList ID="ddlCurrency" runat="server"></asp:DropDownList>
    <asp:TextBox ID="txtWeight" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtVolume" runat="server"></asp:TextBox>
    <asp:Button ID="btSave" runat="server" OnClick="btSave_Click"></asp:Button>
</asp:Content>
