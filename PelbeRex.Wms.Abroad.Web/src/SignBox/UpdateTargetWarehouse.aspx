<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="UpdateTargetWarehouse.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.UpdateTargetWarehouse" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Label ID="lblOrderNo" runat="server"></asp:Label>
    <asp:Label ID="lblCustomerCode" runat="server"></asp:Label>
    <asp:Label ID="lblReceiverName" runat="server"></asp:Label>
    <asp:Label ID="lblReceiverMobile" runat="server"></asp:Label>
    <tr id="trDeliveryAddress" runat="server"></tr>
    <asp:Label ID="lblDeliveryAddress" runat="server"></asp:Label>
    <asp:Label ID="lblDetailAddress" runat="server"></asp:Label>
    <asp:Label ID="lblCurrentWarehouse" runat="server"></asp:Label>
    <asp:DropDownList ID="ddlTargetWarehouse" runat="server"></asp:DropDownList>
    <asp:Button ID="btnUpdate" runat="server" OnClick="btnUpdate_Click"></asp:Button>
    <asp:Button ID="btnCancel" runat="server" OnClick="btnCancel_Click"></asp:Button>
</asp:Content>
