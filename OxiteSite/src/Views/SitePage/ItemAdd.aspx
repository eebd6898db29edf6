<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<OxiteViewModelItem<PageInput>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>New page</h1>
    <%= Html.ValidationSummary() %>
    <form class="page" method="post" action="<%= Url.Action("ItemAdd") %>">
        <label>Title <%= Html.TextBox("Title", Model.Item.Title) %></label>
        <label>Slug <%= Html.TextBox("Slug", Model.Item.Slug) %></label>
        <label>Description <%= Html.TextBox("Description", Model.Item.Description) %></label>
        <label>Template <%= Html.TextBox("TemplateName", Model.Item.TemplateName) %></label>
        <label>Published <%= Html.TextBox("Published", Model.Item.Published) %></label>
        <input type="submit" value="Add" />
    </form>
</asp:Content>
