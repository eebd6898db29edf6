/*
 * Serves the admin screens that edit the site navigation tree. Every action works on the shared
 * SiteNavigatorService.Current instance and passes nodes to the "Item" partial view or to JSON as
 * MvcSiteMapNodeInput, using ToInput and FromInput. Edit, remove, move and page-id changes call
 * Save on that instance only after the change succeeds, so a failed change is not written.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Oxite.Controllers;
using CalmeVia.CMS.Repositories;
using Oxite.ViewModels;
using System.ComponentModel.DataAnnotations;
using CalmeVia.CMS.Models;
using CalmeVia.CMS.Extensions;
using Oxite.Infrastructure;
using Oxite.Validation;

namespace CalmeVia.CMS.Controllers {
	public class SiteNavigatorController : AsyncController {

		/// <summary>
		/// Returns the whole tree, starting at the service's root node; the item argument is not
		/// used.
		/// </summary>
		public OxiteViewModelItem<MvcSiteMapNode> Manage(string item) {
            this.ViewData.Add("Title", "站点导航设置");
			return new OxiteViewModelItem<MvcSiteMapNode>(SiteNavigatorService.Current.RootNode);
		}

		/// <summary>
		/// An unknown key still renders the "Item" partial, but with no model, which gives a blank
		/// form.
		/// </summary>
		public ActionResult Item(string key) {
			var node = SiteNavigatorService.Current.FindNode(key);
			if (node != null)
				return PartialView("Item", node.ToInput());
			else
				return PartialView("Item");
		}

		[HttpPost]
		public JsonResult GetNode(string key) {
			// Returns null rather than a JSON payload when the key is empty or matches no node.
			if (string.IsNullOrEmpty(key))
				return null;
			var node = SiteNavigatorService.Current.FindNode(key);
			if (node != null)
				return Json(node.ToInput());
			else
				return null;
		}

		[HttpPost]
		public ActionResult AddNode(MvcSiteMapNodeInput input) {
			// The first post, with Status New, only opens the form. Clearing ModelState drops the
			// errors an empty form would raise and lets the view show the new NewEditing status
			// instead of the posted one.
			if (input.Status == MvcSiteMapNodeStatus.New) {
				ModelState.Remove("Status");
				ModelState.Clear();
				input.Status = MvcSiteMapNodeStatus.NewEditing;
				// A new node with no URL starts at the site root, "~/".
				if (string.IsNullOrEmpty(input.Url))
					input.Url = "~/";
			} else if (ModelState.IsValid) {
				var nav = SiteNavigatorService.Current;

				// A null from NewNode, or a false from AddNode under ParentKey, sends the form
				// back unchanged so the user can correct it.
				var node = nav.NewNode(input);
				if (node == null)
					return PartialView("Item", input);

				if (nav.AddNode(node, input.ParentKey)) {
					ModelState.Remove("Status");
					input.Status = MvcSiteMapNodeStatus.Changed;
				} else return PartialView("Item", input);
			}
			return PartialView("Item", input);
		}

		/// <summary>
		/// Saves only when the key resolves to an MvcSiteMapNode; any other result is silently
		/// ignored.
		/// </summary>
		public void UpdateNodePageId(string nodeKey, string pageid) {
			var node = SiteNavigatorService.Current.FindNode(nodeKey) as MvcSiteMapNode;
			if (node != null) {
				node.PageId = pageid;
				SiteNavigatorService.Current.Save();
			}
		}

		[HttpPost]
		public ActionResult EditNode(MvcSiteMapNodeInput input) {
			ModelState.Remove("Status");
			// The status is set to Editing before validation, so a failed post re-renders in edit
			// mode; it becomes Changed only after Save returns true.
			input.Status = MvcSiteMapNodeStatus.Editing;
			if (ModelState.IsValid) {
				var node = SiteNavigatorService.Current.FindNode(input.Key);
				if (node == null)
					return PartialView("Item", input);

				// Copies the posted values onto the live node before saving, so the in-memory tree
				// already holds them even if Save then fails.
				node.FromInput(input);
				if (SiteNavigatorService.Current.Save()) {
					ModelState.Remove("Status");
					input.Status = MvcSiteMapNodeStatus.Changed;
				} else return PartialView("Item", input);
			}
			return PartialView("Item", input);
		}

		[HttpPost]
		public JsonResult Remove(string key) {
			// Answers false for an empty key or a failed removal, and saves only after a
			// successful one.
			if (!string.IsNullOrEmpty(key))
				if (SiteNavigatorService.Current.RemoveNode(key)) {
					SiteNavigatorService.Current.Save();
					return Json(true);
				}
			return Json(false);
		}

		[HttpPost]
		public JsonResult Move(string sourceKey, string targetKey, NodeMovePosition position) {
			// The tree is saved only when the move reports success; the client gets that same
			// boolean.
			var result = SiteNavigatorService.Current.Move(sourceKey, targetKey, position);
			if (result)
				SiteNavigatorService.Current.Save();
			return Json(result);
		}


		[HttpPost]
		public JsonResult Check(string field, string value) {
			var service = SiteNavigatorService.Current;

			// Any field other than "key" or "url" is not checked and always answers "true" with an
			// empty message.
			string result = "true";
			string message = "";
			ValidationError error = null;
			switch (field) {
				case "key":
					error = service.ValidateKey(value);
					break;
				case "url":
					error = service.ValidateUrl(value);
					break;
			}
			if (error != null) {
				result = "false";
				message = error.Message;
			}
			// dohash carries the string "true" or "false", and msg carries the validation error
			// text when there is one.
			return Json(new { dohash = result, msg = message });
		}

	}
}
