<%@ Application Inherits="PelbeRex.CustomerAPI.Server.WebApiApplication" Language="C#" %>
