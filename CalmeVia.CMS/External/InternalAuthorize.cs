using System.Web;
using System.Web.Mvc;
using Telerik.Web.Mvc.Infrastructure;

namespace CalmeVia.CMS.External
{
    /// <summary>
    /// A plain AuthorizeAttribute seen as an IAuthorizeAttribute: the same order, roles and
    /// users, checked by AuthorizeAttribute's own rule.
    /// </summary>
    public class InternalAuthorize : AuthorizeAttribute, IAuthorizeAttribute
    {
        public InternalAuthorize(AuthorizeAttribute attribute)
        {
            Order = attribute.Order;
            Roles = attribute.Roles;
            Users = attribute.Users;
        }

        public bool IsAuthorized(HttpContextBase httpContext)
        {
            return AuthorizeCore(httpContext);
        }
    }
}
