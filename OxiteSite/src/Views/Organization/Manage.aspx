<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<OxiteViewModelItem<IEnumerable<ZalroVia.Org.Models.Organization>>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>Organizations</h1>
    <ul>
    <% foreach (var org in Model.Item) { %>
        <li><a href="<%= Url.Action("Item", new { id = org.Id }) %>"><%= Html.Encode(org.Name) %></a> <%= Html.Encode(org.FullName) %></li>
    <% } %>
    </ul>
</asp:Content>
