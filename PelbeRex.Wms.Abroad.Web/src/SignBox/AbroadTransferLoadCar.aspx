<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AbroadTransferLoadCar.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.AbroadTransferLoadCar" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <a id="A1" runat="server"></a>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:Button ID="btnLoadCar" runat="server" OnClick="btnLoadCar_Click"></asp:Button>
    <asp:DropDownList ID="ddlRoute" runat="server"></asp:DropDownList>
    <asp:DropDownList ID="ddlCarPlate" runat="server"></asp:DropDownList>
    <mellatec:DateTimePicker ID="dtDeliveryOn" runat="server"></mellatec:DateTimePicker>
    <asp:TextBox ID="txtCarrier" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtCarrierMobile" runat="server"></asp:TextBox>
    <asp:FileUpload ID="fileName" runat="server"></asp:FileUpload>
    <mellatec:Button ID="btnEdit" runat="server" OnClick="btnEdit_Click"></mellatec:Button>
    <mellatec:Button ID="btnSure" runat="server" OnClick="btnSure_Click"></mellatec:Button>
    <asp:Repeater ID="rptCollect" runat="server" OnItemDataBound="rptCollect_ItemDataBound" OnItemCommand="rptCollect_ItemCommand">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# HttpUtility.HtmlEncode(string.Join(" | ", ((System.Data.DataRowView)Container.DataItem).Row.ItemArray)) %></td><td><asp:LinkButton ID="lbnRemove" runat="server" CommandName="remove" CommandArgument='<%# Eval("UniqueId") %>' Text="移除"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Repeater ID="rptLink" runat="server"></asp:Repeater>
    <asp:HiddenField ID="hfRecordId" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfDate" runat="server"></asp:HiddenField>
    <mellatec:Button ID="btnSave" runat="server" OnClick="btnSave_Click"></mellatec:Button>
</asp:Content>
