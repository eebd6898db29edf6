<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<ZalroVia.Org.Models.Organization>" %>
<div class="organization">
<% if (Model == null) { %>
    <p>No such organization.</p>
<% } else { %>
    <h2><%= Html.Encode(Model.Name) %></h2>
    <dl>
        <dt>Id</dt><dd><%= Model.Id %></dd>
        <dt>Parent</dt><dd><%= Model.ParentId %></dd>
        <dt>Full name</dt><dd><%= Html.Encode(Model.FullName) %></dd>
        <dt>Description</dt><dd><%= Html.Encode(Model.Description) %></dd>
        <dt>Status</dt><dd><%= Html.Encode(Model.Status) %></dd>
    </dl>
<% } %>
</div>
