<%@ Application Codebehind="Global.asax.cs" Inherits="PelbeRex.Wms.Abroad.Web.Global" Language="C#" %>
