<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EndParcelDetail.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Packages.EndParcelDetail" MasterPageFile="~/Package/package.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:HiddenField ID="hfId" runat="server"></asp:HiddenField>
    <asp:TextBox ID="txtSite" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtParcelType" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtFromWarehouse" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtBigBagID" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtParcelStatus" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtBigBagLength" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtBigBagWidth" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtBigBagHeight" runat="server"></asp:TextBox>
    <asp:Label ID="lbBigBagDimensionUnit" runat="server"></asp:Label>
    <asp:TextBox ID="txtBigBagWeight" runat="server"></asp:TextBox>
    <asp:Label ID="lbBigBagWeightUnit" runat="server"></asp:Label>
    <mellatec:DateTimePicker ID="dtCreatedOn" runat="server"></mellatec:DateTimePicker>
    <asp:Repeater ID="rptDetails" runat="server" OnItemCommand="rptDetails_ItemCommand">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("LogisticsOrderCode") %></td><td><%# Eval("ParentOrder") %></td><td><%# Eval("TrackingNumber") %></td><td><%# Eval("Weight") %></td><td><%# Eval("WeightUnit") %></td><td><%# Eval("Price") %></td><td><%# Eval("Size") %></td><td><asp:LinkButton ID="lbnRemove" runat="server" CommandName="Remove" CommandArgument='<%# Eval("Id") %>'></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Button ID="btSubmit" runat="server" OnClick="btnSubmit_Click"></asp:Button>
</asp:Content>
