<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="BatchRleaseCargo.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.StockOut.BatchRleaseCargo" MasterPageFile="~/StockOut/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="UserWarehousesDropDownList" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:TextBox ID="txtCode" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtBoxserialNo" runat="server"></asp:TextBox>
    <asp:Button ID="btnQuery" runat="server" OnClick="btnQuery_Click"></asp:Button>
    <mellatec:Button ID="btnPiCut" runat="server" OnClick="btnPiCut_Click"></mellatec:Button>
    <asp:Repeater ID="rptBoxList" runat="server" OnItemDataBound="rptBoxList_ItemDataBound" OnItemCommand="rptBoxList_ItemCommand">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><input type="checkbox" id="cbItem" runat="server" /><asp:HiddenField ID="hfBoxId" runat="server" Value='<%# Eval("BoxId") %>' /><asp:Literal ID="litSort" runat="server"></asp:Literal></td><td><%# Eval("Serail") %></td><td><asp:TextBox ID="txtVerificationCode" runat="server" Text='<%# Eval("VerificationCode") %>'></asp:TextBox><a id="hfWait" runat="server" target="_blank">收运费</a></td><td><asp:LinkButton ID="lbnRemove" runat="server" CommandName="remove" CommandArgument='<%# Eval("BoxId") %>' Text="移除"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("BoxSerialNo") %></td><td><%# Eval("CustomerCode") %></td><td><asp:Label ID="labStorage" runat="server"></asp:Label></td><td><asp:Label ID="labType" runat="server"></asp:Label></td><td><asp:Label ID="lblPayFreightOn" runat="server"></asp:Label></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Button ID="btnCheck" runat="server"></mellatec:Button>
    <asp:HiddenField ID="hfBoxIds" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfLanguage" runat="server"></asp:HiddenField>
    <a id="hyPrint" runat="server"></a>
</asp:Content>
