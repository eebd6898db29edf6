/*
 * Checks access control in two ways. The first runs against the live site from the shared fixture,
 * signed out and signed in as different users. The second goes straight to the site map ACL
 * module, checking roles and authorize attributes. The ACL checks run in a separate AppDomain
 * through Checks, which sets up routes and a controller factory there and returns one boolean per
 * case.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using CalmeVia.CMS;
using CalmeVia.CMS.Models;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Shares one running site with the other classes in the collection, so these tests do not run
    /// in parallel with them.
    /// </summary>
    [Collection("site")]
    public class SecurityTests
    {
        private readonly SiteFixture site;

        public SecurityTests(SiteFixture site)
        {
            this.site = site;
        }

        [Fact]
        public void SignedOutUsersAreSentToSignInAndUsersNeedTheNodesUrlPermission()
        {
            Assert.Equal(HttpStatusCode.OK, site.Get("about").StatusCode);
            var signedOut = site.Get("members");
            Assert.Equal(HttpStatusCode.Found, signedOut.StatusCode);
            // A signed-out request for a protected node is redirected to sign-in, with its path
            // URL-encoded as the return URL. An AJAX request gets the same URL inside a JSON body.
            Assert.Contains("SignIn.aspx?ReturnUrl=%2fmembers", signedOut.Headers.Location.OriginalString);
            Assert.Contains("\"Url\":\"/SignIn.aspx?ReturnUrl=%2fmembers\"", SiteFixture.Text(site.Get("members", ajax: true)));

            // Each sign-in uses a client with its own cookies. The admin user may see the page,
            // while the editor user gets 401 with a message naming that user.
            Assert.Equal(HttpStatusCode.OK, site.SignIn("admin", "admin").GetAsync("members").Result.StatusCode);
            var editor = site.SignIn("editor", "editor").GetAsync("members").Result;
            Assert.Equal(HttpStatusCode.Unauthorized, editor.StatusCode);
            Assert.Contains("editor may not see this page", SiteFixture.Text(editor));
        }

        [Fact]
        public void MenusListTheNodesThatTheUserMaySee()
        {
            // The anonymous menu links to nodes it may see and has no link to the staff node.
            string page = SiteFixture.Text(site.Get("about"));
            Assert.Contains("href=\"/news\"", page);
            Assert.Contains("href=\"/Admin/Organization\"", page);
            Assert.DoesNotContain("href=\"/staff\"", page);
        }
    }

    public class AclModuleTests
    {
        [Authorize(Roles = "Admin")]
        public class SecretController : Controller
        {
            public ActionResult Index() { return null; }
        }

        public class ReportsController : Controller
        {
            /// <summary>
            /// The method has a different name from its action, so the attribute can only be found
            /// by going through the action name Index.
            /// </summary>
            [ActionName("Index"), OnlyAda]
            public ActionResult Show() { return null; }
        }

        public class OnlyAdaAttribute : AuthorizeAttribute
        {
            protected override bool AuthorizeCore(HttpContextBase httpContext)
            {
                return httpContext.User.Identity.Name == "ada";
            }
        }

        /// <summary>
        /// Resolves the two test controllers by name and returns null for any other name.
        /// </summary>
        private class Controllers : DefaultControllerFactory
        {
            public override IController CreateController(RequestContext requestContext, string controllerName)
            {
                return controllerName == "Secret" ? new SecretController() : controllerName == "Reports" ? (IController)new ReportsController() : null;
            }
        }

        /// <summary>
        /// Runs in an AppDomain of its own: a System.Web HttpContext made outside a web host
        /// switches the domain's configuration to the web one.
        /// </summary>
        [Fact]
        public void NodesAreTrimmedByRolesAndByTheAuthorizeAttributesOfTheirActions()
        {
            var domain = AppDomain.CreateDomain("acl", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // Checks derives from MarshalByRefObject, so Run executes inside the new domain
                // and only its boolean array comes back.
                var checks = (Checks)domain.CreateInstanceAndUnwrap(typeof(Checks).Assembly.FullName, typeof(Checks).FullName);
                // Expected results in order: the Staff role sees the staff node, but no roles does
                // not; Staff sees the node open to Admin or Staff; Admin passes the Authorize
                // attribute and Staff fails it; the user the custom attribute accepts passes and
                // another user fails.
                Assert.Equal(new[] { true, false, true, true, false, true, false }, checks.Run());
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        public class Checks : MarshalByRefObject
        {
            public bool[] Run()
            {
                string file = Path.GetTempFileName();
                try
                {
                    File.WriteAllText(file, "<siteMap><siteMapNode key='home' url='~/'><siteMapNode key='staff' url='~/staff' roles='Staff' /><siteMapNode key='desk' url='~/desk' roles='Admin,Staff' /><siteMapNode key='secret' url='~/secret' controller='Secret' action='Index' /><siteMapNode key='reports' url='~/reports' controller='Reports' action='Index' /></siteMapNode></siteMap>");
                    var provider = CmsTests.Provider(file, typeof(DefaultMvcSiteMapAclModule).AssemblyQualifiedName);
                    // The virtual path, catch-all route and controller factory are set before any
                    // check, so that nodes naming a controller and action can be matched to the
                    // test controllers.
                    AppDomain.CurrentDomain.SetData(".appVPath", "/");
                    RouteTable.Routes.MapRoute("all", "{*path}");
                    ControllerBuilder.Current.SetControllerFactory(new Controllers());
                    Func<string, string[], string, bool> sees = (user, roles, key) =>
                        provider.IsAccessibleToUser(Context(user, roles), provider.FindSiteMapNodeFromKey(key));
                    return new[]
                    {
                        sees("bob", new[] { "Staff" }, "staff"),
                        sees("bob", new string[0], "staff"),
                        sees("bob", new[] { "Staff" }, "desk"),
                        sees("bob", new[] { "Admin" }, "secret"),
                        sees("bob", new[] { "Staff" }, "secret"),
                        sees("ada", new string[0], "reports"),
                        sees("bob", new string[0], "reports")
                    };
                }
                finally
                {
                    File.Delete(file);
                }
            }
        }

        /// <summary>
        /// Builds a request context whose user carries the given name and roles.
        /// </summary>
        private static HttpContext Context(string user, string[] roles)
        {
            return new HttpContext(new HttpRequest("", "http://localhost/page", ""), new HttpResponse(TextWriter.Null))
            {
                User = new GenericPrincipal(new GenericIdentity(user), roles)
            };
        }
    }
}
