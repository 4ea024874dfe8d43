<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ReleaseCargo.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.StockOut.ReleaseCargo" MasterPageFile="~/StockOut/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server" OnSelectedIndexChanged="ddlWarehouse_SelectedIndexChanged" AutoPostBack="true"></mellatec:UserWarehousesDropDownList>
    <asp:TextBox ID="txtBoxSerialNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtVerificationCode" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnCheck" runat="server"></mellatec:Button>
    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound"></asp:Repeater>
    <asp:Repeater ID="rptNotice" runat="server"></asp:Repeater>
    <asp:HiddenField ID="hfBoxIds" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfLanguage" runat="server"></asp:HiddenField>
    <a id="hyPrint" runat="server"></a>
</asp:Content>
