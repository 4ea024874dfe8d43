<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TransferSign.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.TransferSign" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <mellatec:UserWarehousesDropDownList ID="ddlWarehouse" runat="server"></mellatec:UserWarehousesDropDownList>
    <asp:DropDownList ID="ddlStorageId" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlStorageId_SelectedIndexChanged"></asp:DropDownList>
    <asp:DropDownList ID="ddlBusinessEnum" runat="server"></asp:DropDownList>
    <asp:RadioButtonList ID="rblIsShare" runat="server" RepeatDirection="Horizontal">
        <asp:ListItem Value="1">共享</asp:ListItem>
        <asp:ListItem Value="0">不共享</asp:ListItem>
    </asp:RadioButtonList>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:Button ID="btnSign" runat="server" OnClick="btnSign_Click" Text="扫描"></asp:Button>
    <asp:Button ID="btnRedirect" runat="server" Text="返回"></asp:Button>
    <asp:Label ID="txtCurrentNum" runat="server"></asp:Label>
    <asp:Repeater ID="rptList" runat="server" OnItemCommand="rptList_ItemCommand" OnItemDataBound="rptList_ItemDataBound">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><%# Eval("RowSeqNo") %></td><td><%# Eval("BusinessOrderNo") %></td><td><%# Eval("BusinessEnumText") %></td><td><%# Eval("SignWarehouse") %></td><td><%# Eval("StorageCode") %></td><td><%# Eval("TargetWarehouse") %></td><td><%# Eval("TargetStorage") %></td><td><%# Eval("IsShareName") %></td><td><%# Eval("CreatedByName") %></td><td><%# Eval("CreatedOn") %></td><td><asp:LinkButton ID="lbnRemove" runat="server" CommandName="remove" CommandArgument='<%# Eval("UniqueId") %>'></asp:LinkButton> <asp:LinkButton ID="lbnMergeDetail" runat="server" CommandName="mergeDetail" CommandArgument='<%# Eval("UniqueId") %>' Text="明细"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Button ID="AutoCreate" runat="server" OnClick="btnAutoCreate_Click"></asp:Button>
    <mellatec:Pager ID="Pager1" runat="server" OnPageIndex_Changed="Pager1_PageIndex_Changed"></mellatec:Pager>
</asp:Content>
