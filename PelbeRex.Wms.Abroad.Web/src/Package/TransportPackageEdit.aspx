<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TransportPackageEdit.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Package.TransportPackageEdit" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtCustomerName" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtCustomerCode" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtExpressNo" runat="server"></asp:TextBox>
    <asp:DropDownList ID="ddlRegion" runat="server" OnSelectedIndexChanged="ddlRegion_SelectedIndexChanged" AutoPostBack="true"></asp:DropDownList>
    <asp:DropDownList ID="ddlProvince" runat="server" OnSelectedIndexChanged="ddlProvince_SelectedIndexChanged" AutoPostBack="true"></asp:DropDownList>
    <asp:DropDownList ID="ddlCity" runat="server" OnSelectedIndexChanged="ddlCity_SelectedIndexChanged" AutoPostBack="true"></asp:DropDownList>
    <asp:DropDownList ID="ddlDistrict" runat="server"></asp:DropDownList>
    <asp:TextBox ID="txtAddress" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtReceiveName" runat="server"></asp:TextBox>
    <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="txtReceiveName"></asp:RequiredFieldValidator>
    <asp:TextBox ID="txtMobile" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtPhone" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtPostalCode" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtRemark" runat="server"></asp:TextBox>
    <mellatec:PageTitle ID="PageTitle1" runat="server"></mellatec:PageTitle>
    <asp:Repeater ID="rptMaster" runat="server">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# HttpUtility.HtmlEncode(string.Join(" | ", ((System.Data.DataRowView)Container.DataItem).Row.ItemArray)) %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
</asp:Content>
