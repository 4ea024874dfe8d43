<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AbroadReceiveList.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.CTWOrder.AbroadReceiveList" MasterPageFile="~/CTWOrder/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtCollectSerialNo" runat="server"></asp:TextBox>
    <mellatec:DatePicker ID="dpFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dpTo" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dtPayFrom" runat="server"></mellatec:DatePicker>
    <mellatec:DatePicker ID="dtPayTo" runat="server"></mellatec:DatePicker>
    <asp:RadioButtonList ID="rblFreightType" runat="server"></asp:RadioButtonList>
    <asp:RadioButtonList ID="rblCompany" runat="server" AutoPostBack="true" OnSelectedIndexChanged="rblCompany_SelectedIndexChanged"></asp:RadioButtonList>
    <asp:RadioButtonList ID="rblIsPay" runat="server" AutoPostBack="true" OnSelectedIndexChanged="rblIsPay_SelectedIndexChanged">
        <asp:ListItem Value="0" Selected="True">全部</asp:ListItem>
        <asp:ListItem Value="1">已付款</asp:ListItem>
        <asp:ListItem Value="2">未付款</asp:ListItem>
    </asp:RadioButtonList>
    <asp:TextBox ID="txtPage" runat="server"></asp:TextBox>
    <asp:Button ID="btnSearch" runat="server" OnClick="btnSearch_Click"></asp:Button>
    <asp:Button ID="btnUnPayRecord" runat="server" OnClick="btnUnPayRecord_Click" Text="未付款记录"></asp:Button>
    <asp:Button ID="btnMerge" runat="server" OnClick="btnMerge_Click" Text="合并"></asp:Button>
    <asp:Button ID="btnPay" runat="server" OnClick="btnPay_Click" Text="付款"></asp:Button>
    <asp:Literal ID="ltTotalCredit" runat="server"></asp:Literal>
    <asp:Literal ID="litHJCredit" runat="server"></asp:Literal>
    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><input type="checkbox" id="cb" runat="server" value='<%# Eval("RecordId") %>' /></td><td><%# Eval("RowSeqNo") %></td><td><%# Eval("AbroadOrderNo") %></td><td><%# Eval("Company") %></td><td><asp:Literal ID="litSignInOn" runat="server"></asp:Literal></td><td><asp:Literal ID="litCollectCount" runat="server"></asp:Literal></td><td><%# Eval("TotalWeight") %></td><td><%# Eval("TotalVoume") %></td><td><asp:Literal ID="litCalWeight" runat="server" Text='<%# Eval("CalWeight") %>'></asp:Literal></td><td><asp:Literal ID="litCalAmount" runat="server" Text='<%# Eval("CalAmount") %>'></asp:Literal></td><td><asp:Literal ID="litTotalAmount" runat="server" Text='<%# Eval("TotalAmount") %>'></asp:Literal></td><td><%# Eval("PayFreightOn") %></td><td><asp:LinkButton ID="lbnDetail" runat="server" PostBackUrl='<%# "AbroadReceiveDetails.aspx?UniqueId=" + Eval("RecordId") %>'></asp:LinkButton><asp:LinkButton ID="lbnSet" runat="server" PostBackUrl='<%# "AbroadReceiveFreightEdit.aspx?UniqueId=" + Eval("RecordId") %>'></asp:LinkButton><asp:LinkButton ID="lbnTotal" runat="server" Text="汇总" PostBackUrl='<%# "AbroadReceiveTotal_mellatec.aspx?UniqueId=" + Eval("RecordId") %>'></asp:LinkButton><asp:LinkButton ID="lbnRelease" runat="server" Text="放货" PostBackUrl='<%# "AbroadReceiveDetails.aspx?UniqueId=" + Eval("RecordId") %>'></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
