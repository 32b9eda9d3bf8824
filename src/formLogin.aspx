<%@ Page Language="C#" AutoEventWireup="true" Inherits="CalvaLix.formLogin" %>
<!DOCTYPE html>
<html dir="rtl" lang="fa">
<head>
    <meta charset="utf-8" />
    <title>ورود</title>
</head>
<body>
    <form id="form1" runat="server">
        نام کاربری: <asp:TextBox ID="TextBoxUsername" runat="server" /><br />
        رمز عبور: <asp:TextBox ID="TextBoxPassword" runat="server" TextMode="Password" /><br />
        <asp:Button ID="btnLogin" runat="server" Text="ورود" OnClick="btnLogin_Click" />
        <asp:Button ID="BtnKalaLoad" runat="server" Text="کالاها" OnClick="BtnKalaLoad_Click" />
    </form>
</body>
</html>
