/*
 * Extension helpers for site-map nodes: a depth count, and a two-way copy between a node and
 * MvcSiteMapNodeInput, the form model used by the navigator controller.
 */
using System;
using System.Collections.Generic;
using System.Web;
using CalmeVia.CMS.Models;

namespace CalmeVia.CMS.Extensions {
	public static class SiteMapNodeExtensions {

		/// <summary>
		/// Counts parent links up to the root: the root gives 0 and a child of the root gives 1.
		/// </summary>
		public static int GetNodeLevel(this SiteMapNode current) {
			int i = 0;
			for (var node = current; node.ParentNode != null; node = node.ParentNode)
				i++;
			return i;
		}

		/// <summary>
		/// Key and parent are never changed here; only the displayed and MVC fields are
		/// overwritten.
		/// </summary>
		public static void FromInput(this SiteMapNode node, MvcSiteMapNodeInput input) {
			node.Title = input.Title;
			node.Url = input.Url;
			node.Description = input.Description;
			var mvcNode = node as MvcSiteMapNode;
			if (mvcNode != null) {
				mvcNode.Area = input.Area;
				mvcNode.Controller = input.Controller;
				mvcNode.Action = input.Action;
				// The parameter list is emptied and refilled from a copy of the input list, so the
				// node does not share the input's list.
				mvcNode.DynamicParameters.Clear();
				mvcNode.DynamicParameters.AddRange(new List<string>(input.DynamicParameters));
				mvcNode.Group = input.Group;
				mvcNode.IsDynamic = input.IsDynamic;
				mvcNode.PageId = input.PageId;
				mvcNode.ReadOnly = input.ReadOnly;
				mvcNode.ResourceKey = input.ResourceKey;
			}
			// An empty URL is built from the key, so key "news" becomes "~/news".
			if (string.IsNullOrEmpty(node.Url)) {
				node.Url = "~/" + node.Key;
			}
		}

		public static MvcSiteMapNodeInput ToInput(this SiteMapNode node) {
			MvcSiteMapNodeInput input = new MvcSiteMapNodeInput();
			input.Key = node.Key;
			input.Title = node.Title;
			input.Url = node.Url;
			if (node.ParentNode != null) {
				input.ParentKey = node.ParentNode.Key;
			}
			input.Description = node.Description;
			var mvcNode = node as MvcSiteMapNode;
			if (mvcNode != null) {
				input.Area = mvcNode.Area;
				input.Controller = mvcNode.Controller;
				input.Action = mvcNode.Action;
				input.DynamicParameters = new List<string>(mvcNode.DynamicParameters);
				input.Group = mvcNode.Group;
				input.IsDynamic = mvcNode.IsDynamic;
				input.PageId = mvcNode.PageId;
				input.ReadOnly = mvcNode.ReadOnly;
				input.ResourceKey = mvcNode.ResourceKey;
			}
			// Every snapshot starts as Original; the controller raises it to Editing, NewEditing
			// or Changed as the form moves through its steps.
			input.Status = MvcSiteMapNodeStatus.Original;
			return input;
		}

	}
}
