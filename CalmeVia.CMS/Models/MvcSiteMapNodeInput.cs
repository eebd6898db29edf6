using System.Collections.Generic;

namespace CalmeVia.CMS.Models
{
    /// <summary>
    /// A site map node as the navigator's form edits it.
    /// </summary>
    public class MvcSiteMapNodeInput
    {
        public MvcSiteMapNodeInput()
        {
            DynamicParameters = new List<string>();
        }

        public string Key { get; set; }
        public string ParentKey { get; set; }
        public string Title { get; set; }
        public string Url { get; set; }
        public string Description { get; set; }
        public string Area { get; set; }
        public string Controller { get; set; }
        public string Action { get; set; }
        public List<string> DynamicParameters { get; set; }
        public string Group { get; set; }
        public bool IsDynamic { get; set; }
        public string PageId { get; set; }
        public bool ReadOnly { get; set; }
        public string ResourceKey { get; set; }
        public MvcSiteMapNodeStatus Status { get; set; }
    }

    /// <summary>
    /// Where the navigator's form stands: a new node asked for, being entered, an existing node
    /// shown or being edited, or a change saved.
    /// </summary>
    public enum MvcSiteMapNodeStatus
    {
        Original,
        New,
        NewEditing,
        Editing,
        Changed
    }

    public enum MvcSiteMapNodeVisibility
    {
        Full
    }

    public enum NodeMovePosition
    {
        Before,
        After,
        Inside
    }
}
