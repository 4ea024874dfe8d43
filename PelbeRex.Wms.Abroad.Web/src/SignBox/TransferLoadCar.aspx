<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TransferLoadCar.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.SignBox.TransferLoadCar" MasterPageFile="~/SignBox/Site1.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <mellatec:PageTitle ID="ptTitle" runat="server"></mellatec:PageTitle>
    <asp:Button ID="btnPrintXiaoPiao" runat="server" OnClick="btnPrintTicket_Click"></asp:Button>
    <asp:Button ID="btnPrintXiaoPiaoPreview" runat="server" OnClick="btnPrintTicketPreview_Click"></asp:Button>
    <a id="A1" runat="server"></a>
    <mellatec:MessageBox ID="msg" runat="server"></mellatec:MessageBox>
    <asp:DropDownList ID="ddlStorageId" runat="server"></asp:DropDownList>
    <asp:DropDownList ID="ddlTargetWare" runat="server" OnSelectedIndexChanged="ddlTargetWare_SelectedIndexChanged" AutoPostBack="true"></asp:DropDownList>
    <asp:TextBox ID="txtOrderNo" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtRemark" runat="server"></asp:TextBox>
    <asp:Button ID="btnLoadCar" runat="server" OnClick="btnLoadCar_Click"></asp:Button>
    <asp:RadioButtonList ID="rblTranCom" runat="server"></asp:RadioButtonList>
    <asp:TextBox ID="txtCarOrderNo" runat="server"></asp:TextBox>
    <mellatec:DateTimePicker ID="dtStockOutOn" runat="server"></mellatec:DateTimePicker>
    <asp:TextBox ID="txtCarrier" runat="server"></asp:TextBox>
    <asp:TextBox ID="txtCarrierMobile" runat="server"></asp:TextBox>
    <asp:FileUpload ID="fileName" runat="server"></asp:FileUpload>
    <mellatec:Button ID="btnUpload" runat="server" OnClick="btnUpload_Click"></mellatec:Button>
    <mellatec:Button ID="btnEdit" runat="server" OnClick="btnEdit_Click"></mellatec:Button>
    <mellatec:Button ID="btnSure" runat="server" OnClick="btnSure_Click"></mellatec:Button>
    <asp:Repeater ID="rptCollect" runat="server" OnItemDataBound="rptCollect_ItemDataBound" OnItemCommand="rptCollect_ItemCommand">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr><td><input type="checkbox" id="cbItem" runat="server" /><asp:HiddenField ID="hfId" runat="server" Value='<%# Eval("UniqueId") %>'></asp:HiddenField><asp:HiddenField ID="hfTypeId" runat="server" Value='<%# Eval("TypeId") %>'></asp:HiddenField><asp:HiddenField ID="hfCollectSerialNo" runat="server" Value='<%# Eval("CollectSerialNo") %>'></asp:HiddenField></td><td><asp:HyperLink ID="hlSerialNo" runat="server"></asp:HyperLink><asp:LinkButton ID="lbnShowDetail" runat="server" CommandName="ShowDetail" CommandArgument='<%# Eval("CollectSerialNo") %>'></asp:LinkButton></td><td><%# HttpUtility.HtmlEncode(string.Join(" | ", ((System.Data.DataRowView)Container.DataItem).Row.ItemArray)) %></td><td><asp:LinkButton ID="lbnPaymentStatus" runat="server"></asp:LinkButton></td><td><asp:LinkButton ID="lbnView" runat="server" Text="查看"></asp:LinkButton><asp:LinkButton ID="lbnDetail" runat="server" CommandName="detail" CommandArgument='<%# Eval("TransferSignUniqueId") %>' Text="和包明细"></asp:LinkButton><asp:LinkButton ID="lbnPrintMergeInfo" runat="server"></asp:LinkButton></td><td><asp:FileUpload ID="filePic" runat="server"></asp:FileUpload><asp:LinkButton ID="lbnUpload" runat="server" CommandName="upload" CommandArgument='<%# Eval("UniqueId") %>' Text="上传"></asp:LinkButton></td><td><asp:LinkButton ID="lbnRemove" runat="server" CommandName="remove" CommandArgument='<%# Eval("UniqueId") %>' Text="移除"></asp:LinkButton></td></tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    <asp:Repeater ID="rptLink" runat="server">
        <ItemTemplate><div><%# Eval("SerialNo") %> <%# Eval("CarNumber") %> <%# Eval("DeliveryOn") %></div></ItemTemplate>
    </asp:Repeater>
    <asp:Repeater ID="rptImg" runat="server"></asp:Repeater>
    <asp:HiddenField ID="hfRecordId" runat="server"></asp:HiddenField>
    <asp:HiddenField ID="hfDate" runat="server"></asp:HiddenField>
    <asp:Button ID="btnPiAdd" runat="server" OnClick="btnBatchAdd_Click"></asp:Button>
    <asp:HiddenField ID="hfId" runat="server"></asp:HiddenField>
    <asp:Button ID="btnPrintDetails" runat="server" OnClick="btnPrintDetails_Click"></asp:Button>
    <asp:Button ID="btnLoadCarScan" runat="server"></asp:Button>
    <asp:Button ID="btnPayment" runat="server" OnClick="btnPayment_Click"></asp:Button>
</asp:Content>
