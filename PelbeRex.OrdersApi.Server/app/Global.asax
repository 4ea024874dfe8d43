<%@ Application Inherits="PelbeRex.OrdersApi.Server.WebApiApplication" Language="C#" %>
