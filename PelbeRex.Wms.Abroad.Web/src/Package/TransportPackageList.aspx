<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TransportPackageList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Package.TransportPackageList" MasterPageFile="~/Package/package.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:HiddenField ID="hfFrom" runat="server" />
    <asp:TextBox ID="txtCustomerCode" runat="server"></asp:TextBox>
    <mellatec:DatePicker ID="dpFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dpTo" runat="server"></mellatec:DatePicker>
    <asp:TextBox ID="txtExpressNo" runat="server"></asp:TextBox>
    <mellatec:DictionaryDropDownList ID="ddlPackageStatu" runat="server" Dictionary="TransportPackageStatus"></mellatec:DictionaryDropDownList>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <mellatec:Button ID="btnQuery" runat="server" OnClick="btnQuery_Click"></mellatec:Button>
    <asp:Repeater ID="rptMaster" runat="server" OnItemCommand="rptMaster_ItemCommand" OnItemDataBound="rptMaster_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><input type="checkbox" id="cbItem" runat="server" value='<%# Eval("PackageUniqueId") %>' /></td><td><%# Eval("ExpressNo") %></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("CustomerName") %></td><td><%# Eval("RankName") %></td><td><%# Eval("TransportPackageStatus") %></td><td><%# Eval("E3CataCnName") %></td><td><%# Eval("E3SubCataCnName") %></td><td><asp:Literal ID="litFreightType" runat="server"></asp:Literal></td><td><asp:Literal ID="litAddress" runat="server"></asp:Literal><%# Eval("Address") %></td><td><%# Eval("ReceiverName") %></td><td><%# Eval("CompanyName") %></td><td><%# Eval("BoxSerialNo") %></td><td><%# Eval("CreatedOn") %></td><td><asp:LinkButton ID="lbnDetail" runat="server" CommandName="detail" CommandArgument='<%# Eval("PackageUniqueId") %>' Text="详情"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Button ID="btnCollect" runat="server"></asp:Button>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
