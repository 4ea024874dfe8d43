<%@ WebHandler Language="C#" CodeBehind="GetWareCollectInfoByCarRecord.ashx.cs" Class="PelbeRex.Wms.Abroad.Web.Ajax.GetWareCollectInfoByCarRecord" %>
