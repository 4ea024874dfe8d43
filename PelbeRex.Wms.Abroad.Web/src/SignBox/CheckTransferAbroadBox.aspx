<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CheckTransferAbroadBox.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.CheckTransferAbroadBox" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:TextBox ID="txtBoxSerialNo" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnCheck" runat="server" OnClick="btnCheck_Click"></mellatec:Button>
    <table id="dis_table" runat="server">
        <tr><td>
            <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound">
                <HeaderTemplate><table></HeaderTemplate>
                <ItemTemplate>
                    <tr><td><asp:Literal ID="litCTWNo" runat="server" Text='<%# Eval("CTWOrderNo") %>'></asp:Literal></td><td><asp:Literal ID="litBoxSerialNo" runat="server" Text='<%# Eval("Serail") %>'></asp:Literal></td><td><asp:Literal ID="litSendOn" runat="server" Text='<%# Eval("ReceivedOn") %>'></asp:Literal></td><td><asp:Literal ID="litCustomerCode" runat="server" Text='<%# Eval("CustomerCode") %>'></asp:Literal></td><td><asp:Literal ID="litWeight" runat="server" Text='<%# Eval("Weight") %>'></asp:Literal></td><td><asp:TextBox ID="txtWeight" runat="server" Text='<%# Eval("AbroadWeight") %>'></asp:TextBox></td><td><asp:TextBox ID="txtAbroadVolume" runat="server" Text='<%# Eval("AbroadVolume") %>'></asp:TextBox></td><td><%# Eval("CalculateBoxType") %></td><td><asp:TextBox ID="txtRemark" runat="server" Text='<%# Eval("Remark") %>'></asp:TextBox><asp:HiddenField ID="hfWarehouseId" runat="server" Value='<%# Eval("WarehouseId") %>' /></td></tr>
                </ItemTemplate>
                <FooterTemplate></table></FooterTemplate>
            </asp:Repeater>
        </td></tr>
        <tr><td>
            <mellatec:UserWarehousesDropDownList ID="ddlTargetWare" runat="server"></mellatec:UserWarehousesDropDownList>
            <asp:TextBox ID="txtRemark" runat="server"></asp:TextBox>
            <mellatec:Button ID="btnSave" runat="server" OnClick="btnSave_Click"></mellatec:Button>
        </td></tr>
    </table>
</asp:Content>
