<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<OxiteViewModelPartial<Oxite.Validation.ValidationStateDictionary>>" %>
<ul class="validation-errors">
<% foreach (var error in Model.PartialModel.Values) { %>
    <li data-field="<%= Html.Encode(error.Name) %>"><%= Html.Encode(error.Message) %></li>
<% } %>
</ul>
