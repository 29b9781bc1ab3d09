<%@ Page Title="登录" Language="C#" MasterPageFile="~/Site.Mobile.Master" %>
<%-- Plain stand-in for the site's sign-in: forms authentication against the one account in web.config (README). --%>
<script runat="server">
    protected void LoginForm_Authenticate(object sender, AuthenticateEventArgs e) {
        e.Authenticated = FormsAuthentication.Authenticate(LoginForm.UserName, LoginForm.Password);
    }
</script>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:Login ID="LoginForm" runat="server" OnAuthenticate="LoginForm_Authenticate" TitleText="登录" UserNameLabelText="用户名：" PasswordLabelText="密码："
        LoginButtonText="登录" FailureText="用户名或密码错误" DisplayRememberMe="false" />
</asp:Content>
