<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SignCollectBox.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.SignCollectBox" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server" OnSelectedIndexChanged="ddlWarehouse_SelectedIndexChanged" AutoPostBack="true"></mellatec:UserWarehousesDropDownList>
    <asp:RadioButtonList ID="rblStorage" runat="server"></asp:RadioButtonList>
    <asp:RadioButtonList ID="rblTypeId" runat="server"></asp:RadioButtonList>
    <asp:TextBox ID="txtCollectSerialNo" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnScan" runat="server"></mellatec:Button>
    <asp:Repeater ID="rptPackage" runat="server" OnItemDataBound="rptPackage_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><asp:Literal ID="litNum" runat="server"></asp:Literal></td><td><%# Eval("CtwOrderNO") %></td><td><%# Eval("CollectSN") %></td><td><%# Eval("BoxCount") %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
</asp:Content>
