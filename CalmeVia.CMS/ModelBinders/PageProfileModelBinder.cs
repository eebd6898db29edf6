/*
 * Binds a PageProfile from the JSON body of an AJAX POST; any other request binds to null.
 */
using System.IO;
using System.Transactions;
using System.Web.Mvc;

using Oxite;
using Oxite.Configuration;
using Oxite.Extensions;
using Oxite.Filters;
using Oxite.Infrastructure;
using Oxite.Models;
using Oxite.Services;
using Oxite.ViewModels;
using CalmeVia.CMS.Services;
using CalmeVia.CMS.Models;

namespace CalmeVia.CMS.ModelBinders
{
    public class PageProfileModelBinder : IModelBinder
    {
        #region IModelBinder

        public object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            var request = controllerContext.HttpContext.Request;
            // The HTTP method is compared case-insensitively with POST.
            if (string.Compare(request.HttpMethod, HttpVerbs.Post.ToString(), true) == 0)
            {
                if (request.IsAjaxRequest())
                {
                    string jsonString;
                    // MVC's JSON value provider may have read the body first.
                    request.InputStream.Position = 0;
                    // Disposing the reader also disposes the request's input stream.
                    using (var reader = new StreamReader(request.InputStream))
                    {
                        // The whole body is read as one string and handed to PageProfile.FromJson
                        // for parsing.
                        jsonString = reader.ReadToEnd();
                    }
                    return PageProfile.FromJson(jsonString);
                }
            }

            return null;
        }
        #endregion
    }
}
