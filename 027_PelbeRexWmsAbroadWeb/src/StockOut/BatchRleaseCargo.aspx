<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="BatchRleaseCargo.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.StockOut.BatchRleaseCargo" MasterPageFile="~/StockOut/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="UserWarehousesDropDownList" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:TextBox ID="txtCode" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtBoxserialNo" runat="server"></asp:TextBox>
    <asp:Button ID="btnQuery" runat="server" OnClick="btnQuery_Click"></asp:Button>
    <mellatec:Button ID="btnPiCut" runat="server" OnClick="btnPiCut_Click"></mellatec:Button>
    <asp:Repeater ID="rptBoxList" runat="server" OnItemDataBound="rptBoxList_ItemDataBound" OnItemCommand="rptBoxList_ItemCommand"></asp:Repeater>
    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound"></asp:Repeater>
    <mellatec:Button ID="btnCheck" runat="server"></mellatec:Button>
    <asp:HiddenField ID="hfBoxIds" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfLanguage" runat="server"></asp:HiddenField>
    <a id="hyPrint" runat="server"></a>
</asp:Content>
