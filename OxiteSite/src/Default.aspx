<%@ Page Language="C#" Inherits="OxiteSite._Default" %>
<!DOCTYPE html>
<html>
<head><title>Oxite site</title></head>
<body>
    <h1>Oxite site</h1>
    <p><a href="<%= ResolveUrl("~/") %>">Home</a> &middot; <a href="<%= ResolveUrl("~/Admin/Organization") %>">Organizations</a></p>
</body>
</html>
