<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="OperationRecordEdit.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.OperationRecordEdit" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server" OnSelectedIndexChanged="ddlWarehouse_SelectedIndexChanged" AutoPostBack="true"></mellatec:UserWarehousesDropDownList>
    <asp:RadioButtonList ID="rblStorage" runat="server"></asp:RadioButtonList>
    <asp:RadioButtonList ID="rblTypeId" runat="server"></asp:RadioButtonList>
    <asp:RadioButtonList ID="rblBoxTypeId" runat="server"></asp:RadioButtonList>
    <asp:TextBox ID="txtRemark" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnSave" runat="server" OnClick="btnSave_Click"></mellatec:Button>
</asp:Content>
