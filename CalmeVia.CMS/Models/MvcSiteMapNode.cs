namespace CalmeVia.CMS.Models {
	#region using...

    using Extensions;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.ComponentModel;
	using System.Collections.Specialized;
	using System.Collections;
	using System.Web;
	using System.Web.Routing;
	using System.Web.Mvc;
	
	#endregion

	/// <summary>
	/// This is purely an MVC construct that will get assigned a URL to a controller/action.
	/// </summary>
	public class MvcSiteMapNode : SiteMapNode {
		protected string url;
		protected string title;

		/// <summary>
		/// Creates a site map node with default settings.
		/// </summary>
		/// <param name="provider">The provider the node belongs to.</param>
		/// <param name="key">The unique identifier for this node.</param>
		/// <param name="explicitResourceKeys">The explicit resource keys used for localization.</param>
		public MvcSiteMapNode(SiteMapProvider provider, string key, NameValueCollection explicitResourceKeys) :
			base(provider, key, "", "", "", new ArrayList(), new NameValueCollection(), explicitResourceKeys, "") {
			IsDynamic = false;
			// The setter is private, so the list is created here and is never null after
			// construction.
			DynamicParameters = new List<string>();
			Visibility = MvcSiteMapNodeVisibility.Full;
			// The default "~/" makes Url return this value, so RouteValues are only used after Url
			// is set to null or empty.
			this.url = @"~/";
			AllowAnonymous = true;
		}

		/// <summary>
		/// The identifier of the page for this node.
		/// </summary>
		public string PageId { get; set; }
		/// <summary>
		/// Identifies whether this particular node should be considered an MVC action.  Used to
		/// differentiate from a simple URL.
		/// </summary>
		public bool IsMvcAction { get; set; }

		/// <summary>
		/// The MVC Area for this action, if any.
		/// </summary>
		public string Area { get; set; }

		/// <summary>
		/// The MVC Controller for this action.
		/// </summary>
		public string Controller { get; set; }

		/// <summary>
		/// The Action on the Controller.
		/// </summary>
		public string Action { get; set; }

		/// <summary>
		/// Identifies whether this controller action will be populated or altered via dynamic nodes.
		/// </summary>
		public bool IsDynamic { get; set; }

		/// <summary>
		/// The parameters that should be considered for dynamic generation if this is a dynamic node.
		/// </summary>
		public List<string> DynamicParameters { get; private set; }

		/// <summary>
		/// The key of the parent node for this action.
		/// </summary>
		public string ParentKey {
			get {
				// A parent the node is attached to takes precedence. The stored key is only
				// returned while ParentNode is null.
				if (ParentNode != null) return ParentNode.Key;
				else return _ParentKey;
			}
			set { _ParentKey = value; }
		}
		private string _ParentKey;

		/// <summary>
		/// The image to display for the site map node.
		/// </summary>
		public string ImageUrl { get; set; }

		/// <summary>
		/// Identifies the visibility of the node in lists and helpers that display nodes.
		/// </summary>
		public MvcSiteMapNodeVisibility Visibility { get; set; }

		/// <summary>
		/// The action value of a dynamic node.
		/// </summary>
		public IDictionary<string, object> RouteValues { get; set; }

		/// <summary>
		/// The URL to be invoked when clicked.  If a URL has been set it is returned as is; otherwise, when
		/// <see cref="RouteValues"/> are present, the URL is built from the <see cref="Controller"/>, the <see cref="Action"/>
		/// and the route values.
		/// </summary>
		public override string Url {
			get {
				// Any non-empty url wins over route values, including the "~/" default.
				if (!string.IsNullOrEmpty(url))
					return url;
				else if (RouteValues != null) {
					RequestContext requestContext;
					// Needs a current HTTP request. Inside an MVC request its context is reused,
					// so ambient route values apply; otherwise the route data is empty.
					if (HttpContext.Current.Handler is MvcHandler)
						requestContext = ((MvcHandler)HttpContext.Current.Handler).RequestContext;
					else
						requestContext = new RequestContext(new HttpContextWrapper(System.Web.HttpContext.Current), new RouteData());
					// Controller and Action are passed alongside the copied RouteValues.
					return new UrlHelper(requestContext).Action(Action, Controller, new RouteValueDictionary(RouteValues));
				}
				else return null;
			}
			set {
				url = value;
			}
		}

		/// <summary>
		/// The title text to be displayed for this node.  Can be localized.  Falls back
		/// to the actual title if all else fails.
		/// </summary>
		[Localizable(true)]
		public override string Title {
			get {
				// Lookup order is implicit resource, then explicit resource key (with the raw
				// title as default), then the raw title.
				if (Provider.EnableLocalization) {
					// Get the localized title.
					string resource = GetImplicitResourceString("title");
					if (resource != null) {
						return resource;
					}

					// Get localized title using custom resource key.
					resource = GetExplicitResourceString("title", title, true);
					if (resource != null) {
						return resource;
					}
				}
				if (title != null) {
					return title;
				}
				// Never returns null; an unset title yields an empty string.
				return string.Empty;
			}
			set {
				title = value;
			}
		}


		/// <summary>
		/// The node level from the root.
		/// </summary>
		public int Level {
			get {
				return this.GetNodeLevel();
			}
		}

		/// <summary>
		/// A logical grouping to seperate sections of the menu for visual organization.
		/// </summary>
		public string Group { get; set; }

		/// <summary>
		/// Identifies whether anonymous users can view this node.
		/// </summary>
		public bool AllowAnonymous { get; set; }
	}
}
