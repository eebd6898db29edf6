/*
 * Starts the application from configuration sections, with a fresh Unity container, route
 * collection and binder dictionary, and checks what its modules registered. It also checks that a
 * configured module that cannot be found stops the start.
 */
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using System.Web.Routing;
using CalmeVia.CMS.Models;
using Oxite;
using Oxite.Configuration;
using Oxite.Models.Exceptions;
using Unity;
using Xunit;
using ZalroVia.Org.Repositories;
using ZalroVia.Org.Repositories.SqlServer;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void ModulesLoadInOrderWithCatchAllRoutesLastAndTheirProvidersConfigured()
        {
            var routes = new RouteCollection();
            var binders = new ModelBinderDictionary();
            var container = OxiteApplication.Start(new UnityContainer(), (OxiteConfigurationSection)ConfigurationManager.GetSection("oxite"), ConfigurationManager.ConnectionStrings, routes, binders);

            var urls = routes.Cast<Route>().Select(r => r.Url).ToList();
            // The organization route must come before the catch-all page route. The catch-all is
            // last because it matches any URL and would hide routes listed after it.
            Assert.True(urls.IndexOf("Admin/Organization/{action}/{id}") < urls.IndexOf("{*pagePath}"));
            Assert.Equal("{*pagePath}", urls.Last());
            // A binder is registered for Page, and the organization repository resolves to its SQL
            // Server implementation.
            Assert.NotNull(binders[typeof(Page)]);
            Assert.IsType<SqlServerOrganizationRepository>(container.Resolve<IOrganizationRepository>());
        }

        [Fact]
        public void AModuleThatCannotBeLoadedStopsTheStart()
        {
            Assert.Throws<ModuleNotFoundException>(() => OxiteApplication.Start(new UnityContainer(), (OxiteConfigurationSection)ConfigurationManager.GetSection("oxiteWithMissingModule"), ConfigurationManager.ConnectionStrings, new RouteCollection(), new ModelBinderDictionary()));
        }
    }
}
