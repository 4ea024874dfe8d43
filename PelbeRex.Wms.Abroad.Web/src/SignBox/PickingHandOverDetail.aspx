<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PickingHandOverDetail.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.PickingHandOverDetail" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWare" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:Button ID="btnPickingHand" runat="server" OnClick="btnPickingHand_Click"></asp:Button>
    <asp:Literal ID="litPickMsg" runat="server"></asp:Literal>
    <asp:TextBox ID="txtRemark" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnSaveRemark" runat="server" OnClick="btnSaveRemark_Click"></mellatec:Button>
    <asp:RadioButtonList ID="rblTypeId" runat="server"><asp:ListItem Value="1" Text="2020" Selected="True"></asp:ListItem><asp:ListItem Value="2" Text="2022"></asp:ListItem></asp:RadioButtonList>
    <asp:Button ID="btnSure" runat="server" OnClick="btnSure_Click"></asp:Button>
    <asp:Button ID="btnSureNew" runat="server" OnClick="btnSureNew_Click"></asp:Button>
    <asp:Button ID="btnExport" runat="server" OnClick="btnExport_Click"></asp:Button>
    <asp:Button ID="btnPrint" runat="server" OnClick="btnPrint_Click"></asp:Button>
    <asp:Button ID="btnPrintOrderNo" runat="server" OnClick="btnPrintOrderNo_Click"></asp:Button>
    <asp:Button ID="btnReMinPrint" runat="server" OnClick="btnReMinPrint_Click"></asp:Button>
    <asp:DropDownList ID="ddlDistrict" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlDistrict_SelectedIndexChanged"></asp:DropDownList>
    <asp:Button ID="btnCreateOrder" runat="server" OnClick="btnCreateOrder_Click"></asp:Button>
    <asp:HiddenField ID="hfDistrictName" runat="server" />
    <asp:HiddenField ID="hfTotalCount" runat="server" />
    <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><input type="checkbox" id="cb" runat="server" value='<%# Eval("TransnationalId") %>' /></td><td><%# Eval("number") %></td><td><%# Eval("OrderNo") %></td><td><%# Eval("StatuName") %></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("ReceiverName") %></td><td><%# Eval("DistrictName") %></td><td><%# Eval("OperationTime") %></td><td><%# Eval("OperationByName") %></td><td><asp:LinkButton ID="lbnDetail" runat="server" CommandName="detail" CommandArgument='<%# Eval("TransnationalId") %>' Text="详情"></asp:LinkButton><asp:LinkButton ID="lbnRemove" runat="server" Visible="false"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
</asp:Content>
