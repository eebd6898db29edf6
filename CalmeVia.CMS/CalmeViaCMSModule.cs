/*
 * Plugs the CMS into the host: it maps the admin and page-action routes, then catch-all routes
 * that send any other URL to a page, where the query string picks design, edit or plain view. It
 * adds the URL authorization filter, installs binders for pages, page profiles, site map nodes and
 * posted content items, and registers services with the Unity container. As a data provider it
 * registers the LINQ to SQL data context and repositories only for the "LinqToSql" category. The
 * page and node binders resolve their worker from the container at binding time.
 */
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using CalmeVia.CMS.Filters;
using CalmeVia.CMS.ModelBinders;
using CalmeVia.CMS.Models;
using CalmeVia.CMS.Repositories;
using CalmeVia.CMS.Repositories.SqlServer;
using CalmeVia.CMS.Services;
using Oxite.Configuration;
using Oxite.Infrastructure;
using Unity;
using Unity.Injection;
using ZalroVia.SEC.Services;

namespace CalmeVia.CMS
{
    /// <summary>
    /// The CMS: the site navigator's admin, the pages at their navigation URLs, the URL
    /// authorization filter, and the data provider of pages and content items.
    /// </summary>
    public class CalmeViaCMSModule : IOxiteModule, IOxiteDataProvider
    {
        /// <summary>
        /// Passed to every route so that only controllers in this namespace are searched, and
        /// same-named controllers elsewhere don't answer these URLs.
        /// </summary>
        private readonly string[] controllerNamespaces = { "CalmeVia.CMS.Controllers" };
        /// <summary>
        /// Used by RegisterWithContainer and by the model binders, which resolve from it at binding
        /// time; ConfigureProvider registers into the container it is given instead.
        /// </summary>
        private readonly IUnityContainer container;

        public CalmeViaCMSModule(IUnityContainer container)
        {
            this.container = container;
        }

        public void Initialize()
        {
        }

        public void Unload()
        {
        }

        public void RegisterRoutes(RouteCollection routes)
        {
            routes.MapRoute("AdminSiteNavigator", "Admin/SiteNavigator/{action}", new { controller = "SiteNavigator", action = "Manage" }, null, controllerNamespaces);
            // Only the listed actions match, so "SitePage/Remove/about/team" runs Remove with
            // pagePath "about/team", while "SitePage/Other" fails the constraint and is left to
            // the later catch-all routes.
            routes.MapRoute("SitePageActions", "SitePage/{action}/{*pagePath}", new { controller = "SitePage", action = "List", pagePath = "" }, new { action = "List|ItemAdd|ItemAddContent|ItemEditContent|Remove|EditMeta|Validate" }, controllerNamespaces);
        }

        /// <summary>
        /// Every other URL is a page's path: "?Design" designs the page, "?Edit" edits it.
        /// </summary>
        public void RegisterCatchAllRoutes(RouteCollection routes)
        {
            // All three catch-all routes match any path, so their order decides: "/about?Design"
            // is taken here, "/about?Edit" fails this constraint and falls to the next, and
            // "/about" with neither reaches the plain route.
            routes.MapRoute("SitePageDesign", "{*pagePath}", new { controller = "SitePage", action = "ItemDesign", pagePath = "" }, new { pagePath = new PageModeConstraint(PageMode.Design) }, controllerNamespaces);
            routes.MapRoute("SitePageEdit", "{*pagePath}", new { controller = "SitePage", action = "ItemEdit", pagePath = "" }, new { pagePath = new PageModeConstraint(PageMode.Edit) }, controllerNamespaces);
            routes.MapRoute("SitePage", "{*pagePath}", new { controller = "SitePage", action = "Item", pagePath = "" }, null, controllerNamespaces);
        }

        public void RegisterFilters(IFilterRegistry filterRegistry)
        {
            filterRegistry.Add(typeof(UrlAuthorizationFilter));
        }

