<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AbroadBoxToExcel.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.AbroadBoxToExcel" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWare" runat="server"></mellatec:UserWarehousesDropDownList>
    <mellatec:DictionaryRadios ID="rblFreightType" runat="server" Dictionary="TransnationalFreightTypes"></mellatec:DictionaryRadios>
    <asp:CheckBoxList ID="cbTypeId" runat="server"></asp:CheckBoxList>
    <mellatec:DateTimePicker ID="dtFromTime" runat="server"></mellatec:DateTimePicker>
    <mellatec:DateTimePicker ID="dtToTime" runat="server"></mellatec:DateTimePicker>
    <mellatec:Button ID="btnToExcel" runat="server" OnClick="btnToExcel_Click"></mellatec:Button>
</asp:Content>
