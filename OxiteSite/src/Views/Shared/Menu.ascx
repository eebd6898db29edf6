<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<MvcSiteMapNode>" %>
<% if (Model != null) { %>
<ul>
<% foreach (SiteMapNode node in Model.ChildNodes) { if (node.IsAccessibleToUser(HttpContext.Current)) { %>
    <li><a href="<%= Url.Content(node.Url ?? "~/") %>"><%= Html.Encode(node.Title) %></a></li>
<% } } %>
</ul>
<% } %>
