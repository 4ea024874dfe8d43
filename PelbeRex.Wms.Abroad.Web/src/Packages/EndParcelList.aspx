<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EndParcelList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Packages.EndParcelList" MasterPageFile="~/Package/package.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserFrontWebsitesDropDownList ID="ddlWebSite" runat="server" OnSelectedIndexChanged="ddlWebSite_SelectedIndexChanged" AutoPostBack="true"></mellatec:UserFrontWebsitesDropDownList>
    <asp:DropDownList ID="ddlParcelType" runat="server"></asp:DropDownList>
    <asp:TextBox ID="txtBigBagID" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnQuery" runat="server" OnClick="btnQuery_Click"></mellatec:Button>
    <mellatec:Button ID="btnCreateBigBag" runat="server" OnClick="btnCreateBigBag_Click"></mellatec:Button>
    <asp:HiddenField ID="hfSelectedIds" runat="server"></asp:HiddenField>
    <asp:Repeater ID="rptMaster" runat="server" OnItemDataBound="rptMaster_ItemDataBound" OnItemCommand="rptMaster_ItemCommand">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("BigBagID") %></td><td><%# Eval("ParcelTypeName") %></td><td><%# Eval("ParcelStatusName") %></td><td><%# Eval("ParcelQuantity") %></td><td><%# Eval("BigBagWeight") %></td><td><%# Eval("CreatedOn") %></td><td><asp:LinkButton ID="lbnDetail" runat="server" CommandName="Detail" CommandArgument='<%# Eval("Id") %>'></asp:LinkButton><asp:LinkButton ID="lbnReceived" runat="server" CommandName="Received" CommandArgument='<%# Eval("Id") %>'></asp:LinkButton><asp:LinkButton ID="lbnPrebooking" runat="server" CommandName="Prebooking" CommandArgument='<%# Eval("Id") %>'></asp:LinkButton><asp:LinkButton ID="lbnPreadvice" runat="server" CommandName="Preadvice" CommandArgument='<%# Eval("Id") %>'></asp:LinkButton><asp:LinkButton ID="lbnExportCustomClearanceStart" runat="server" CommandName="ExportCustomClearanceStart" CommandArgument='<%# Eval("Id") %>'></asp:LinkButton><asp:LinkButton ID="lbnExportCustomClearanceSuccess" runat="server" CommandName="ExportCustomClearanceSuccess" CommandArgument='<%# Eval("Id") %>'></asp:LinkButton><asp:LinkButton ID="lbnUplifted" runat="server" CommandName="Uplifted" CommandArgument='<%# Eval("Id") %>'></asp:LinkButton><asp:LinkButton ID="lbnArrived" runat="server" CommandName="Arrived" CommandArgument='<%# Eval("Id") %>'></asp:LinkButton><asp:LinkButton ID="lbnImportCustomClearanceStart" runat="server" CommandName="ImportCustomClearanceStart" CommandArgument='<%# Eval("Id") %>'></asp:LinkButton><asp:LinkButton ID="lbnImportCustomClearanceSuccess" runat="server" CommandName="ImportCustomClearanceSuccess" CommandArgument='<%# Eval("Id") %>'></asp:LinkButton><asp:LinkButton ID="lbnHandovered" runat="server" CommandName="Handovered" CommandArgument='<%# Eval("Id") %>'></asp:LinkButton><asp:LinkButton ID="lbnDelete" runat="server" CommandName="Delete" CommandArgument='<%# Eval("Id") %>'></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
