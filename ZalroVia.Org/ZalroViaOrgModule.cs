/*
 * Plugs organizations into the Oxite host. As a module it maps the admin route and registers the
 * service with Unity. As a data provider it registers the LINQ to SQL context and SQL Server
 * repository that the service needs. The other hooks are empty.
 */
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Routing;
using ZalroVia.Org.Controllers;
using ZalroVia.Org.Repositories;
using ZalroVia.Org.Repositories.SqlServer;
using ZalroVia.Org.Services;
using Unity;
using Unity.Injection;
using Oxite;
using Oxite.Configuration;
using Oxite.Controllers;
using Oxite.Infrastructure;

namespace ZalroVia.Org
{
    public class ZalroViaOrgModule : IOxiteModule, IOxiteDataProvider
    {
        private readonly string[] controllerNamespaces;
        private readonly IUnityContainer container;

        public ZalroViaOrgModule(IUnityContainer container)
        {
            // Limits this module's route to this namespace, so a same-named controller elsewhere
            // is not picked.
            controllerNamespaces = new []{"ZalroVia.Org.Controllers"};
            this.container = container;
        }

        #region IOxiteModule members

        public void Initialize()
        {
        }

        public void Unload()
        {
        }

        public void RegisterRoutes(RouteCollection routes)
        {
            // "Admin/Organization" runs Manage with an empty id, while "Admin/Organization/Item/5"
            // calls Item with id 5.
            routes.MapRoute("AdminOrganization", "Admin/Organization/{action}/{id}", new { controller = "Organization", action = "Manage", id = "" }, null, controllerNamespaces);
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
            container.RegisterType<IOrganizationService, OrganizationService>();
        }

        #endregion

        #region IOxiteDataProvider members

        public void ConfigureProvider(OxiteConfigurationSection config, OxiteDataProviderConfigurationElement dataProviderConfig, IUnityContainer container)
        {
            // Exact, case-sensitive match. For any other category this module registers no
            // IOrganizationRepository.
            if (dataProviderConfig.Category == "LinqToSql")
            {
                // Uses the provider's own connection string if it is not empty, otherwise the
                // configured default. Registers on the container parameter, not the field.
                container.RegisterType<OrgDataContext>(new InjectionConstructor(new ResolvedParameter<string>(!string.IsNullOrEmpty(dataProviderConfig.ConnectionString) ? dataProviderConfig.ConnectionString : config.Providers.DefaultConnectionString)))
                    .RegisterType<IOrganizationRepository, SqlServerOrganizationRepository>();
            }
        }

        #endregion
    }
}
