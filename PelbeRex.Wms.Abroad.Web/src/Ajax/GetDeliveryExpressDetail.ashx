<%@ WebHandler Language="C#" CodeBehind="GetDeliveryExpressDetail.ashx.cs" Class="PelbeRex.Wms.Abroad.Web.Ajax.GetDeliveryExpressDetail" %>
