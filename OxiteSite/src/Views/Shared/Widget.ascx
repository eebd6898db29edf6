<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<Widget>" %>
<div id="<%= Html.Encode(Model.Id) %>" class="widget">
    <h3><%= Html.Encode(Model.Title) %></h3>
<% if (Model.IsEdit) { %>
    <textarea name="<%= Html.Encode(Model.Id) %>"><%= Html.Encode(Model.Content) %></textarea>
<% } else { %>
    <div><%= Html.Encode(Model.Content) %></div>
<% } %>
</div>
