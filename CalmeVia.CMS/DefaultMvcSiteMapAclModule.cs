/*
 * Decides whether the current user may see a site-map node. For plain SiteMapNode objects it
 * defers to a parent provider or to the node's roles. For MvcSiteMapNode objects it first checks
 * the node's roles. It then loads the node's controller and evaluates the AuthorizeAttribute
 * instances on that controller class and on its matching action methods against the request. Any
 * failing or throwing attribute denies access. The final role check runs only when the request has
 * no route data.
 */
using System;
using System.Linq;
using System.Web;
using CalmeVia.CMS.Models;
using System.Reflection;
using System.Web.Mvc;
using System.Web.Routing;
using CalmeVia.CMS.Repositories;
using System.Security.Principal;
using Telerik.Web.Mvc.Infrastructure.Implementation;
using CalmeVia.CMS.Properties;
using Telerik.Web.Mvc.Infrastructure;
using CalmeVia.CMS.External;

namespace CalmeVia.CMS {
	/// <summary>
	/// 指定节点的URL访问的验证模块
	/// </summary>
	/// <remarks>
	/// 检验是否具有URL访问权限。
	/// 访问<see cref="DefaultMvcSiteMapAclModule.IsAccessibleToUser(XmlMvcSiteMapProvider, HttpContext, SiteMapNode)"/>以检验权限。
	/// 如果权限通过，检验Controller和Action的权限。
	/// </remarks>
	public class DefaultMvcSiteMapAclModule : IMvcSiteMapAclModule {

		#region IMvcSiteMapAclModule Members

		/// <summary>
		/// 验证指定的节点URL访问权限。如果允许访问，访问下一条件。
		/// </summary>
		public bool IsAccessibleToUser(XmlMvcSiteMapProvider provider, HttpContext context, SiteMapNode node) {

			// 未启用权限检查
			if (!provider.SecurityTrimmingEnabled)
				return true;

			// Node不是MvcSiteMapNode, 当前节点如果有父节点，通过父节点检验，否则判断Roles
			var mvcNode = node as MvcSiteMapNode;
			// A non-MVC node is judged by the parent provider when one exists; otherwise a "*"
			// role or any role held by the user grants access. Having no roles at all denies it.
			if (mvcNode == null) {
				if (provider.ParentProvider != null)
					return provider.ParentProvider.IsAccessibleToUser(context, node);

				if (node.Roles != null && node.Roles.Count > 0) {
					foreach (string role in node.Roles) {
						if (String.Equals(role, "*", StringComparison.InvariantCultureIgnoreCase))
							return true;

						if (context.User != null && context.User.IsInRole(role)) {
							return true;
						}
					}
					return false;
				}
				return false;
			}

			// 准备所需的系统资源（如：RouteData、RequestContext、Controller等）
			HttpContextBase httpContext = new HttpContextWrapper(context);
			// Route data comes from the current request's URL, not the node's URL. When no route
			// matches, the code skips the controller checks and falls through to the plain role
			// test at the end.
			RouteData routeData = RouteTable.Routes.GetRouteData(httpContext);
			RequestContext requestContext = null;
			if (routeData != null)
				requestContext = new RequestContext(httpContext, routeData);

			if (requestContext != null) {
				// 验证权限
				if (mvcNode.Roles != null && mvcNode.Roles.Count > 0 && !mvcNode.Roles.Contains("*")) {
					if (httpContext.User == null || !mvcNode.Roles.OfType<string>().Any(role => httpContext.User.IsInRole(role))) {
						return false;
					}
				}

				// Only a controller deriving from ControllerBase gets attribute checks; any other
				// IController passes straight to the true result.
				IController controller = provider.GetController(requestContext, mvcNode.Controller);

				// 如果Controller为二进制编码的类型，验证Controller和Action的权限
				// 如果不是二进制编码的类型，暂时 不指定权限。
				if (controller is ControllerBase) {
					ControllerContext controllerContext = new ControllerContext(requestContext, (ControllerBase)controller);
					AuthorizationContext authorizationContext = new AuthorizationContext(controllerContext);

					// Attributes are read from the controller class, including inherited ones, and
					// from every public instance method whose ActionName, or else its method name,
					// matches the node's Action case-insensitively.
					var authorizeAttributes = controller.GetType().GetCustomAttributes(typeof(AuthorizeAttribute), true);

					MethodInfo[] methods = controller.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance);
					var actionAttrs = methods.Where(m => {
							var nameAttr = m.GetCustomAttributes(typeof(ActionNameAttribute), true).FirstOrDefault() as ActionNameAttribute;
							return string.Equals(mvcNode.Action, nameAttr != null ? nameAttr.Name : m.Name, StringComparison.OrdinalIgnoreCase);
						})
						.SelectMany(m => m.GetCustomAttributes(typeof(AuthorizeAttribute), true));

					var attrs = authorizeAttributes.Union(actionAttrs);

					foreach (AuthorizeAttribute attr in attrs) {
						try {
							Type authType = attr.GetType();
							var attrBuilder = new AuthorizeAttributeBuilder();
							// A plain AuthorizeAttribute is wrapped in InternalAuthorize. A
							// subclass is built from its type through AuthorizeAttributeBuilder.
							// Order, Roles and Users are then copied from the found attribute.
							var authAttr = (authType == typeof(AuthorizeAttribute)) ?
								new InternalAuthorize(attr) as IAuthorizeAttribute
								: (IAuthorizeAttribute)attrBuilder.Build(authType).Invoke(null);

							authAttr.Order = attr.Order;
							authAttr.Roles = attr.Roles;
							authAttr.Users = attr.Users;

							// Every attribute must authorize the request; the first refusal ends
							// the check with false.
							if (!authAttr.IsAuthorized(authorizationContext.HttpContext)) return false;
						} catch (Exception) {
							// Any exception while building or evaluating an attribute is treated
							// as a denial.
							return false;
						}
					}
				}
				return true;
			}

			// 验证角色
			if (node.Roles != null && node.Roles.Count > 0) {
				// Reached only without route data, this repeats the plain-node rule: "*" or a held
				// role grants access, and no roles denies it.
				foreach (string role in node.Roles) {
					if (String.Equals(role, "*", StringComparison.InvariantCultureIgnoreCase))
						return true;

					if (context.User != null && context.User.IsInRole(role)) {
						return true;
					}
				}
				return false;
			}
			return false;
		}

		#endregion

	}

}
