<%@ WebHandler Language="C#" CodeBehind="GetAbroadLoadCarDetail.ashx.cs" Class="PelbeRex.Wms.Abroad.Web.Ajax.GetAbroadLoadCarDetail" %>
