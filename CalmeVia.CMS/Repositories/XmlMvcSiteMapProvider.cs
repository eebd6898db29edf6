/*
 * Holds the site map as an in-memory tree, built from the XML file by Initialize and written back
 * whole by Save. Three maps under one lock describe the tree: nodes by key, each node's ordered
 * child list and each node's parent; root is kept apart. The SiteMapProvider lookups only read
 * these maps. AddNode, RemoveNode and Move change them, then reset ParentNode or ChildNodes on the
 * nodes they touch. Attach and Forget create and drop the entries, so a node with a key entry also
 * has a child list, and a parent entry unless it is the root.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;
using System.Web.Routing;
using System.Xml.Linq;
using CalmeVia.CMS.Models;

namespace CalmeVia.CMS.Repositories
{
    /// <summary>
    /// A site map of MvcSiteMapNodes read from an XML file (nested siteMapNode elements under a
    /// siteMap root) and written back by Save. Configured with siteMapFile, and aclModule (the
    /// type of an IMvcSiteMapAclModule) that decides, with securityTrimmingEnabled, which nodes a
    /// user may see. A node keeps its parent and children once asked for, so every change tells
    /// the nodes it touches.
    /// </summary>
    public class XmlMvcSiteMapProvider : SiteMapProvider, IMvcSiteMapProvider
    {
        /// <summary>
        /// Guards the three maps and root. Monitor locks are reentrant, so RemoveNode and Move can
        /// call the public lookups that take this lock again.
        /// </summary>
        private readonly object sync = new object();
        /// <summary>
        /// Keys compare ignoring case, so "Home" and "home" name the same node and AddNode refuses
        /// the second.
        /// </summary>
        private readonly Dictionary<string, SiteMapNode> nodes = new Dictionary<string, SiteMapNode>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<SiteMapNode, List<SiteMapNode>> children = new Dictionary<SiteMapNode, List<SiteMapNode>>();
        private readonly Dictionary<SiteMapNode, SiteMapNode> parents = new Dictionary<SiteMapNode, SiteMapNode>();
        private SiteMapNode root;
        private string siteMapFile;
        private IMvcSiteMapAclModule aclModule;

        public override void Initialize(string name, NameValueCollection attributes)
        {
            siteMapFile = attributes["siteMapFile"];
            if (siteMapFile.StartsWith("~"))
                siteMapFile = HostingEnvironment.MapPath(siteMapFile);
            if (!string.IsNullOrEmpty(attributes["aclModule"]))
                aclModule = (IMvcSiteMapAclModule)Activator.CreateInstance(Type.GetType(attributes["aclModule"], true));
            attributes.Remove("siteMapFile");
            attributes.Remove("aclModule");
            base.Initialize(name, attributes);
            // Only the first element under the document root becomes the tree, matching Save,
            // which writes back a single root element.
            var rootElement = XDocument.Load(siteMapFile).Root.Elements().FirstOrDefault();
            if (rootElement != null)
                root = Read(rootElement, null);
        }

        public override SiteMapNode FindSiteMapNode(string rawUrl)
        {
            lock (sync)
                return nodes.Values.FirstOrDefault(node => SameUrl(node.Url, rawUrl));
        }

        public override SiteMapNode FindSiteMapNodeFromKey(string key)
        {
            SiteMapNode node = null;
            lock (sync)
                if (key != null)
                    nodes.TryGetValue(key, out node);
            return node;
        }

        public override SiteMapNodeCollection GetChildNodes(SiteMapNode node)
        {
            List<SiteMapNode> list;
            lock (sync)
                return new SiteMapNodeCollection(children.TryGetValue(node, out list) ? list.ToArray() : new SiteMapNode[0]);
        }

        public override SiteMapNode GetParentNode(SiteMapNode node)
        {
            SiteMapNode parent;
            lock (sync)
                return parents.TryGetValue(node, out parent) ? parent : null;
        }

        protected override SiteMapNode GetRootNodeCore()
        {
            return root;
        }

        /// <summary>
        /// Asks the ACL module, when one is configured.
        /// </summary>
        public override bool IsAccessibleToUser(HttpContext context, SiteMapNode node)
        {
            return aclModule != null ? aclModule.IsAccessibleToUser(this, context, node) : base.IsAccessibleToUser(context, node);
        }

        /// <summary>
        /// The controller of that name, as the site makes it; null for none.
        /// </summary>
        public IController GetController(RequestContext requestContext, string controllerName)
        {
            if (string.IsNullOrEmpty(controllerName))
                return null;
            try
            {
                return ControllerBuilder.Current.GetControllerFactory().CreateController(requestContext, controllerName);
            }
            catch (HttpException)
            {
                return null;
            }
        }

        /// <summary>
        /// With no parent key the node goes under the root, or becomes the root of an empty map.
        /// </summary>
        public bool AddNode(SiteMapNode node, string parentKey)
        {
            lock (sync)
            {
                SiteMapNode parent = root;
                // TryGetValue replaces the root default with the named parent, or fails the call
                // when no node has that key. A duplicate key also fails, leaving the maps
                // unchanged.
                if (node == null || nodes.ContainsKey(node.Key) || (!string.IsNullOrEmpty(parentKey) && !nodes.TryGetValue(parentKey, out parent)))
                    return false;
                if (parent == null)
                    root = node;
                Attach(node, parent);
                return true;
            }
        }

        public bool RemoveNode(string key)
        {
            lock (sync)
            {
                var node = FindSiteMapNodeFromKey(key);
                if (node == null || node == root)
                    return false;
                // The node leaves its parent's child list before Forget drops it and its whole
                // branch from the maps. The root is refused above because it has no parent entry
                // to look up here.
                children[parents[node]].Remove(node);
                parents[node].ChildNodes = null;
                Forget(node);
                return true;
            }
        }

        /// <summary>
        /// False when a node is missing, the source is the root, or the target lies in the
        /// source's own branch; only Inside may target the root.
        /// </summary>
        public bool Move(string sourceKey, string targetKey, NodeMovePosition position)
        {
            lock (sync)
            {
                var source = FindSiteMapNodeFromKey(sourceKey);
                var target = FindSiteMapNodeFromKey(targetKey);
                if (source == null || target == null || source == root)
                    return false;
                // Walks up from the target. Meeting the source means the target is the source
                // itself or lies inside its branch, and moving there would detach that branch into
                // a cycle.
                for (var node = target; node != null; node = GetParentNode(node))
                    if (node == source)
                        return false;
                // Inside makes the target the new parent. Before and After use the target's
                // parent, which the root does not have.
                var parent = position == NodeMovePosition.Inside ? target : GetParentNode(target);
                if (parent == null)
                    return false;
                children[parents[source]].Remove(source);
                parents[source].ChildNodes = null;
                var siblings = children[parent];
                // IndexOf runs after the source has left its old list, so siblings are counted
                // without it. Example: under one parent [A, B, C], moving A After C removes A to
                // give [B, C]; IndexOf(C) is 1, plus 1 is 2, and the result is [B, C, A].
                siblings.Insert(position == NodeMovePosition.Inside ? siblings.Count : siblings.IndexOf(target) + (position == NodeMovePosition.After ? 1 : 0), source);
                parents[source] = parent;
                parent.ChildNodes = null;
                source.ParentNode = parent;
                return true;
            }
        }

        public void Save()
        {
            lock (sync)
                new XDocument(new XElement("siteMap", root == null ? null : Write(root))).Save(siteMapFile);
        }

        private SiteMapNode Read(XElement element, SiteMapNode parent)
        {
            // A missing key gets a fresh GUID string, so that node's key changes on each load
            // until Save writes it. Missing booleans default to false except allowAnonymous, which
            // defaults to true. Enum.Parse throws on a visibility name the enum lacks.
            var node = new MvcSiteMapNode(this, (string)element.Attribute("key") ?? Guid.NewGuid().ToString(), null)
            {
                Title = (string)element.Attribute("title"),
                Url = (string)element.Attribute("url"),
                Description = (string)element.Attribute("description"),
                Area = (string)element.Attribute("area"),
                Controller = (string)element.Attribute("controller"),
                Action = (string)element.Attribute("action"),
                PageId = (string)element.Attribute("pageId"),
                Group = (string)element.Attribute("group"),
                ImageUrl = (string)element.Attribute("imageUrl"),
                ResourceKey = (string)element.Attribute("resourceKey"),
                IsMvcAction = (bool?)element.Attribute("isMvcAction") ?? false,
                IsDynamic = (bool?)element.Attribute("isDynamic") ?? false,
                AllowAnonymous = (bool?)element.Attribute("allowAnonymous") ?? true,
                Visibility = (MvcSiteMapNodeVisibility)Enum.Parse(typeof(MvcSiteMapNodeVisibility), (string)element.Attribute("visibility") ?? "Full")
            };
            node.Roles = new ArrayList(Split((string)element.Attribute("roles")).ToList());
            node.DynamicParameters.AddRange(Split((string)element.Attribute("dynamicParameters")));
            // Attach runs before the children are read, so each child's Attach finds this node's
            // child list in the map.
            Attach(node, parent);
            foreach (var child in element.Elements())
                Read(child, node);
            // ReadOnly is set only after all children are attached, because a read-only
            // SiteMapNode rejects property changes and each child's Attach sets this node's
            // ChildNodes.
            node.ReadOnly = (bool?)element.Attribute("readOnly") ?? false;
            return node;
        }

        private XElement Write(SiteMapNode node)
        {
            // A plain SiteMapNode gets a throwaway MvcSiteMapNode only to supply the MVC-specific
            // values. Key, title, URL, description, resource key, roles and readOnly still come
            // from the node itself.
            var mvcNode = node as MvcSiteMapNode ?? new MvcSiteMapNode(this, node.Key, null);
            // Attributes equal to Read's defaults (isMvcAction, isDynamic and readOnly false,
            // allowAnonymous true, visibility Full) are left out, and so are empty strings, so
            // reading the saved file restores the same values. Roles and dynamic parameters are
            // joined with commas. Split also accepts semicolons, so "a; b,," reads as a and b and
            // saves as "a,b". Children follow in list order by recursion.
            return new XElement("siteMapNode",
                Attribute("key", node.Key),
                Attribute("title", node.Title),
                Attribute("url", node.Url),
                Attribute("description", node.Description),
                Attribute("area", mvcNode.Area),
                Attribute("controller", mvcNode.Controller),
                Attribute("action", mvcNode.Action),
                Attribute("pageId", mvcNode.PageId),
                Attribute("group", mvcNode.Group),
                Attribute("imageUrl", mvcNode.ImageUrl),
                Attribute("resourceKey", node.ResourceKey),
                mvcNode.IsMvcAction ? new XAttribute("isMvcAction", true) : null,
                mvcNode.IsDynamic ? new XAttribute("isDynamic", true) : null,
                mvcNode.AllowAnonymous ? null : new XAttribute("allowAnonymous", false),
                mvcNode.Visibility == MvcSiteMapNodeVisibility.Full ? null : new XAttribute("visibility", mvcNode.Visibility),
                Attribute("roles", string.Join(",", (node.Roles ?? new ArrayList()).Cast<string>())),
                Attribute("dynamicParameters", string.Join(",", mvcNode.DynamicParameters)),
                node.ReadOnly ? new XAttribute("readOnly", true) : null,
                children[node].Select(Write));
        }

        private void Attach(SiteMapNode node, SiteMapNode parent)
        {
            // Dictionary.Add throws on a key already present. AddNode checks for this first, but a
            // repeated key in the file makes Read throw here.
            nodes.Add(node.Key, node);
            // Each attached node gets an empty child list at once, so its later children and the
            // lookups find an entry.
            children[node] = new List<SiteMapNode>();
            if (parent != null)
            {
                parents[node] = parent;
                children[parent].Add(node);
                parent.ChildNodes = null;
                node.ParentNode = parent;
            }
        }

        private void Forget(SiteMapNode node)
        {
            // Children go first. Each call removes only its own node's entries, never the list
            // being walked.
            foreach (var child in children[node])
                Forget(child);
            nodes.Remove(node.Key);
            children.Remove(node);
            parents.Remove(node);
        }

        private static XAttribute Attribute(string name, string value)
        {
            return string.IsNullOrEmpty(value) ? null : new XAttribute(name, value);
        }

        private static IEnumerable<string> Split(string list)
        {
            return (list ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(item => item.Trim());
        }

        /// <summary>
        /// URLs match without regard to case or a closing slash.
        /// </summary>
        private static bool SameUrl(string nodeUrl, string rawUrl)
        {
            // Only strings longer than two characters lose trailing slashes, so "/" stays "/".
            // Example: "/News/" becomes "/News" and matches "/news" ignoring case. A null on
            // either side never matches.
            return nodeUrl != null && rawUrl != null && string.Equals(nodeUrl.Length > 2 ? nodeUrl.TrimEnd('/') : nodeUrl, rawUrl.Length > 2 ? rawUrl.TrimEnd('/') : rawUrl, StringComparison.OrdinalIgnoreCase);
        }
    }
}
