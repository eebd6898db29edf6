using System.Web;
using CalmeVia.CMS.Models;

namespace CalmeVia.CMS.Repositories
{
    /// <summary>
    /// A site map that can be changed and written back.
    /// </summary>
    public interface IMvcSiteMapProvider
    {
        /// <summary>
        /// Adds the node under the node with that key; false when its key is taken or there is no
        /// such parent.
        /// </summary>
        bool AddNode(SiteMapNode node, string parentKey);
        /// <summary>
        /// Removes the node and the nodes under it; the root stays.
        /// </summary>
        bool RemoveNode(string key);
        /// <summary>
        /// Puts the source node before, after or inside the target node.
        /// </summary>
        bool Move(string sourceKey, string targetKey, NodeMovePosition position);
        void Save();
    }

    /// <summary>
    /// Decides which site map nodes a user may see, for a provider with security trimming.
    /// </summary>
    public interface IMvcSiteMapAclModule
    {
        bool IsAccessibleToUser(XmlMvcSiteMapProvider provider, HttpContext context, SiteMapNode node);
    }
}
