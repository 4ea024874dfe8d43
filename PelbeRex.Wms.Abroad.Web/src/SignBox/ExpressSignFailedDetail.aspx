<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ExpressSignFailedDetail.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.ExpressSignFailedDetail" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:HiddenField ID="hfId" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfTransnationalId" runat="server"></asp:HiddenField>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtExpressNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtFailedNumber" runat="server"></asp:TextBox>
    <asp:DropDownList ID="ddlFailedStatus" runat="server"></asp:DropDownList>
    <mellatec:DateTimePicker ID="dtFailedOn" runat="server"></mellatec:DateTimePicker>
    <asp:TextBox ID="txtRemark" runat="server" TextMode="MultiLine"></asp:TextBox>
    <mellatec:Button ID="btnSave" runat="server" OnClick="btnSave_Click"></mellatec:Button>
    <asp:Button ID="btnDeliveryExpressDetails" runat="server" Text="配送单详情" OnClick="btnDeliveryExpressDetails_Click"></asp:Button>
</asp:Content>
