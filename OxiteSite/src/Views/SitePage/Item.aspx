<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<OxiteViewModelItem<CalmeVia.CMS.Models.Page>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<% if (Model.Item == null) { Response.StatusCode = 404; %>
    <h1>Page not found</h1>
<% } else { Html.RenderPartial("PageContent"); } %>
</asp:Content>
