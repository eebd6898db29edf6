/*
 * Wraps an ASP.NET site map provider so the CMS can create, find, add, move and remove navigation
 * nodes by key. Instances are kept one per provider name in a static dictionary: Create hands back
 * the registered instance or builds a new one, and the constructor registers itself. Current reads
 * the instance stored in the user's session and falls back to the default provider's instance.
 * Editing calls go through IMvcSiteMapProvider, and AddNode also calls Save, which persists
 * through that interface.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Oxite.Validation;
using System.Web.Mvc;
using System.Web.Routing;
using CalmeVia.CMS.Repositories;
using CalmeVia.CMS.Models;
using CalmeVia.CMS.Extensions;

namespace CalmeVia.CMS
{
    public class SiteNavigatorService : ISiteNavigatorService
    {

        private static SiteNavigatorService _Default;
        private System.Web.SiteMapProvider provider;
        private String _Name = "";

        /// <summary>
        /// An empty name selects the default provider and takes its name. Otherwise the named
        /// provider must exist, or an ArgumentException is thrown.
        /// </summary>
        private SiteNavigatorService(string navFamilyName)
        {
            if (String.IsNullOrEmpty(navFamilyName))
            {
                provider = System.Web.SiteMap.Provider;
                _Name = provider.Name;
            }
            else
            {
                _Name = navFamilyName;
                provider = System.Web.SiteMap.Providers[navFamilyName];
                if (provider == null) throw new ArgumentException(String.Format("No site map provider is named '{0}'.", navFamilyName));
            }
            // Registering here is what lets Create find this instance later. Dictionary.Add throws
            // if the name is already a key, and since the constructor is private only Create calls
            // it, after checking for the key.
            items.Add(_Name, this);

        }

        static Dictionary<string, SiteNavigatorService> items = new Dictionary<string, SiteNavigatorService> ();
        static public Dictionary<string, SiteNavigatorService> Items
        {
            get
            {
                if (items == null)
                {
                    items = new Dictionary<string, SiteNavigatorService>();
                }
                return items;
            }
        }

        /// <summary>
        /// Built lazily on first use, through Create, for the default site map provider.
        /// </summary>
        protected static SiteNavigatorService Default
        {
            get
            {
                if (_Default == null)
                {
                    _Default = Create(null);
                }
                return _Default;
            }
        }

        /// <summary>
        /// Needs a live HttpContext with session state. When the session holds nothing under the
        /// key, or holds something that is not a SiteNavigatorService, Default is returned instead.
        /// </summary>
        static public SiteNavigatorService Current
        {
            get
            {
                SiteNavigatorService navigator = HttpContext.Current.Session["CalmeVia.SiteNavigator.Current"] as SiteNavigatorService;
                if (navigator == null)
                {
                    navigator = Default;
                }
                return navigator;
            }
            set
            {
                HttpContext.Current.Session["CalmeVia.SiteNavigator.Current"] = value;
            }

        }

        /// <summary>
        /// Synchronized locks on the type, so two threads can't both miss the lookup and then both
        /// construct and add the same name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        static public SiteNavigatorService Create(string navFamilyName)
        {
            // An empty name stands for the default provider, under whose name the constructor registers it.
            string name = String.IsNullOrEmpty(navFamilyName) ? System.Web.SiteMap.Provider.Name : navFamilyName;
            SiteNavigatorService navigator = Items.ContainsKey(name) ? Items[name] : null;
            if (navigator == null)
            {
                navigator = new SiteNavigatorService(navFamilyName);
            }
            return navigator;
        }


        public string Name { get { return _Name; } }

        public System.Web.SiteMapNode NewNode(MvcSiteMapNodeInput input)
        {
            // A missing key gets a new GUID string, so every node still has its own key.
            if (String.IsNullOrEmpty(input.Key)) {
                input.Key = Guid.NewGuid().ToString();
            }
            MvcSiteMapNode node = new MvcSiteMapNode(provider, input.Key, null);
            node.FromInput(input);
            return node;
        }

        public bool AddNode(System.Web.SiteMapNode node, string parentKey)
        {
            // The cast is unconditional, so a provider without IMvcSiteMapProvider throws
            // InvalidCastException here. On success the change is saved at once, unlike RemoveNode
            // and Move.
            if (((IMvcSiteMapProvider)provider).AddNode(node, parentKey)) {
                return Save();
            }
            return false;
        }

        public System.Web.SiteMapNode FindNode(string key)
        {
            return provider.FindSiteMapNodeFromKey(key);
        }

        public System.Web.SiteMapNode GetNode(string rawUrl)
        {
            return provider.FindSiteMapNode(rawUrl);
        }

        public bool RemoveNode(string key)
        {
            if (provider is IMvcSiteMapProvider) {
                return ((IMvcSiteMapProvider)provider).RemoveNode(key);
            }
            return false;
        }

        public bool Move(string sourceKey, string targetKey, NodeMovePosition position)
        {
            if (provider is IMvcSiteMapProvider)
            {
                return ((IMvcSiteMapProvider)provider).Move(sourceKey, targetKey, position);
            }
            return false;
        }

        /// <summary>
        /// Returns true whether or not the provider supports persisting.
        /// </summary>
        public bool Save()
        {
            if (provider is IMvcSiteMapProvider)
            {
                ((IMvcSiteMapProvider)provider).Save();
            }
            return true;
        }

        public ValidationError ValidateKey(string key)
        {
            // Returns null when no node has the key; otherwise it returns an error on the key
            // field that names the key in its message.
            if (provider.FindSiteMapNodeFromKey(key) != null)
            {
                return new ValidationError("key", key, string.Format("已存在KEY值为“{0}”的节点！", key));
            }
            return null;
        }

        public ValidationError ValidateUrl(string url)
        {
            return new ValidationError("url", url, "已存在值！");
        }


        /// <summary>
        /// Null when the provider's root node is not an MvcSiteMapNode.
        /// </summary>
        public MvcSiteMapNode RootNode
        {
            get
            {
                return provider.RootNode as MvcSiteMapNode;
            }
        }
    }
}