        public void RegisterModelBinders(ModelBinderDictionary modelBinders)
        {
            // Only the page binder is wrapped, so each binding gets a fresh PageModelBinder whose
            // dependencies are resolved at that moment.
            modelBinders[typeof(Page)] = new ResolvingModelBinder<PageModelBinder>(container);
            modelBinders[typeof(PageProfile)] = new PageProfileModelBinder();
            modelBinders[typeof(MvcSiteMapNode)] = new NodeModelBinder(container);
            modelBinders[typeof(ContentItemsInput)] = new ContentItemsInputModelBinder();
        }

        public void RegisterWithContainer()
        {
            container.RegisterType<IPageService, PageService>()
                .RegisterType<IContentItemService, ContentItemService>()
                .RegisterType<IWidgetRepository, SqlServerWidgetRepository>()
                .RegisterType<IAuthorizeService, AuthorizeService>(new InjectionConstructor(Path.Combine((string)AppDomain.CurrentDomain.GetData("DataDirectory") ?? "", "Permissions.txt")));
        }

        public void ConfigureProvider(OxiteConfigurationSection config, OxiteDataProviderConfigurationElement dataProviderConfig, IUnityContainer container)
        {
            // Any other category registers nothing here.
            if (dataProviderConfig.Category == "LinqToSql")
            {
                // The parameter is built from the provider element's own connection string, or
                // from the configured default when that is null or empty.
                container.RegisterType<CalmeViaCMSDataContext>(new InjectionConstructor(new ResolvedParameter<string>(!string.IsNullOrEmpty(dataProviderConfig.ConnectionString) ? dataProviderConfig.ConnectionString : config.Providers.DefaultConnectionString)))
                    .RegisterType<IPageRepository, SqlServerPageRepository>()
                    .RegisterType<IContentItemRepository, SqlServerContentItemRepository>();
            }
        }

        /// <summary>
        /// Makes the binder anew from the container for each binding, with that request's
        /// services.
        /// </summary>
        private class ResolvingModelBinder<T> : IModelBinder where T : IModelBinder
        {
            private readonly IUnityContainer container;

            public ResolvingModelBinder(IUnityContainer container)
            {
                this.container = container;
            }

            public object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
            {
                // The resolved binder isn't kept, so any state it holds lasts one binding.
                return container.Resolve<T>().BindModel(controllerContext, bindingContext);
            }
        }

        /// <summary>
        /// The node of the page path, which PageModelBinder first gives a new page when it has
        /// none: a node's page is made on its first visit.
        /// </summary>
        private class NodeModelBinder : IModelBinder
        {
            private readonly IUnityContainer container;

            public NodeModelBinder(IUnityContainer container)
            {
                this.container = container;
            }

            public object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
            {
                // This result is thrown away; the call runs only for its effect and has to come
                // before the node binder.
                container.Resolve<PageModelBinder>().BindModel(controllerContext, bindingContext);
                return new MvcSiteMapNodeModelBinder().BindModel(controllerContext, bindingContext);
            }
        }

        /// <summary>
        /// Lets a request in when its query string names the page mode ("?Design").
        /// </summary>
        private class PageModeConstraint : IRouteConstraint
        {
            private readonly string mode;

            public PageModeConstraint(PageMode mode)
            {
                this.mode = mode.ToString();
            }

            public bool Match(HttpContextBase httpContext, Route route, string parameterName, RouteValueDictionary values, RouteDirection routeDirection)
            {
                var query = httpContext.Request.QueryString;
                // URL generation always passes. An incoming request passes when the mode is a key
                // ("?Design=1") or a keyless value, compared ignoring case: "?design" is a keyless
                // entry found by GetValues(null), whose null when there are none becomes an empty
                // array for Contains to search.
                return routeDirection == RouteDirection.UrlGeneration || query[mode] != null || (query.GetValues(null) ?? new string[0]).Contains(mode, StringComparer.OrdinalIgnoreCase);
            }
        }
    }
}
