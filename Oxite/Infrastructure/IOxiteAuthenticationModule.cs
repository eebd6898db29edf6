using System.Web.Routing;
using Oxite.Models;

namespace Oxite.Infrastructure
{
    public interface IOxiteAuthenticationModule
    {
        /// <summary>
        /// The request's user: authenticated with its name, or anonymous.
        /// </summary>
        IUser GetUser(RequestContext context);
        string GetSignInUrl(RequestContext context);
    }
}
