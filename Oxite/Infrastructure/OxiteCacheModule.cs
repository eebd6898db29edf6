using System.Web.Mvc;
using System.Web.Routing;

namespace Oxite.Infrastructure
{
    /// <summary>
    /// Marks the module that caches for the services; they take the last one loaded.
    /// </summary>
    public interface IOxiteCacheModule
    {
    }

    /// <summary>
    /// The site's cache module. It registers nothing.
    /// </summary>
    public class OxiteCacheModule : IOxiteModule, IOxiteCacheModule
    {
        public void Initialize()
        {
        }

        public void Unload()
        {
        }

        public void RegisterRoutes(RouteCollection routes)
        {
        }

        public void RegisterCatchAllRoutes(RouteCollection routes)
        {
        }

        public void RegisterFilters(IFilterRegistry filterRegistry)
        {
        }

        public void RegisterModelBinders(ModelBinderDictionary modelBinders)
        {
        }

        public void RegisterWithContainer()
        {
        }
    }
}
