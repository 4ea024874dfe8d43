<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PickUperSettingAssignOrder.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.StockOut.PickUperSettingAssignOrder" MasterPageFile="~/StockOut/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:CheckBoxList ID="cbPickerBySelf" runat="server"></asp:CheckBoxList>
    <asp:CheckBoxList ID="cbPickerByCustomer" runat="server"></asp:CheckBoxList>
    <asp:Button ID="btnSave" runat="server" OnClick="btnSave_Click"></asp:Button>
</asp:Content>
