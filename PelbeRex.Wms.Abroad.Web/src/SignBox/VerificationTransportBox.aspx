<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="VerificationTransportBox.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.VerificationTransportBox" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Literal ID="ltrCustomer" runat="server"></asp:Literal>
    <asp:Literal ID="litBoxSerialNo" runat="server"></asp:Literal>
    <asp:TextBox ID="txtVerificationCode" runat="server"></asp:TextBox>
    <asp:Button ID="btSave" runat="server" OnClick="btSave_Click"></asp:Button>
    <div id="pay" runat="server"></div>
    <asp:Literal ID="litCtwOrder" runat="server"></asp:Literal>
    <asp:HiddenField ID="hfBoxid" runat="server"></asp:HiddenField>
    <asp:Literal ID="litWeight" runat="server"></asp:Literal>
    <asp:Literal ID="litLength" runat="server"></asp:Literal>
    <asp:Literal ID="litAbroadLength" runat="server"></asp:Literal>
    <asp:Literal ID="litWidth" runat="server"></asp:Literal>
    <asp:Literal ID="litAbroadWidth" runat="server"></asp:Literal>
    <asp:Literal ID="litHeight" runat="server"></asp:Literal>
    <asp:Literal ID="litAbroadHeight" runat="server"></asp:Literal>
    <asp:Literal ID="litBoxCost" runat="server"></asp:Literal>
    <asp:Literal ID="litoldCN2TH" runat="server"></asp:Literal>
    <asp:TextBox ID="txtCN2CN" runat="server" OnTextChanged="txtCN2CN_TextChanged" AutoPostBack="true"></asp:TextBox>
    <asp:Literal ID="litoldTN2TH" runat="server"></asp:Literal>
    <asp:TextBox ID="txtTH2TH" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtInsurance" runat="server"></asp:TextBox>
    <asp:Literal ID="litCurrencyCode" runat="server"></asp:Literal>
    <asp:HiddenField ID="hfCouponNo" runat="server"></asp:HiddenField>
    <mellatec:PageTitle ID="pgTitleCoupon" runat="server"></mellatec:PageTitle>
    <asp:Repeater ID="rptCounpe" runat="server">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("SerialNumber") %></td><td><%# Eval("DiscountAmount") %></td><td><%# Eval("DiscountCurrencyCode") %></td><td><%# Eval("ExpiredOn") %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
    <asp:Label ID="labBalance" runat="server"></asp:Label>
    <asp:Button ID="btnPay" runat="server" OnClick="btnPay_Click"></asp:Button>
</asp:Content>
