<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<WidgetContainer>" %>
<div id="<%= Html.Encode(Model.Id) %>" class="widget-container<%= Model.IsDesign ? " widget-place" : "" %>">
<% foreach (var widget in Model.Widgets) { widget.Render(Html, Model.IsDesign, Model.IsEdit); } %>
</div>
