<%-- Stand-in for the sign-in service: signs in a user listed in Web.config's forms credentials. --%>
<%@ Page Language="C#" %>
<script runat="server">
    protected string Message = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.HttpMethod != "POST")
            return;
        if (FormsAuthentication.Authenticate(Request.Form["user"], Request.Form["password"]))
        {
            FormsAuthentication.SetAuthCookie(Request.Form["user"], false);
            string returnUrl = Request.QueryString["ReturnUrl"];
            Response.Redirect(!string.IsNullOrEmpty(returnUrl) && returnUrl.StartsWith("/") && !returnUrl.StartsWith("//") ? returnUrl : ResolveUrl("~/"));
        }
        Message = "Unknown user or wrong password.";
    }
</script>
<!DOCTYPE html>
<html>
<head><title>Sign in</title></head>
<body>
    <h1>Sign in</h1>
    <p><%= Server.HtmlEncode(Message) %></p>
    <form method="post" action="<%= Server.HtmlEncode(Request.RawUrl) %>">
        <label>User <input name="user" /></label>
        <label>Password <input name="password" type="password" /></label>
        <input type="submit" value="Sign in" />
    </form>
</body>
</html>
