<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<ZalroVia.SEC.Membership.ViewModels.UserViewModel>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>Unauthorized</h1>
    <p><%= Html.Encode(Model.User.Name) %> may not see this page.</p>
</asp:Content>
