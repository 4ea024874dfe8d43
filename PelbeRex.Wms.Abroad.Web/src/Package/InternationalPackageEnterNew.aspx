<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="InternationalPackageEnterNew.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Package.InternationalPackageEnterNew" MasterPageFile="~/Package/package.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Literal ID="litWarehouseName" runat="server"></asp:Literal>
    <asp:RadioButtonList ID="rblOperation" runat="server" AutoPostBack="true" OnSelectedIndexChanged="rblOperation_SelectedIndexChanged"></asp:RadioButtonList>
    <asp:TextBox ID="txtExpressNo" runat="server"></asp:TextBox>
    <asp:Button ID="btnExpressNo" runat="server" OnClick="btnExpressNo_Click"></asp:Button>
    <asp:TextBox ID="txtCustomerCode" runat="server"></asp:TextBox>
    <asp:Button ID="btnReturnBagList" runat="server" Text="确定" OnClick="btnReturnBagList_Click"></asp:Button>
    <asp:DropDownList ID="ddlUserWare" runat="server"></asp:DropDownList>
    <asp:TextBox ID="txtReceiver" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtReceMobile" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtReceAddress" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtPacName" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtCount" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtWeight" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtLength" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtWidth" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtHeight" runat="server"></asp:TextBox>
    <asp:Button ID="btSubmit" runat="server" OnClick="btnSubmit_Click"></asp:Button>
    <asp:Button ID="btnSaveCollect" runat="server" OnClick="btnSaveCollect_Click"></asp:Button>
    <asp:Repeater ID="rptAddPackageList" runat="server">
        <ItemTemplate><%# Eval("BigBagNo") %> <%# Eval("ExpressNo") %> <%# Eval("CustomerCode") %> <%# Eval("TargetWarehouseName") %> <%# Eval("PackageName") %></ItemTemplate>
    </asp:Repeater>
</asp:Content>
