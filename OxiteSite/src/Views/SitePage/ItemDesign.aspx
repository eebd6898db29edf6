<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<OxiteViewModelItem<CalmeVia.CMS.Models.Page>>" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <% Html.RenderPartial("PageContent"); %>
    <%= Html.ValidationSummary() %>
    <textarea id="profile" rows="10" cols="80"><%= Html.Encode(Model.Item.Profile.ToJson()) %></textarea>
    <button type="button" onclick="saveProfile()">Save design</button>
    <script type="text/javascript">
        function saveProfile() {
            var request = new XMLHttpRequest();
            request.open("POST", location.href);
            request.setRequestHeader("X-Requested-With", "XMLHttpRequest");
            request.setRequestHeader("Content-Type", "application/json");
            request.onload = function () { location.reload(); };
            request.send(document.getElementById("profile").value);
        }
    </script>
</asp:Content>
