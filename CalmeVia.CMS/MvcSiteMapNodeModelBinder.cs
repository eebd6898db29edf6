/*
 * Binds the site map node for the current pagePath route value, or null when the route has no
 * pagePath.
 */
using System.Web.Mvc;
using CalmeVia.CMS.Models;

namespace CalmeVia.CMS
{
    public class MvcSiteMapNodeModelBinder : IModelBinder
    {
        /// <summary>
        /// 根据当前URL绑定node
        /// </summary>
        /// <param name="controllerContext"></param>
        /// <param name="bindingContext"></param>
        /// <returns></returns>
        public object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            if (controllerContext.RouteData.Values.ContainsKey("pagePath"))
            {
                string pagePath = (controllerContext.RouteData.Values["pagePath"] as string);
                // A null pagePath maps to the key ~/, the same key scheme PageModelBinder builds
                // from this route value.
                if (pagePath == null) { pagePath = ""; }
                string key = "~/" + pagePath;
                // The node is returned as GetNode gives it, without a cast to MvcSiteMapNode.
                return SiteNavigatorService.Current.GetNode(key);
            }
            else return null;
        }
    }
}
