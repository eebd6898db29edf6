using System;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using Oxite.Validation;

namespace Oxite.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Guid.Empty when the value is not a Guid.
        /// </summary>
        public static Guid ToGuid(this string value)
        {
            Guid guid;
            return Guid.TryParse(value, out guid) ? guid : Guid.Empty;
        }
    }

    public static class UrlHelperExtensions
    {
        /// <summary>
        /// The URL of an application path such as "~/about"; other URLs stay as they are.
        /// </summary>
        public static string AppPath(this UrlHelper urlHelper, string relativePath)
        {
            return urlHelper.Content(relativePath);
        }
    }

    public static class ModelStateDictionaryExtensions
    {
        public static void AddModelErrors(this ModelStateDictionary modelState, ValidationStateDictionary validationState)
        {
            foreach (var error in validationState.Values)
                modelState.AddModelError(error.Name, error.Message);
        }
    }

    public static class HtmlHelperExtensions
    {
        /// <summary>
        /// Renders the site's partial view with this model, null included.
        /// </summary>
        public static void RenderPartialFromSkin(this HtmlHelper htmlHelper, string partialViewName, object model)
        {
            htmlHelper.RenderPartial(partialViewName, new ViewDataDictionary(htmlHelper.ViewData) { Model = model });
        }
    }
}
