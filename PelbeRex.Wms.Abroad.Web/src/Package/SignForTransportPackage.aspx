<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SignForTransportPackage.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Package.SignForTransportPackage" MasterPageFile="~/Package/package.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:TextBox ID="txtExpressNo" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnCheck" runat="server" OnClick="btnCheck_Click"></mellatec:Button>
    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><asp:Literal ID="litExpressNo" runat="server" Text='<%# Eval("ExpressNo") %>'></asp:Literal><asp:HiddenField ID="hfTargetWarehouseId" runat="server" Value='<%# Eval("TargetWarehouseId") %>' /></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("CustomerName") %></td><td><%# Eval("ReceiverName") %></td><td><%# Eval("TransnationalFreightTypes") %></td><td><%# Eval("Address") %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Button ID="btnSave" runat="server" OnClick="btnSave_Click"></asp:Button>
</asp:Content>
