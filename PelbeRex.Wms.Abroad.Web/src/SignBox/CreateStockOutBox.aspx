<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CreateStockOutBox.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.CreateStockOutBox" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="title" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:TextBox ID="txtExpressNo" runat="server"></asp:TextBox>
    <asp:Button ID="btnDetail" runat="server" OnClick="btnDetail_Click"></asp:Button>
    <asp:TextBox ID="txtCustomerCode" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtBoxWeight" runat="server"></asp:TextBox>
    <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="txtBoxWeight" ValidationExpression="^\d+(\.\d+)?$"></asp:RegularExpressionValidator>
    <asp:TextBox ID="txtBoxLength" runat="server"></asp:TextBox>
    <asp:RegularExpressionValidator ID="RegularExpressionValidator2" runat="server" ControlToValidate="txtBoxLength" ValidationExpression="^\d+(\.\d+)?$"></asp:RegularExpressionValidator>
    <asp:TextBox ID="txtBoxWidth" runat="server"></asp:TextBox>
    <asp:RegularExpressionValidator ID="RegularExpressionValidator3" runat="server" ControlToValidate="txtBoxWidth" ValidationExpression="^\d+(\.\d+)?$"></asp:RegularExpressionValidator>
    <asp:TextBox ID="txtBoxHeight" runat="server"></asp:TextBox>
    <asp:RegularExpressionValidator ID="RegularExpressionValidator4" runat="server" ControlToValidate="txtBoxHeight" ValidationExpression="^\d+(\.\d+)?$"></asp:RegularExpressionValidator>
    <asp:RadioButtonList ID="rblTarWareId" runat="server"><asp:ListItem Value="6" Selected="True">6</asp:ListItem></asp:RadioButtonList>
    <asp:Button ID="btSaveBoxIn" runat="server" OnClick="btSaveBoxIn_Click"></asp:Button>
    <mellatec:PageTitle ID="pgTitle" runat="server"></mellatec:PageTitle>
    <asp:RadioButtonList ID="rblWare" runat="server" OnSelectedIndexChanged="rblWare_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem Value="6" Selected="True">6</asp:ListItem></asp:RadioButtonList>
    <asp:Repeater ID="rptList" runat="server">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("SerailNo") %><asp:HiddenField ID="hfBoxId" runat="server" Value='<%# Eval("BoxId") %>'></asp:HiddenField></td><td><%# Eval("OrderNo") %></td><td><%# Eval("CustomerCode") %></td><td><%# Eval("Weight") %></td><td><%# Eval("Size") %></td><td><%# Eval("BoxLength") %></td><td><%# Eval("BoxWidth") %></td><td><%# Eval("BoxHeight") %></td><td><%# Eval("TargetWarehouseName") %></td><td><%# Eval("CreatedByName") %></td><td><%# Eval("CreatedOn") %></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <mellatec:Button ID="btnCollect" runat="server" OnClick="btnCollect_Click"></mellatec:Button>
</asp:Content>
