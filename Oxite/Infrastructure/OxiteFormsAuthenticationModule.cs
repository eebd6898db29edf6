/*
 * Gives the request's user from its forms authentication principal and the login page address for
 * signing in; as a module it registers nothing.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using Oxite.Models;

namespace Oxite.Infrastructure
{
    /// <summary>
    /// Users signed in through ASP.NET forms authentication.
    /// </summary>
    public class OxiteFormsAuthenticationModule : IOxiteModule, IOxiteAuthenticationModule
    {
        public IUser GetUser(RequestContext context)
        {
            var principal = context.HttpContext.User;
            // A missing principal and one that isn't authenticated both give an anonymous user
            // with an empty name.
            if (principal != null && principal.Identity.IsAuthenticated)
                return new User(principal.Identity.Name, true);
            return new User("", false);
        }

        /// <summary>
        /// The forms login URL, returning to the requested URL.
        /// </summary>
        public string GetSignInUrl(RequestContext context)
        {
            // The login path is made absolute and the raw URL, query included, is encoded; for a
            // raw URL of /blog?p=2 the suffix is ?ReturnUrl=%2fblog%3fp%3d2.
            return VirtualPathUtility.ToAbsolute(FormsAuthentication.LoginUrl) + "?ReturnUrl=" + HttpUtility.UrlEncode(context.HttpContext.Request.RawUrl);
        }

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
