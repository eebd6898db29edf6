using System;
using System.Collections.Generic;

namespace CalmeVia.CMS.Models
{
    /// <summary>
    /// A CMS page: its metadata, the widget layout in its profile and its content items.
    /// </summary>
    public class Page
    {
        public Page()
        {
            Profile = new PageProfile();
            ContentItems = new List<ContentItem>();
        }

        public Guid ID { get; set; }
        public Guid SiteID { get; set; }
        public string TemplateName { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Slug { get; set; }
        public DateTime? Published { get; set; }
        public PageProfile Profile { get; set; }
        public IList<ContentItem> ContentItems { get; set; }

        /// <summary>
        /// Set while the page is shown for editing; not stored.
        /// </summary>
        public bool IsEdit { get; set; }
    }

    /// <summary>
    /// The page's metadata as a user enters it.
    /// </summary>
    public class PageInput
    {
        public PageInput()
        {
        }

        public PageInput(string templateName, string title, string description, string slug, DateTime? published)
        {
            TemplateName = templateName;
            Title = title;
            Description = description;
            Slug = slug;
            Published = published;
        }

        /// <summary>
        /// The page's metadata; a null template name keeps the page's own.
        /// </summary>
        public PageInput(Page page, string templateName)
            : this(templateName ?? page.TemplateName, page.Title, page.Description, page.Slug, page.Published)
        {
        }

        public string TemplateName { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Slug { get; set; }
        public DateTime? Published { get; set; }
    }

    /// <summary>
    /// How a page is shown besides plainly: ?Design or ?Edit.
    /// </summary>
    public enum PageMode
    {
        Design,
        Edit
    }
}
