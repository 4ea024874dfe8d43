<%@ WebHandler Language="C#" CodeBehind="GetBank.ashx.cs" Class="PelbeRex.Wms.Abroad.Web.Ajax.GetBank" %>
