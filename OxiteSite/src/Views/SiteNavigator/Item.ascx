<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<MvcSiteMapNodeInput>" %>
<% var input = Model ?? new MvcSiteMapNodeInput { Status = MvcSiteMapNodeStatus.New };
   var adding = input.Status == MvcSiteMapNodeStatus.New || input.Status == MvcSiteMapNodeStatus.NewEditing; %>
<form class="node" method="post" action="<%= Url.Action(adding ? "AddNode" : "EditNode") %>">
    <p class="status"><%= input.Status %></p>
    <%= Html.ValidationSummary() %>
    <%= Html.Hidden("Status", input.Status) %>
    <label>Key <%= Html.TextBox("Key", input.Key) %></label>
    <label>Parent <%= Html.TextBox("ParentKey", input.ParentKey) %></label>
    <label>Title <%= Html.TextBox("Title", input.Title) %></label>
    <label>Url <%= Html.TextBox("Url", input.Url) %></label>
    <label>Description <%= Html.TextBox("Description", input.Description) %></label>
    <label>Controller <%= Html.TextBox("Controller", input.Controller) %></label>
    <label>Action <%= Html.TextBox("Action", input.Action) %></label>
    <label>Page <%= Html.TextBox("PageId", input.PageId) %></label>
    <input type="submit" value="Save" />
</form>
