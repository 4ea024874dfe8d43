<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PickUpDeliveryExpressListByUser.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.PickUpDeliveryExpressListByUser" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtCustomerCode" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:DropDownList ID="ddlStatuId" runat="server"></asp:DropDownList>
    <mellatec:DictionaryRadioList ID="PickUpType" runat="server" TypeId="TransnationalPickUpType" IsShowAllAtFirst="true"></mellatec:DictionaryRadioList>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:RadioButtonList ID="rblIsPrint" runat="server"></asp:RadioButtonList>
    <asp:RadioButtonList ID="rblIsOther" runat="server"></asp:RadioButtonList>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <mellatec:Button ID="btnExpress" runat="server" OnClick="btnExpress_Click"></mellatec:Button>
    <mellatec:DatePicker ID="dtFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dtTo" runat="server"></mellatec:DatePicker>
    <asp:Button ID="btnBatchPickGoods" runat="server" OnClick="btnBatchPickGoods_Click"></asp:Button>
    <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><input type="checkbox" id="cb" runat="server" value='<%# Eval("ID") %>' /></td><td><%# Eval("SerialNo") %></td><td><%# Eval("CustomerCode") %></td><td><asp:Literal ID="litCompanyName" runat="server" Text='<%# Eval("CompanyName") %>'></asp:Literal></td><td><%# Eval("ExpressNo") %></td><td><%# Eval("StatuName") %></td><td><asp:LinkButton ID="lbnPickUp" runat="server" CommandName="pickup" CommandArgument='<%# Eval("ID") %>' Text="拣货"></asp:LinkButton><asp:LinkButton ID="lbnDetail" runat="server" CommandName="detail" CommandArgument='<%# Eval("ID") %>' Text="详情"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
