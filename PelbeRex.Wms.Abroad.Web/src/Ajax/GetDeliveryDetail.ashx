<%@ WebHandler Language="C#" CodeBehind="GetDeliveryDetail.ashx.cs" Class="PelbeRex.Wms.Abroad.Web.Ajax.GetDeliveryDetail" %>
