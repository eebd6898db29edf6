using System;
using Oxite.Models;

namespace CalmeVia.CMS.Models
{
    public class ContentItem
    {
        public Guid ID { get; set; }
        public Guid SiteID { get; set; }
        public string Content { get; set; }
        public string CreatorName { get; set; }
        public DateTime ModifiedDate { get; set; }
    }

    /// <summary>
    /// A content item as a user enters it; an empty ID makes a new item.
    /// </summary>
    public class ContentItemInput
    {
        public Guid ID { get; set; }
        public string Content { get; set; }

        public ContentItem ToContentItem(User user, Guid siteId)
        {
            return new ContentItem
            {
                ID = ID == Guid.Empty ? Guid.NewGuid() : ID,
                SiteID = siteId,
                Content = Content,
                CreatorName = user.Name,
                ModifiedDate = DateTime.Now
            };
        }
    }
}
