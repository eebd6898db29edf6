/*
 * Authorization filter that maps the request path to a site-map node and checks access only for
 * MvcSiteMapNode entries that do not allow anonymous access. It asks the loaded authentication
 * modules for a user. An authenticated user must hold a "URL:" permission for the path. An
 * unauthenticated user is sent to sign-in, and a user without the permission gets
 * UnauthorizedResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using CalmeVia.CMS.Models;
using Unity;
using Oxite.Infrastructure;
using Oxite.Models;
using Oxite.Results;
using ZalroVia.SEC.Membership.ViewModels;
using ZalroVia.SEC.Services;

namespace CalmeVia.CMS.Filters {
	/// <summary>
	/// 权限过滤器，检验当前请求、是否有权访问指定的资源
	/// </summary>
	/// <remarks>
	/// 如果未登录，跳转至登录页；如果没有权限，将
	/// <see cref="UnauthorizedResult"/>赋值给
	/// <see cref="AuthorizationContext.Result"/>属性。
	/// </remarks>
	public class UrlAuthorizationFilter : IAuthorizationFilter {

		private readonly IModulesLoaded modules;
		private readonly IAuthorizeService service;
		private readonly IUnityContainer container;

		public UrlAuthorizationFilter(IUnityContainer container, IModulesLoaded modules, IAuthorizeService service) {
			this.container = container;
			this.modules = modules;
			this.service = service;
		}

		public void OnAuthorization(AuthorizationContext filterContext) {
			bool passed = true;
			// url:	/Admin/ any other
			string url = "~" + filterContext.HttpContext.Request.Url.AbsolutePath.Remove(0, filterContext.HttpContext.Request.ApplicationPath.TrimEnd('/').Length); 
			// The path is made application-relative. With ApplicationPath "/app" and path
			// "/app/Admin/Page", four characters are removed and the result is "~/Admin/Page". The
			// bare "/app" yields "~", which becomes "~/".
			if (url == "~") url += "/";
			SiteMapNode node = SiteNavigatorService.Current.GetNode(url);

			IUser user = null;
			if (node != null) {
				if (node is MvcSiteMapNode) {
					MvcSiteMapNode mvcNode = node as MvcSiteMapNode;
					// 如果允许匿名访问，不验证权限，否则验证.
					// 如果为认证用户，执行验证，否则 跳转至登录。
					if (!mvcNode.AllowAnonymous)
					{
						// Modules are tried in reverse load order, and the first one that returns
						// an authenticated user decides the permission check.
						var authenticationModules = modules.GetModules<IOxiteAuthenticationModule>().Reverse();
						foreach (var auth in authenticationModules)
						{
							user = auth.GetUser(filterContext.RequestContext);
							if (user.IsAuthenticated)
							{
								if (!HasPermission(user, url))
								{
									passed = false;
								}
								break;
							}
						}

						// When no module authenticated the user, the sign-in URL comes from the
						// first module in that reversed order. AJAX requests get it as a JSON
						// AjaxRedirect, and other requests get a normal redirect.
						if (user == null || !user.IsAuthenticated)
						{
							var login = authenticationModules.First().GetSignInUrl(filterContext.RequestContext);
							if (filterContext.HttpContext.Request.IsAjaxRequest())
								filterContext.Result = new JsonResult() { Data = new AjaxRedirect(login), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
							else
								filterContext.Result = new RedirectResult(login);
						} 
					}
				}
			}
			// Set only when an authenticated user lacked the permission, so it does not overwrite
			// the sign-in redirect.
			if (!passed)
				filterContext.Result = new UnauthorizedResult(container, new UserViewModel(user));
		}

		/// <summary>
		/// 判断用户是否具有指定Url资源的权限
		/// </summary>
		/// <param name="url"><see cref="System.Web.SiteMapNode.Url"/></param>
		/// <returns>true:具有指定权限.  false: 不具有指定权限</returns>
		public bool HasPermission(IUser user, string url) {
			// The permission name is "URL:" plus the relative path, compared case-insensitively,
			// so "url:~/admin" matches "URL:~/Admin".
			string permissionKey = "URL:"+url;
			return service.GetPermissionsForUser(user).Any(p => permissionKey.Equals(p, StringComparison.OrdinalIgnoreCase));
		}


	}
}
