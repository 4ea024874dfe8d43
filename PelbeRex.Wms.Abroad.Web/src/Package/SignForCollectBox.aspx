<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SignForCollectBox.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Package.SignForCollectBox" MasterPageFile="~/Package/package.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:TextBox ID="txtBoxSerialNo" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnCheck" runat="server" OnClick="btnCheck_Click"></mellatec:Button>
    <div id="express" runat="server">
        <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound">
            <HeaderTemplate><table></HeaderTemplate>
            <ItemTemplate>
                <tr><td><asp:Literal ID="litBoxSerialNo" runat="server" Text='<%# Eval("CollectSerialNo") %>'></asp:Literal></td><td><%# Eval("CTWOrderNo") %></td><td><%# Eval("TotalWeight") %></td><td><%# Eval("TotalVolume") %></td><td><asp:TextBox ID="txtWeight" runat="server" Text='<%# Eval("AbroadSignWeight") %>'></asp:TextBox></td><td><asp:TextBox ID="txtVolume" runat="server" Text='<%# Eval("AbroadSignVolume") %>'></asp:TextBox></td><td><%# Eval("StockOutOn") %></td><td><%# Eval("BoxCost") %> <%# Eval("CurrencyCode") %></td><td><asp:TextBox ID="txtRemark" runat="server" Text='<%# Eval("Remark") %>'></asp:TextBox></td></tr>
            </ItemTemplate>
            <FooterTemplate></table></FooterTemplate>
        </asp:Repeater>
        <asp:Button ID="btSaveInfo_Click" runat="server" OnClick="btSaveInfo_Click_Click"></asp:Button>
    </div>
</asp:Content>
