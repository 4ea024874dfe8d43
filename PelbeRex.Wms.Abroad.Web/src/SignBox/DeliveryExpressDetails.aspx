<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DeliveryExpressDetails.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.DeliveryExpressDetails" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="PageTitle1" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:Button ID="btnPeiSongXiaoPiao" runat="server" OnClick="btnPeiSongXiaoPiao_Click"></asp:Button>
    <asp:Button ID="btnPeiSongXiaoPiaoPreview" runat="server" OnClick="btnPeiSongXiaoPiaoPreview_Click"></asp:Button>
    <asp:Button ID="btnPrint" runat="server" OnClick="btnPrint_Click"></asp:Button>
    <asp:Button ID="btnPrintZhuan" runat="server" OnClick="btnPrintZhuan_Click"></asp:Button>
    <asp:Button ID="btnInputFailedReasons" runat="server" OnClick="btnInputFailedReasons_Click"></asp:Button>
    <asp:Button ID="btnPrintZiTi" runat="server" OnClick="btnPrintZiTi_Click"></asp:Button>
    <a id="A1" runat="server"></a>
    <asp:Literal ID="litSerialNo" runat="server"></asp:Literal>
    <mellatec:Button ID="btnRelease" runat="server" OnClick="btnRelease_Click"></mellatec:Button>
    <mellatec:Button ID="btnRoll" runat="server" OnClick="btnRoll_Click"></mellatec:Button>
    <asp:Literal ID="litCustomerCode" runat="server"></asp:Literal>
    <asp:Literal ID="litCompany" runat="server"></asp:Literal>
    <asp:TextBox ID="txtExpressNo" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnChangeExpress" runat="server"></mellatec:Button>
    <mellatec:Button ID="btnEditExpress" runat="server" OnClick="btnEditExpress_Click"></mellatec:Button>
    <asp:Literal ID="litReceiveName" runat="server"></asp:Literal>
    <asp:Literal ID="litAssignedByName" runat="server"></asp:Literal>
    <asp:Button ID="btnChoseQc" runat="server"></asp:Button>
    <asp:Literal ID="litMobile" runat="server"></asp:Literal>
    <asp:CheckBox ID="cbSetPackage" runat="server" OnCheckedChanged="cbSetPackage_CheckedChanged" AutoPostBack="true"></asp:CheckBox>
    <span id="dis_zhuan" runat="server"><asp:DropDownList ID="ddlTargetWare" runat="server"></asp:DropDownList><mellatec:Button ID="btnSetPackage" runat="server" OnClick="btnSetPackage_Click"></mellatec:Button></span>
    <asp:Literal ID="litAddress" runat="server"></asp:Literal>
    <asp:TextBox ID="txtQcAddress" runat="server"></asp:TextBox>
    <asp:Button ID="btnEditQcAddress" runat="server" OnClick="btnEditQcAddress_Click"></asp:Button>
    <asp:Literal ID="litHasFreight" runat="server"></asp:Literal>
    <asp:Label ID="labPayMsg" runat="server"></asp:Label>
    <mellatec:Button ID="btnCutFreight" runat="server" OnClick="btnCutFreight_Click"></mellatec:Button>
    <mellatec:Button ID="btnZiTi" runat="server" OnClick="btnZiTi_Click"></mellatec:Button>
    <asp:DropDownList ID="ddlCurrencyCode" runat="server"></asp:DropDownList>
    <asp:RadioButtonList ID="rblServiceType" runat="server" OnSelectedIndexChanged="rblServiceType_SelectedIndexChanged" AutoPostBack="true"></asp:RadioButtonList>
    <asp:CheckBox ID="cbIsNotAgent" runat="server"></asp:CheckBox>
    <mellatec:Button ID="btnUpServiceType" runat="server" OnClick="btnUpServiceType_Click"></mellatec:Button>
    <mellatec:Button ID="btnCancelServiceType" runat="server" OnClick="btnCancelServiceType_Click"></mellatec:Button>
    <asp:Literal ID="litRemark" runat="server"></asp:Literal>
    <mellatec:Button ID="btnSave" runat="server" OnClick="btnSave_Click"></mellatec:Button>
    <asp:TextBox ID="txtReleaseCargoRemark" runat="server"></asp:TextBox>
    <asp:Button ID="btnReleaseCargo" runat="server"></asp:Button>
    <asp:Repeater ID="rptBoxList" runat="server">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("BoxSerialNo") %></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("AbroadBoxWeight") %></td><td><%# Eval("AbroadBoxVolume") %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:PageTitle ID="PageTitle2" runat="server"></mellatec:PageTitle>
    <asp:Repeater ID="rptImg" runat="server">
        <ItemTemplate><img src='<%# Container.DataItem %>' /></ItemTemplate>
    </asp:Repeater>
    <asp:Repeater ID="rptOp" runat="server">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("TypeId") %></td><td><%# Eval("ReasonId") %></td><td><%# Eval("Remark") %></td><td><%# Eval("OperationByName") %></td><td><%# Eval("OperationTime") %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Literal ID="litTel" runat="server"></asp:Literal>
    <asp:Literal ID="litCode" runat="server"></asp:Literal>
    <asp:Repeater ID="rptPrintList" runat="server">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("BoxSerialNo") %></td><td><%# Eval("AbroadBoxWeight") %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:HiddenField ID="hfName" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfTel" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfAddress" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfQcAddress" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfId" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfWebsite" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfBoxIds" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfLanguage" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfOrderNo" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfCustomerCode" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfReceiveName" runat="server"></asp:HiddenField>
</asp:Content>
