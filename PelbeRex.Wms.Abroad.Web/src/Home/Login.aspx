<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="PelbeRex.Wms.Abroad.Web.Home.Login" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Login</title>
</head>
<body>
    <form id="form1" runat="server">
        <div>
            <label for="UserName">UserName</label>
            <input type="text" id="UserName" name="UserName" />
        </div>
        <div>
            <label for="Password">Password</label>
            <input type="password" id="Password" name="Password" />
        </div>
        <div>
            <input type="submit" id="btnLogin" name="btnLogin" value="Login" />
        </div>
    </form>
</body>
</html>
