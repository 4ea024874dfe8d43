<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TransferLoadCarList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.TransferLoadCarList" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlWarehouse_SelectedIndexChanged"></mellatec:UserWarehousesDropDownList>
    <asp:DropDownList ID="ddlStorage" runat="server"></asp:DropDownList>
    <asp:DropDownList ID="ddlTargetWare" runat="server"></asp:DropDownList>
    <asp:DropDownList ID="ddlRoute" runat="server"></asp:DropDownList>
    <mellatec:DictionaryDropDownList1 ID="ddlType" runat="server" TypeId="CardType" IsShowAllAtFirst="true"></mellatec:DictionaryDropDownList1>
    <asp:DropDownList ID="ddlStatus" runat="server"></asp:DropDownList>
    <mellatec:DatePicker ID="dtFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dtTo" runat="server"></mellatec:DatePicker>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtCollectSerialNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtExOrderNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtBoxSerialNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtCollBox" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtCheckOrderNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtMergeNo" runat="server"></asp:TextBox>
    <asp:RadioButtonList ID="rblType" runat="server"></asp:RadioButtonList>
    <asp:RadioButtonList ID="rblDataType" runat="server"></asp:RadioButtonList>
    <asp:TextBox ID="txtPage" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><asp:HyperLink ID="hlLink" runat="server" Text='<%# Eval("SerialNo") %>'></asp:HyperLink></td><td><%# Eval("WarehouseName") %></td><td><%# Eval("TargetWarehouseName") %></td><td><%# Eval("StatuName") %></td><td><%# Eval("CreatedOn") %></td><td><%# Eval("CreatedByName") %></td><td><%# Eval("Remark") %></td><td><asp:LinkButton ID="lbnFeeitem" runat="server" CommandName="feeitem" CommandArgument='<%# Eval("UniqueId") %>' Text="费用"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
