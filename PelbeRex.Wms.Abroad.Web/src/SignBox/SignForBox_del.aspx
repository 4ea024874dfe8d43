<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SignForBox_del.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.SignForBox_del" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlWarehouse_SelectedIndexChanged"></mellatec:UserWarehousesDropDownList>
    <asp:RadioButtonList ID="rblStorage" runat="server"></asp:RadioButtonList>
    <asp:TextBox ID="txtBoxSerialNo" runat="server"></asp:TextBox>
    <mellatec:Button ID="btnCheck" runat="server" OnClick="btnCheck_Click"></mellatec:Button>
    <div id="express" runat="server">
    <asp:Repeater ID="rptList" runat="server" OnItemDataBound="rptList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("Serail") %></td><td><%# Eval("CTWOrderNo") %></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("CalculateBoxType") %></td><td><%# Eval("StorageCode") %></td><td><%# Eval("Weight") %></td><td><%# Eval("AbroadWeight") %></td><td><%# Eval("AbroadVolume") %></td><td><%# Eval("BoxLong") %>*<%# Eval("BoxWidth") %>*<%# Eval("BoxHeight") %></td><td><%# Eval("Remark") %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    </div>
    <asp:Button ID="btSaveInfo_Click" runat="server" OnClick="btSaveInfo_Click_Click"></asp:Button>
</asp:Content>
