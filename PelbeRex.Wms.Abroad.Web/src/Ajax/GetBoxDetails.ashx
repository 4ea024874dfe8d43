<%@ WebHandler Language="C#" CodeBehind="GetBoxDetails.ashx.cs" Class="PelbeRex.Wms.Abroad.Web.Ajax.GetBoxDetails" %>
