<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="InternationalPackageEnter.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Package.InternationalPackageEnter" MasterPageFile="~/Package/package.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtEndParcelNo" runat="server"></asp:TextBox>
    <asp:Literal ID="litWarehouseName" runat="server"></asp:Literal>
    <asp:TextBox ID="txtExpressNo" runat="server"></asp:TextBox>
    <asp:Button ID="btnExpressNo" runat="server" Text="查询" OnClick="btnExpressNo_Click"></asp:Button>
    <asp:TextBox ID="txtCustomerCode" runat="server"></asp:TextBox>
    <asp:Button ID="btnReturnBagList" runat="server" Text="确定" OnClick="btnReturnBagList_Click"></asp:Button>
    <asp:TextBox ID="txtReceiverLink" runat="server"></asp:TextBox>
    <asp:Button ID="btnMapLink" runat="server" Text="地图"></asp:Button>
    <asp:Button ID="btnMap" runat="server" Text="地图"></asp:Button>
    <mellatec:Button ID="btnWare" runat="server" Text="仓库" OnClick="btnWare_Click"></mellatec:Button>
    <asp:DropDownList ID="ddlUserWare" runat="server"></asp:DropDownList>
    <asp:TextBox ID="txtReceiver" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtReceMobile" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtReceAddress" runat="server"></asp:TextBox>
    <asp:Button ID="btnSelectAddress" runat="server" Text="选择地址"></asp:Button>
    <input type="button" id="inputbtnCreateAddress" runat="server" value="新增地址" />
    <asp:HiddenField ID="hfLatSize" runat="server" />
    <asp:HiddenField ID="hfLngSize" runat="server" />
    <asp:HiddenField ID="hfAddressId" runat="server" />
    <asp:HiddenField ID="hfAddressUrl" runat="server" />
    <asp:HiddenField ID="hfCreateAddressUrl" runat="server" />
    <asp:HiddenField ID="hfEndParcelId" runat="server" />
    <asp:Repeater ID="rptPackage" runat="server" OnItemCommand="rptPackage_ItemCommand" OnItemDataBound="rptPackage_ItemDataBound">
        <ItemTemplate>
            <asp:HiddenField ID="hfUniqueId" runat="server" Value='<%# Eval("UniqueId") %>' />
            <asp:TextBox ID="txtPacName" runat="server" Text='<%# Eval("ItemName") %>'></asp:TextBox>
            <asp:TextBox ID="txtCount" runat="server" Text='<%# Eval("PackageCount") %>'></asp:TextBox>
            <asp:TextBox ID="txtWeight" runat="server" Text='<%# Eval("TotalWeight") %>'></asp:TextBox>
            <asp:TextBox ID="txtLength" runat="server" Text='<%# Eval("PackageLength") %>'></asp:TextBox>
            <asp:TextBox ID="txtWidth" runat="server" Text='<%# Eval("PackageWidth") %>'></asp:TextBox>
            <asp:TextBox ID="txtHeight" runat="server" Text='<%# Eval("PackageHeight") %>'></asp:TextBox>
            <asp:LinkButton ID="lbnAdd" runat="server" CommandName="add" CommandArgument='<%# Eval("UniqueId") %>' Text="+"></asp:LinkButton>
            <asp:LinkButton ID="lbnDelete" runat="server" CommandName="delete" CommandArgument='<%# Eval("UniqueId") %>' Text="-"></asp:LinkButton>
        </ItemTemplate>
    </asp:Repeater>
    <asp:Button ID="btSubmit" runat="server" OnClick="btnSubmit_Click"></asp:Button>
    <asp:Repeater ID="rptAddPackageList" runat="server">
        <ItemTemplate><%# Eval("BigBagNo") %> <%# Eval("ExpressNo") %> <%# Eval("CustomerCode") %> <%# Eval("TargetWarehouseName") %> <%# Eval("PackageName") %></ItemTemplate>
    </asp:Repeater>
</asp:Content>
