<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AbroadTimeoutBoxList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.AbroadTimeoutBoxList" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtCustCode" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtSerialNo" runat="server"></asp:TextBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound" OnItemCommand="rptList_ItemCommand">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><input type="checkbox" id="cb" runat="server" value='<%# Eval("BoxId") %>' /><asp:HiddenField ID="hfBoxNo" runat="server" Value='<%# Eval("BoxSerialNo") %>' /><asp:HiddenField ID="hfReceivedOn" runat="server" Value='<%# Eval("ReceivedOn") %>' /><asp:HiddenField ID="hfDiffDay" runat="server" Value='<%# Eval("DiffDay") %>' /><asp:HiddenField ID="hfCode" runat="server" Value='<%# Eval("CustomerCode") %>' /><asp:HiddenField ID="hfWare" runat="server" Value='<%# Eval("WarehouseName") %>' /><asp:HiddenField ID="hfAmount" runat="server" Value='<%# Eval("Amount") %>' /></td><td><%# Eval("BoxSerialNo") %></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("WarehouseName") %></td><td><%# Eval("ReceivedOn") %></td><td><%# Eval("DiffDay") %></td><td><%# Eval("Amount") %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
    <mellatec:Button ID="btnPiAdd" runat="server" OnClick="btnPiAdd_Click" Text="批量添加"></mellatec:Button>
    <asp:Repeater ID="rptBoxList" runat="server" OnItemCommand="rptBoxList_ItemCommand">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("BoxSerialNo") %><asp:HiddenField ID="hfBoxId" runat="server" Value='<%# Eval("BoxId") %>' /></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("WarehouseName") %></td><td><%# Eval("ReceivedOn") %></td><td><%# Eval("DiffDay") %></td><td><%# Eval("Amount") %></td><td><asp:LinkButton ID="lbnRemove" runat="server" CommandName="remove" CommandArgument='<%# Eval("BoxId") %>'>移除</asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Literal ID="litCount" runat="server"></asp:Literal>
    <asp:Literal ID="litAmount" runat="server"></asp:Literal>
    <asp:TextBox ID="txtPayCode" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtRemark" runat="server"></asp:TextBox>
    <asp:Button ID="btSave" runat="server" OnClick="btSave_Click" Text="认领扣费"></asp:Button>
</asp:Content>
