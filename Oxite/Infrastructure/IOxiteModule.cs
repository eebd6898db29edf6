using System.Web.Mvc;
using System.Web.Routing;

namespace Oxite.Infrastructure
{
    /// <summary>
    /// A part of the site that OxiteApplication loads from the configuration: it registers its
    /// services, routes, filters and model binders at start and is unloaded when the site ends.
    /// </summary>
    public interface IOxiteModule
    {
        void Initialize();
        void Unload();
        void RegisterRoutes(RouteCollection routes);
        /// <summary>
        /// Runs after every module's RegisterRoutes, so these routes come last.
        /// </summary>
        void RegisterCatchAllRoutes(RouteCollection routes);
        void RegisterFilters(IFilterRegistry filterRegistry);
        void RegisterModelBinders(ModelBinderDictionary modelBinders);
        void RegisterWithContainer();
    }
}
