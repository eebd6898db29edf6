<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<SiteMapNode>" %>
<li>
    <a href="<%= Url.Action("Item", new { key = Model.Key }) %>"><%= Html.Encode(Model.Title) %></a> <%= Html.Encode(Model.Url) %>
<% if (Model.HasChildNodes) { %>
    <ul><% foreach (SiteMapNode child in Model.ChildNodes) Html.RenderPartial("TreeNode", child); %></ul>
<% } %>
</li>
