using System;
using System.Collections.Generic;
using CalmeVia.CMS.Models;
using Oxite.Models;
using Oxite.Validation;

namespace CalmeVia.CMS.Services
{
    public interface IPageService
    {
        IEnumerable<Page> GetPages();
        Page GetPage(Guid id);
        /// <summary>
        /// The page whose slug is this path.
        /// </summary>
        Page GetPage(string path);
        ValidationStateDictionary ValidatePageInput(PageInput pageInput);
        ModelResult<Page> AddPage(PageInput pageInput);
        ModelResult<Page> EditPage(Page page, PageInput pageInput);
        /// <summary>
        /// Stores the page's profile (its widget layout).
        /// </summary>
        bool SavePageDesign(Page page);
        void AddPageContent(Page page, ContentItemInput contentItemInput);
        void EditPageContent(Page page, ContentItemsInput contentItemsInput);
        void RemovePage(Page page);
    }

    public interface IContentItemService
    {
        IEnumerable<ContentItem> GetContentItems();
        /// <summary>
        /// Stores all the items, or none of them.
        /// </summary>
        void EditContentItems(IEnumerable<ContentItemInput> contentItems);
    }
}
