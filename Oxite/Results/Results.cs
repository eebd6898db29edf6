/*
 * Action results: a 401 page, and the value an AJAX caller reads in order to redirect.
 */
using System.Web.Mvc;
using Oxite.ViewModels;
using Unity;

namespace Oxite.Results
{
    /// <summary>
    /// Answers 401 with the Unauthorized view.
    /// </summary>
    public class UnauthorizedResult : ActionResult
    {
        private readonly OxiteViewModel model;

        public UnauthorizedResult(IUnityContainer container, OxiteViewModel model)
        {
            this.model = model;
        }

        public override void ExecuteResult(ControllerContext context)
        {
            context.HttpContext.Response.StatusCode = 401;
            // Keeps forms authentication from turning the 401 into a redirect to its login page.
            context.HttpContext.Response.SuppressFormsAuthenticationRedirect = true;
            // The given model becomes the Unauthorized view's model, in fresh view data.
            new ViewResult { ViewName = "Unauthorized", ViewData = new ViewDataDictionary(model) }.ExecuteResult(context);
        }
    }

    /// <summary>
    /// Tells an AJAX caller where to go, as JSON.
    /// </summary>
    public class AjaxRedirect
    {
        public AjaxRedirect(string url)
        {
            Url = url;
        }

        public string Url { get; private set; }
    }
}
