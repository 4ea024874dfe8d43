<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="BatchSureBoxList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.StockOut.BatchSureBoxList" MasterPageFile="~/StockOut/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="UserWarehousesDropDownList" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:TextBox ID="txtCode" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtBoxserialNo" runat="server"></asp:TextBox>
    <asp:Button ID="btnQuery" runat="server" OnClick="btnQuery_Click" Text="查询"></asp:Button>
    <asp:Repeater ID="rptBoxList" runat="server" OnItemCommand="rptBoxList_ItemCommand" OnItemDataBound="rptBoxList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><input type="checkbox" id="cbItem" runat="server" /><asp:Literal ID="litSort" runat="server"></asp:Literal><asp:HiddenField ID="hfBoxId" runat="server" Value='<%# Eval("BoxId") %>' /></td><td><asp:Label ID="labBoxNo" runat="server" Text='<%# Eval("Serail") %>'></asp:Label></td><td><asp:TextBox ID="txtVerificationCode" runat="server" Text='<%# Eval("VerificationCode") %>'></asp:TextBox><a id="hfWait" runat="server">待扣费</a></td><td><asp:LinkButton ID="lbnRemove" runat="server" CommandName="remove" CommandArgument='<%# Eval("BoxId") %>'>移除</asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Button ID="btnPiCut" runat="server" OnClick="btnPiCut_Click"></mellatec:Button>
    <mellatec:Button ID="btnCheck" runat="server" OnClick="btnCheck_Click"></mellatec:Button>
</asp:Content>
