<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="LoadCar.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.LoadCar" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWare" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:Button ID="btnLoadCar" runat="server" OnClick="btnLoadCar_Click"></asp:Button>
    <asp:HiddenField ID="hfRecordId" runat="server" />
    <asp:HiddenField ID="hfDate" runat="server" />
    <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("number") %></td><td><%# Eval("OrderNo") %></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("ReceiverName") %></td><td><%# Eval("Mobile") %></td><td><%# Eval("DistrictName") %></td><td><%# Eval("Address") %></td><td><%# Eval("ReleaseTime") %></td><td><asp:LinkButton ID="lbnDetail" runat="server" CommandName="detail" CommandArgument='<%# Eval("TransnationalId") %>' Text="详情"></asp:LinkButton> <asp:LinkButton ID="lbnRemove" runat="server" CommandName="remove" CommandArgument='<%# Eval("TransnationalId") %>' Text="移除"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Repeater ID="rptPrint" runat="server">
        <ItemTemplate><div><%# Eval("number") %> <%# Eval("OrderNo") %> <%# Eval("CustomerCode") %> <%# Eval("ReceiverName") %> <%# Eval("Mobile") %> <%# Eval("Address") %></div></ItemTemplate>
    </asp:Repeater>
    <asp:Button ID="btnPrint" runat="server" OnClick="btnPrint_Click"></asp:Button>
    <asp:Button ID="btnA4Print" runat="server" OnClick="btnA4Print_Click"></asp:Button>
    <asp:Button ID="btnExport" runat="server" OnClick="btnExport_Click"></asp:Button>
</asp:Content>
