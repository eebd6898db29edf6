/*
 * Declares _Default, an ASP.NET page with no members of its own, so it behaves exactly as
 * System.Web.UI.Page does.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace OxiteSite
{
    public class _Default : System.Web.UI.Page
    {
    }
}
