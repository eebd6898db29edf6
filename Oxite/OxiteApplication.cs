/*
 * Builds the site's Unity container when the application starts: connection strings and core
 * services first, then the modules named in the configuration. Those modules register their
 * services, routes, filters and model binders in set passes, and data providers are configured
 * after that. The container is kept in a static field. A factory builds a per-request OxiteContext
 * from the user the authentication modules report. When the application ends, each loaded module
 * is unloaded.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Oxite.Configuration;
using Oxite.Controllers;
using Oxite.Filters;
using Oxite.Infrastructure;
using Oxite.Models;
using Oxite.Models.Exceptions;
using Oxite.Services;
using Oxite.Validation;
using Unity;

namespace Oxite
{
    /// <summary>
    /// The site's application (Global.asax): loads the configured modules into a Unity container
    /// at start and unloads them at the end.
    /// </summary>
    public class OxiteApplication : HttpApplication
    {
        private static IUnityContainer container;

        protected void Application_Start()
        {
            container = Start(new UnityContainer(), (OxiteConfigurationSection)ConfigurationManager.GetSection("oxite"), ConfigurationManager.ConnectionStrings, RouteTable.Routes, ModelBinders.Binders);
            // Set after Start so that each controller is resolved from the finished container.
            ControllerBuilder.Current.SetControllerFactory(new OxiteControllerFactory(container));
        }

        protected void Application_End()
        {
            foreach (var module in container.Resolve<IModulesLoaded>().GetModules<IOxiteModule>())
                module.Unload();
        }

        /// <summary>
        /// Registers the connection strings by name and the core services, creates the configured
        /// modules through the container and lets each register what it brings; data providers are
        /// configured last.
        /// </summary>
        public static IUnityContainer Start(IUnityContainer container, OxiteConfigurationSection config, ConnectionStringSettingsCollection connectionStrings, RouteCollection routes, ModelBinderDictionary modelBinders)
        {
            foreach (ConnectionStringSettings connectionString in connectionStrings)
                container.RegisterInstance(connectionString.Name, connectionString.ConnectionString);
            var modules = new ModulesLoaded();
            var filterRegistry = new FilterRegistry();
            container.RegisterInstance(config)
                .RegisterInstance<IModulesLoaded>(modules)
                .RegisterInstance<IFilterRegistry>(filterRegistry)
                .RegisterType<IPluginEngine, PluginEngine>()
                .RegisterType<IValidationService, ValidationService>()
                .RegisterFactory<OxiteContext>(c => GetContext(modules, config));

            foreach (OxiteModuleConfigurationElement element in config.Modules)
            {
                // Type.GetType returns null for a name it can't load, and that is turned into a
                // ModuleNotFoundException naming it.
                var type = Type.GetType(element.Type);
                if (type == null)
                    throw new ModuleNotFoundException(element.Type);
                // Resolving through the container supplies the module's constructor with anything
                // registered above; a type that isn't an IOxiteModule fails at the cast.
                modules.Add((IOxiteModule)container.Resolve(type));
            }
            var loaded = modules.GetModules<IOxiteModule>().ToList();
            foreach (var module in loaded)
            {
                // All three steps run for one module before the next module starts, so a later
                // module's Initialize already sees what earlier ones registered.
                module.Initialize();
                module.RegisterWithContainer();
                module.RegisterRoutes(routes);
            }
            foreach (var module in loaded)
                module.RegisterCatchAllRoutes(routes);
            foreach (var module in loaded)
            {
                module.RegisterFilters(filterRegistry);
                module.RegisterModelBinders(modelBinders);
            }
            // Every data provider module is called for every provider element, so two such modules
            // and three elements make six calls.
            foreach (var provider in modules.GetModules<IOxiteDataProvider>())
                foreach (OxiteDataProviderConfigurationElement dataProviderConfig in config.Providers)
                    provider.ConfigureProvider(config, dataProviderConfig, container);
            return container;
        }

        /// <summary>
        /// One context a request, made when first asked for: the first signed-in user that an
        /// authentication module knows, from the last loaded, or an anonymous one.
        /// </summary>
        private static OxiteContext GetContext(IModulesLoaded modules, OxiteConfigurationSection config)
        {
            var items = HttpContext.Current.Items;
            var context = items[typeof(OxiteContext)] as OxiteContext;
            if (context == null)
            {
                var request = new RequestContext(new HttpContextWrapper(HttpContext.Current), new RouteData());
                // The query is lazy: modules are asked from the last one loaded back, and asking
                // stops at the first authenticated user, so earlier modules may never be called.
                // When none answers, the result is null and the user becomes anonymous below.
                var user = modules.GetModules<IOxiteAuthenticationModule>().Reverse()
                    .Select(module => module.GetUser(request)).FirstOrDefault(u => u.IsAuthenticated);
                context = new OxiteContext(user ?? new User("", false), new Site { ID = config.SiteID });
                // Stored in the request's Items, so later resolves in the same request return this
                // instance.
                items[typeof(OxiteContext)] = context;
            }
            return context;
        }
    }
}
