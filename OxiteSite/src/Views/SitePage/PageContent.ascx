<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<OxiteViewModelItem<CalmeVia.CMS.Models.Page>>" %>
<h1><%= Html.Encode(Model.Item.Title) %></h1>
<p class="description"><%= Html.Encode(Model.Item.Description) %></p>
<% Html.WidgetContainer("main"); %>
<div class="content-items">
<% foreach (var contentItem in Model.Item.ContentItems) { %>
    <div class="content-item"><%= Html.Encode(contentItem.Content) %></div>
<% } %>
</div>
