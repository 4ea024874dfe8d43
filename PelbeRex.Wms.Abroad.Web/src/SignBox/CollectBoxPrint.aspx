<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CollectBoxPrint.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.CollectBoxPrint" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:TextBox ID="txtSerialNo" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnQuery" runat="server" OnClick="btnQuery_Click"></mellatec:Button>
    <div id="div_collect" runat="server">
        <asp:Label ID="labCollectSerialNo" runat="server"></asp:Label>
        <asp:Label ID="labDevCount" runat="server"></asp:Label>
        <asp:RadioButtonList ID="rblTypeId" runat="server">
            <asp:ListItem Value="1" Selected="True">2021</asp:ListItem>
            <asp:ListItem Value="2">2022</asp:ListItem>
        </asp:RadioButtonList>
        <mellatec:Button ID="btnPrint" runat="server" OnClick="btnPrint_Click"></mellatec:Button>
    </div>
</asp:Content>
