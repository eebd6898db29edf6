<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<OxiteViewModelItem<CalmeVia.CMS.Models.Page>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <% var page = Model.Item; var pagePath = ViewContext.RouteData.Values["pagePath"]; %>
    <% Html.RenderPartial("PageContent"); %>
    <%= Html.ValidationSummary() %>
    <form class="page" method="post" action="<%= Html.Encode(Request.RawUrl) %>">
        <label>Title <%= Html.TextBox("Title", page.Title) %></label>
        <label>Slug <%= Html.TextBox("Slug", page.Slug) %></label>
        <label>Description <%= Html.TextBox("Description", page.Description) %></label>
        <label>Template <%= Html.TextBox("TemplateName", page.TemplateName) %></label>
        <label>Published <%= Html.TextBox("Published", page.Published) %></label>
        <input type="submit" value="Save" />
    </form>
    <form class="contents" method="post" action="<%= Url.Action("ItemEditContent", new { pagePath }) %>">
    <% for (int i = 0; i < page.ContentItems.Count; i++) { %>
        <%= Html.Hidden("ContentItems[" + i + "].ID", page.ContentItems[i].ID) %>
        <%= Html.TextArea("ContentItems[" + i + "].Content", page.ContentItems[i].Content) %>
    <% } %>
        <input type="submit" value="Save content" />
    </form>
    <form class="add-content" method="post" action="<%= Url.Action("ItemAddContent", new { pagePath }) %>">
        <%= Html.TextArea("Content", "") %>
        <input type="submit" value="Add content" />
    </form>
    <form class="remove" method="post" action="<%= Url.Action("Remove", new { pagePath }) %>">
        <%= Html.Hidden("returnUri", Url.Content("~/")) %>
        <input type="submit" value="Remove page" />
    </form>
</asp:Content>
