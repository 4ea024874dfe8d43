<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DeliveryExpressList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.DeliveryExpressList" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:DropDownList ID="ddlWarehouse" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlWarehouse_SelectedIndexChanged"></asp:DropDownList>
    <asp:DropDownList ID="ddlStorage" runat="server"></asp:DropDownList>
    <asp:TextBox ID="txtCustomerCode" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtMobile" runat="server"></asp:TextBox>
    <asp:DropDownList ID="ddlStatuId" runat="server"></asp:DropDownList>
    <asp:RadioButtonList ID="rblPickUpType" runat="server"><asp:ListItem Value="0" Text="全部" Selected="True"></asp:ListItem><asp:ListItem Value="1" Text="配送"></asp:ListItem><asp:ListItem Value="2" Text="送仓库自提"></asp:ListItem><asp:ListItem Value="3" Text="货代自取"></asp:ListItem><asp:ListItem Value="4" Text="网点"></asp:ListItem></asp:RadioButtonList>
    <asp:RadioButtonList ID="rblIsPrint" runat="server"><asp:ListItem Value="" Text="全部" Selected="True"></asp:ListItem><asp:ListItem Value="1" Text="已打印"></asp:ListItem><asp:ListItem Value="0" Text="未打印"></asp:ListItem></asp:RadioButtonList>
    <asp:RadioButtonList ID="rblAdvance" runat="server"><asp:ListItem Value="" Text="全部" Selected="True"></asp:ListItem><asp:ListItem Value="1" Text="是"></asp:ListItem><asp:ListItem Value="0" Text="否"></asp:ListItem></asp:RadioButtonList>
    <asp:DropDownList ID="ddlServiceType" runat="server"><asp:ListItem Value="" Text="全部"></asp:ListItem><asp:ListItem Value="1" Text="转运"></asp:ListItem><asp:ListItem Value="2" Text="尾程"></asp:ListItem></asp:DropDownList>
    <asp:DropDownList ID="ddlPickUp" runat="server"></asp:DropDownList>
    <asp:DropDownList ID="ddlPaiSong" runat="server"></asp:DropDownList>
    <asp:RadioButtonList ID="ddlDateType" runat="server"><asp:ListItem Value="1" Text="创建时间" Selected="True"></asp:ListItem><asp:ListItem Value="2" Text="出库时间"></asp:ListItem></asp:RadioButtonList>
    <mellatec:DateTimePicker ID="dpFromTime" runat="server"></mellatec:DateTimePicker>
    <mellatec:DateTimePicker ID="dpToTime" runat="server"></mellatec:DateTimePicker>
    <mellatec:DictionaryRadios ID="rblTypeId" runat="server" Dictionary="TransnationalFreightTypes" IsShowAllAtFirst="true" IsFirstSelected="true"></mellatec:DictionaryRadios>
    <asp:DropDownList ID="ddlReturnNum" runat="server"><asp:ListItem Value="" Text="全部"></asp:ListItem></asp:DropDownList>
    <mellatec:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></mellatec:Button>
    <mellatec:Button ID="btnExpress" runat="server" OnClick="btnExpress_Click"></mellatec:Button>
    <asp:HiddenField ID="hfUserId" runat="server" />
    <asp:HiddenField ID="hfName" runat="server" />
    <div id="div_dis" runat="server"><asp:HiddenField ID="hfDistrictName" runat="server" /></div>
    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><input type="checkbox" id="cb" runat="server" value='<%# Eval("ID") %>' /></td><td><%# Eval("SerialNo") %></td><td><%# Eval("ExpressNo") %></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("Name") %></td><td><%# Eval("Mobile") %></td><td><%# Eval("Address") %></td><td><%# Eval("StatuName") %></td><td><%# Eval("PickUpType") %></td><td><%# Eval("BoxQcs") %></td><td><%# Eval("IsPrint") %></td><td><%# Eval("PickPerson") %></td><td><%# Eval("TimeoutType") %> <%# Eval("TimeoutTime") %></td><td><%# Eval("CreatedOn") %></td><td><asp:LinkButton ID="lbnPickUp" runat="server" PostBackUrl='<%# "PickGoodByBoxSerial.aspx?id=" + Eval("ID") %>' Text="拣货"></asp:LinkButton> <asp:LinkButton ID="lbnTurnPei" runat="server" Text="转配送"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
    <asp:Button ID="btnBatchPickGoods" runat="server" OnClick="btnBatchPickGoods_Click"></asp:Button>
    <asp:RadioButtonList ID="rblPrintType" runat="server"><asp:ListItem Value="1" Text="2020" Selected="True"></asp:ListItem><asp:ListItem Value="2" Text="2022"></asp:ListItem></asp:RadioButtonList>
    <mellatec:Button ID="btnSavePicking" runat="server" OnClick="btnSavePicking_Click"></mellatec:Button>
</asp:Content>
