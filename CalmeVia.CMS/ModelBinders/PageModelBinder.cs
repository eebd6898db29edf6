/*
 * Binds a Page from route data. An id route value is looked up directly. Otherwise a pagePath
 * value is resolved through the current site map navigator, and a node with no linked page gets a
 * new page that is created, linked to the node and saved into the site map. Paths with no site map
 * node fall back to a lookup by path.
 */
using System;
using System.Transactions;
using System.Web.Mvc;

using Oxite;
using Oxite.Configuration;
using Oxite.Extensions;
using Oxite.Filters;
using Oxite.Infrastructure;
using Oxite.Models;
using Oxite.Services;
using Oxite.ViewModels;
using CalmeVia.CMS.Services;
using CalmeVia.CMS.Models;
using CalmeVia.CMS.Extensions;

namespace CalmeVia.CMS.ModelBinders
{
    public class PageModelBinder : IModelBinder
    {
        private readonly IPageService pageService;

        public PageModelBinder(IPageService pageService)
        {
            this.pageService = pageService;
        }
        /// <summary>
        /// The id route value takes precedence: when it is present, pagePath is never consulted,
        /// and an id that converts to Guid.Empty yields null.
        /// </summary>
        public object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            if (controllerContext.RouteData.Values.ContainsKey("id"))
            {
                string idStr = controllerContext.RouteData.Values["id"].ToString();
                Guid id = idStr.ToGuid();
                if (!id.Equals(Guid.Empty))
                {
                    return pageService.GetPage(id);
                }
            }
            else if (controllerContext.RouteData.Values.ContainsKey("pagePath"))
            {
                string pagePath = (controllerContext.RouteData.Values["pagePath"] as string) ;
                if (pagePath == null) { pagePath = ""; }
                // A null pagePath, as at the site root, gives the key ~/, and about/team gives
                // ~/about/team.
                string key = "~/" + pagePath;
                MvcSiteMapNode node = SiteNavigatorService.Current.GetNode(key) as MvcSiteMapNode;
                Page page = null;
                
                if (node != null)
                {
                    //没有关联[页面]，生成一个[页面]并关联。
                    if (string.IsNullOrEmpty(node.PageId))
                    {
                        //设置memberID
                        string memberID = Guid.NewGuid().ToString();

                        PageInput input = null;
                        // The root path and other paths get different default titles, and each
                        // created page gets a fresh Guid as its memberID.
                        if (string.IsNullOrEmpty(pagePath))
                        {
                            input = new PageInput("","欢迎来到ECubeCMS！","",memberID, null);
                        }
                        else
                        {
                            input = new PageInput("", "新页面", "", memberID, null);
                        }

                        ModelResult<Page> result = pageService.AddPage(input);
                        // Linking the node and saving the navigator sends the next request for
                        // this path down the existing-page branch instead of creating another
                        // page.
                        node.PageId = result.Item.ID.ToString();
                        SiteNavigatorService.Current.Save();
                        return result.Item;
                    }
                    else
                    {
                        //有关联,获取[页面]

                        Guid id;
                        try
                        {
                            // A PageId that is not a valid Guid string makes the Guid constructor
                            // throw, and the binder then returns null.
                            id = new Guid(node.PageId);
                        }
                        catch
                        {
                            return null;
                        }

                        page = pageService.GetPage(id);
                    }
                }
                else
                {
                    // With no site map node, the raw path without the ~/ prefix is passed to the
                    // service.
                    page = pageService.GetPage(pagePath);
                }

                return page;
            }

            // Reached when neither route value is present or the id converts to Guid.Empty.
            return null;
        }
    }
}
