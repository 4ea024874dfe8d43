<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ReleaseCargo.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.StockOut.ReleaseCargo" MasterPageFile="~/StockOut/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server" OnSelectedIndexChanged="ddlWarehouse_SelectedIndexChanged" AutoPostBack="true"></mellatec:UserWarehousesDropDownList>
    <asp:TextBox ID="txtBoxSerialNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtVerificationCode" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnCheck" runat="server" OnClick="btnCheck_Click"></mellatec:Button>
    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("BoxSerialNo") %></td><td><%# Eval("CustomerCode") %></td><td><asp:Label ID="labStorage" runat="server"></asp:Label></td><td><asp:Label ID="labType" runat="server"></asp:Label></td><td><asp:Label ID="lblPayFreightOn" runat="server"></asp:Label></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Repeater ID="rptNotice" runat="server">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("SerialNo") %></td><td><%# Eval("CustomerName") %></td><td><%# Eval("OrderNo") %></td><td><%# Eval("Weight") %></td><td><%# Eval("Volume") %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:HiddenField ID="hfBoxIds" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfLanguage" runat="server"></asp:HiddenField>
    <a id="hyPrint" runat="server"></a>
</asp:Content>
