<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<OxiteViewModelItems<CalmeVia.CMS.Models.Page>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>Pages</h1>
    <p><a href="<%= Url.Action("ItemAdd") %>">New page</a></p>
    <ul class="pages">
    <% foreach (var page in Model.Items) { %>
        <li><a href="<%= Url.Content(Url.Page(page)) %>"><%= Html.Encode(page.Title) %></a> <%= Html.Encode(page.Slug) %></li>
    <% } %>
    </ul>
</asp:Content>
