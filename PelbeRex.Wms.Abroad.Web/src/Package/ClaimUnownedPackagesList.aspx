<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ClaimUnownedPackagesList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Package.ClaimUnownedPackagesList" MasterPageFile="~/Package/package.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtCustomerCode" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtExpressNo" runat="server"></asp:TextBox>
    <asp:RadioButtonList ID="rblAuditStatus" runat="server"></asp:RadioButtonList>
    <asp:DropDownList ID="ddlStatu" runat="server"></asp:DropDownList>
    <asp:RadioButtonList ID="rblStorage" runat="server"></asp:RadioButtonList>
    <mellatec:DatePicker ID="dpFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dpTo" runat="server"></mellatec:DatePicker>
    <asp:Button ID="btnQuery" runat="server" OnClick="btnQuery_Click"></asp:Button>
    <asp:CheckBox ID="chkAutoPrint" runat="server"></asp:CheckBox>
    <asp:Button ID="btPrint" runat="server" OnClick="btPrint_Click"></asp:Button>
    <asp:Repeater ID="rptMaster" runat="server" OnItemCommand="rptMaster_ItemCommand">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><input type="checkbox" id="cb" runat="server" value='<%# Eval("Id") %>' /><asp:HiddenField ID="hfBoxNo" runat="server" Value='<%# Eval("BoxSerialNo") %>' /><asp:HiddenField ID="hfExpressNo" runat="server" Value='<%# Eval("ExpressNo") %>' /><asp:HiddenField ID="hfCode" runat="server" Value='<%# Eval("CustomerCode") %>' /></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("CustomerName") %></td><td><%# Eval("ExpressNo") %></td><td><%# Eval("BoxSerialNo") %></td><td><%# Eval("PackageName") %></td><td><%# Eval("StatuName") %></td><td><%# Eval("CreatedOn") %></td><td><asp:LinkButton ID="detail" runat="server" CommandName="detail" CommandArgument='<%# Eval("Id") %>'></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
    <asp:TextBox ID="txtPic" runat="server"></asp:TextBox>
</asp:Content>
