<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<OxiteViewModelItem<PageInput>>" %>
<form class="meta" method="post" action="<%= Url.Action("EditMeta", new { pagePath = ViewContext.RouteData.Values["pagePath"] }) %>">
    <%= Html.ValidationSummary() %>
    <label>Title <%= Html.TextBox("Title", Model.Item.Title) %></label>
    <label>Slug <%= Html.TextBox("Slug", Model.Item.Slug) %></label>
    <label>Description <%= Html.TextBox("Description", Model.Item.Description) %></label>
    <label>Template <%= Html.TextBox("TemplateName", Model.Item.TemplateName) %></label>
    <label>Navigation node <%= Html.TextBox("MvcSiteMapNodeId") %></label>
    <input type="submit" value="Save" />
</form>
