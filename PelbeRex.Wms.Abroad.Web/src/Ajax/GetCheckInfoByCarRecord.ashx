<%@ WebHandler Language="C#" CodeBehind="GetCheckInfoByCarRecord.ashx.cs" Class="PelbeRex.Wms.Abroad.Web.Ajax.GetCheckInfoByCarRecord" %>
