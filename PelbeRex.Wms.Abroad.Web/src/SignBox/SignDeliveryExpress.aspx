<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SignDeliveryExpress.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.SignDeliveryExpress" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnScan" runat="server" OnClick="btnScan_Click"></mellatec:Button>
    <div id="express" runat="server">
    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><asp:Literal ID="litSort" runat="server"></asp:Literal><asp:HiddenField ID="hfId" runat="server" Value='<%# Eval("TransnationId") %>' /></td><td><%# Eval("OrderNo") %></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("WarehouseName") %></td><td><%# Eval("TargetWarehouseName") %></td><td><%# Eval("Remark") %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    </div>
    <asp:Button ID="btSaveInfo_Click" runat="server" OnClick="btSaveInfo_Click_Click" Text="签收"></asp:Button>
</asp:Content>
