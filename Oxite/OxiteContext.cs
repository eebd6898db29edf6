using Oxite.Models;

namespace Oxite
{
    /// <summary>
    /// The user and the site of the current request.
    /// </summary>
    public class OxiteContext
    {
        public OxiteContext(IUser user, Site site)
        {
            User = user;
            Site = site;
        }

        public IUser User { get; private set; }

        public Site Site { get; private set; }
    }
}
