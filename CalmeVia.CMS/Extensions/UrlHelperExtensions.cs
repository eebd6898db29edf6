using System.Web.Mvc;
using CalmeVia.CMS.Models;

namespace CalmeVia.CMS.Extensions
{
    public static class PageUrlExtensions
    {
        /// <summary>
        /// Where a page is shown for editing: its slug, with "?Edit".
        /// </summary>
        public static string Page(this UrlHelper urlHelper, Page page)
        {
            return "~/" + page.Slug + "?" + PageMode.Edit;
        }
    }
}
