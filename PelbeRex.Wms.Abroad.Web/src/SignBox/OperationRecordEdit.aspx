<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="OperationRecordEdit.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.OperationRecordEdit" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server" OnSelectedIndexChanged="ddlWarehouse_SelectedIndexChanged" AutoPostBack="true"></mellatec:UserWarehousesDropDownList>
    <asp:RadioButtonList ID="rblStorage" runat="server"></asp:RadioButtonList>
    <asp:RadioButtonList ID="rblTypeId" runat="server"></asp:RadioButtonList>
    <asp:RadioButtonList ID="rblBoxTypeId" runat="server">
        <%-- The box types an instruction is for (LogisticsOperationRecord.BoxTypeId); the values are chosen here: nothing in the code tells them. --%>
        <asp:ListItem Value="1" Selected="True">箱子</asp:ListItem>
        <asp:ListItem Value="2">集包</asp:ListItem>
    </asp:RadioButtonList>
    <asp:TextBox ID="txtRemark" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnSave" runat="server" OnClick="btnSave_Click"></mellatec:Button>
</asp:Content>
