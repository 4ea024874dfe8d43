<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="FreightDelayChargeEdit.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Freight.FreightDelayChargeEdit" MasterPageFile="~/Freight/Freight.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Literal ID="litOrderNo" runat="server"></asp:Literal>
    <asp:Label ID="labCustomerCode" runat="server"></asp:Label>
    <asp:Literal ID="litRank" runat="server"></asp:Literal>
    <asp:HiddenField ID="hfModifiedOn" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfRankId" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfMallId" runat="server"></asp:HiddenField>
    <mellatec:DictionaryRadios ID="rblTransnationalFreightMode" runat="server" Dictionary="TransnationalFreightModes"></mellatec:DictionaryRadios>
    <mellatec:DictionaryRadios ID="rblFreightCalculateMode" runat="server" Dictionary="FreightCalculateModes"></mellatec:DictionaryRadios>
    <mellatec:DictionaryRadios ID="rblItemFreightType" runat="server" Dictionary="ItemFreightTypes"></mellatec:DictionaryRadios>
    <asp:CheckBox ID="cbIsBrandItem" runat="server"></asp:CheckBox>
    <asp:TextBox ID="txtBoxWeight" runat="server" OnTextChanged="txtBoxWeight_TextChanged" AutoPostBack="true"></asp:TextBox>
    <asp:TextBox ID="txtVolume" runat="server" OnTextChanged="txtVolume_TextChanged" AutoPostBack="true"></asp:TextBox>
    <asp:TextBox ID="txtDiscount" runat="server" OnTextChanged="txtDiscount_TextChanged" AutoPostBack="true"></asp:TextBox>
    <asp:TextBox ID="txtCN2THFreightAmount" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtTH2THFreightAmount" runat="server"></asp:TextBox>
    <asp:Button ID="btnSave" runat="server" OnClick="btnSave_Click"></asp:Button>
</asp:Content>
