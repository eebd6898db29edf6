// Stand-in for Telerik's MVC extensions (no served package has them): the authorize-attribute
// interface that the CMS's site map ACL module calls.
using System.Web;

namespace Telerik.Web.Mvc.Infrastructure
{
    /// <summary>
    /// An authorize attribute whose check can run outside an action's filters.
    /// </summary>
    public interface IAuthorizeAttribute
    {
        int Order { get; set; }
        string Roles { get; set; }
        string Users { get; set; }
        bool IsAuthorized(HttpContextBase httpContext);
    }
}
