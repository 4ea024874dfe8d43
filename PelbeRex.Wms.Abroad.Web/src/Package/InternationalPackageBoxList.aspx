<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="InternationalPackageBoxList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Package.InternationalPackageBoxList" MasterPageFile="~/Package/package.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:DropDownList ID="ddlWareId" runat="server"></asp:DropDownList>
    <mellatec:UserWarehousesDropDownList ID="ddlTargetWareId" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtExpressNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtBoxSerialNo" runat="server"></asp:TextBox>
    <asp:DropDownList ID="ddlInStockStatu" runat="server"></asp:DropDownList>
    <mellatec:DatePicker ID="dtFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dtTo" runat="server"></mellatec:DatePicker>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("BoxSerialNo") %></td><td><%# Eval("CollectSerialNo") %></td><td><%# Eval("CTWOrderNo") %></td><td><%# Eval("OrderNo") %></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("WarehouseName") %></td><td><%# Eval("InStockStatusName") %></td><td><%# Eval("BoxWeight") %></td><td><%# Eval("ShouldIncomeCN2THFreightAmount") %></td><td><%# Eval("CreatedOn") %></td>
                <td><asp:LinkButton ID="lbnDetail" runat="server" CommandName="detail" CommandArgument='<%# Eval("BoxSerialNo") %>' Text="打印箱签"></asp:LinkButton>
                    <asp:LinkButton ID="lbnBox" runat="server" CommandName="box" CommandArgument='<%# Eval("UniqueId") %>' Text="核对尺寸"></asp:LinkButton>
                    <asp:LinkButton ID="lbnCollect" runat="server" CommandName="collect" CommandArgument='<%# Eval("CollectSerialNo") %>' Text="打印集包"></asp:LinkButton>
                    <asp:LinkButton ID="lbnPrice" runat="server" CommandName="price" CommandArgument='<%# Eval("BoxSerialNo") %>' Text="重新报价"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
