using System;
using System.Collections.Generic;
using CalmeVia.CMS.Models;

namespace CalmeVia.CMS.Repositories
{
    /// <summary>
    /// Storage of pages, their settings (the designed profile) and their content items.
    /// </summary>
    public interface IPageRepository
    {
        IEnumerable<Page> GetPages();
        Page GetPage(Guid id);
        Page GetPage(string slug);
        /// <summary>
        /// Inserts a page that is not stored yet, otherwise updates its metadata.
        /// </summary>
        void Save(Page page);
        /// <summary>
        /// Stores the setting as the author of that user name (an empty id when it names no user).
        /// </summary>
        void SaveSetting(PageSetting setting, string authorName);
        void AddContent(Guid pageId, ContentItem contentItem);
        /// <summary>
        /// Removes the page with its settings and content items.
        /// </summary>
        void Remove(Guid pageId);
    }

    public interface IContentItemRepository
    {
        IEnumerable<ContentItem> GetContentItems();
        /// <summary>
        /// Inserts an item that is not stored yet, otherwise updates it.
        /// </summary>
        void Save(ContentItem contentItem);
    }

    public interface IWidgetRepository
    {
    }
}
