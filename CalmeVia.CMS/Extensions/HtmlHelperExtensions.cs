/*
 * Extension methods that views call to render page widget containers, write raw HTML and render
 * site menus. The WidgetContainer overloads funnel into the four-argument one, which finds or adds
 * the container on the page's profile. That method then renders the container either through a
 * skin partial or by the container's own Render. The menu methods pick a navigator and a start
 * URL, then hand the matching node to a skin partial.
 */
using System.Web.Mvc;
using System.Linq;

using Oxite.Extensions;
using Oxite.ViewModels;
using CalmeVia.CMS.Models;

namespace CalmeVia.CMS.Extensions
{
    /// <summary>
    /// Custom HtmlHelpers
    /// </summary>
    public static class HtmlHelperExtensions
    {
        #region Render  Container

        public static void WidgetContainer(this HtmlHelper htmlHelper, string widgetContainerId)
        {
            // An empty view name means the container renders itself, the same as the null passed
            // by the page-only overload.
            htmlHelper.WidgetContainer(widgetContainerId, "");
        }

        public static void WidgetContainer(this HtmlHelper htmlHelper, string widgetContainerId, string viewname)
        {
            // The page comes from the view's model; if the model is not an
            // OxiteViewModelItem<Page> or has no item, nothing is rendered.
            var pageViewModel = htmlHelper.ViewData.Model as OxiteViewModelItem<Page>;
            if (pageViewModel != null && pageViewModel.Item != null)
            {
                htmlHelper.WidgetContainer(widgetContainerId, viewname, pageViewModel.Item);
            }
        }

        /// <summary>
        /// Renders bind to a page's Profile WidgetContainer
        /// </summary>
        /// <param name="htmlHelper"></param>
        public static void WidgetContainer(this HtmlHelper htmlHelper, string widgetContainerId, Page page)
        {
            htmlHelper.WidgetContainer(widgetContainerId, null, page);
        }

        /// <summary>
        /// Renders bind to a page's Profile WidgetContainer
        /// </summary>
        /// <param name="htmlHelper"></param>
        public static void WidgetContainer(this HtmlHelper htmlHelper, string widgetContainerId, string viewname, Page page)
        {
            if (page != null)
            {
                // Containers are matched by Id, and with duplicate Ids the first one in the
                // profile wins.
                var widgetContainer = page.Profile.WidgetContainers.Where(w => w.Id == widgetContainerId).FirstOrDefault();
                //如果控件容器不存在，则创建一个空的控件容器。
                if (widgetContainer == null)
                {
                    widgetContainer = new WidgetContainer(widgetContainerId);
                    // Adding the new container to the profile lets later lookups in the same
                    // profile find it instead of creating another.
                    page.Profile.WidgetContainers.Add(widgetContainer);
                }

                // Null and empty view names both count as no view, so the container renders itself
                // using the profile's design flag and the page's edit flag.
                if (!string.IsNullOrEmpty(viewname))
                {
                    htmlHelper.RenderPartialFromSkin(viewname, widgetContainer);
                }
                else
                {
                    widgetContainer.Render(htmlHelper, page.Profile.IsDesign, page.IsEdit);
                }
            }
        }

        #endregion

        public static void Write(this HtmlHelper htmlHelper, string html)
        {
            if (htmlHelper == null || html == null) return;
            // Output goes straight to the HTTP response, and a null helper or null html is
            // silently ignored.
            htmlHelper.ViewContext.HttpContext.Response.Write(html);
        }

        public static void RenderAdminMenu(this HtmlHelper helper, string viewname)
        {
            // The admin menu uses a navigator built from AdminSiteMap and starts at ~/Admin, while
            // RenderMenu uses the current navigator and starts at ~/.
            helper.RenderMenu(viewname, SiteNavigatorService.Create("AdminSiteMap"), "~/Admin");
        }

        public static void RenderMenu(this HtmlHelper helper, string viewname)
        {
            helper.RenderMenu(viewname,SiteNavigatorService.Current, "~/");
        }

        public static void RenderMenu(this HtmlHelper helper, string viewname, SiteNavigatorService service, string startUrl)
        {
            if (string.IsNullOrEmpty(viewname) || service == null) return;
            // If the node is missing or is not an MvcSiteMapNode, the partial still renders, with
            // a null model.
            var node = service.GetNode(startUrl) as MvcSiteMapNode;
            helper.RenderPartialFromSkin(viewname, node);
        }
    }
}
