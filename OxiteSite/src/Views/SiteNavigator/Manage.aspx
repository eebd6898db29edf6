<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<OxiteViewModelItem<MvcSiteMapNode>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1><%= Html.Encode(ViewData["Title"]) %></h1>
    <ul class="tree"><% if (Model.Item != null) Html.RenderPartial("TreeNode", Model.Item); %></ul>
</asp:Content>
