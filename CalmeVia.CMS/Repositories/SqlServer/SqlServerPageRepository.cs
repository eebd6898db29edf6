/*
 * Stores CMS pages, their versioned setting rows and their content items through one LINQ to SQL
 * data context. Reads turn rows into Page models. Writes look the row up, queue an insert when
 * none exists, copy the fields and submit. Remove deletes a page together with its settings, its
 * content item links and the content items those links point to, all in one SubmitChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalmeVia.CMS.Models;
using CalmeVia.CMS.Models.DBML;

namespace CalmeVia.CMS.Repositories.SqlServer
{
    public class SqlServerPageRepository : IPageRepository
    {
        private readonly CalmeViaCMSDataContext context;

        public SqlServerPageRepository(CalmeViaCMSDataContext context)
        {
            this.context = context;
        }

        public IEnumerable<Page> GetPages()
        {
            // Title ordering is applied in SQL. AsEnumerable keeps ToModel out of the query, and
            // ToList runs it before returning.
            return context.oxite_CMS_Page.OrderBy(p => p.Title).AsEnumerable().Select(p => p.ToModel()).ToList();
        }

        public Page GetPage(Guid id)
        {
            var row = context.oxite_CMS_Page.FirstOrDefault(p => p.PageID == id);
            return row == null ? null : row.ToModel();
        }

        public Page GetPage(string slug)
        {
            var row = context.oxite_CMS_Page.FirstOrDefault(p => p.Slug == slug);
            return row == null ? null : row.ToModel();
        }

        public void Save(Page page)
        {
            // PageID is set only on a new row. An existing row keeps its key, and every other
            // listed field is overwritten from the page.
            var row = context.oxite_CMS_Page.FirstOrDefault(p => p.PageID == page.ID);
            if (row == null)
            {
                row = new oxite_CMS_Page { PageID = page.ID };
                context.oxite_CMS_Page.InsertOnSubmit(row);
            }
            row.SiteID = page.SiteID;
            row.TemplateName = page.TemplateName;
            row.Title = page.Title;
            row.Description = page.Description;
            row.Slug = page.Slug;
            row.Published = page.Published;
            context.SubmitChanges();
        }

        public void SaveSetting(PageSetting setting, string authorName)
        {
            // There is one setting row per page and version, so saving the same Version again
            // overwrites that row's data and author.
            var row = context.zalrovia_CMS_Page_Setting.FirstOrDefault(s => s.PageID == setting.PageID && s.Version == setting.Version);
            if (row == null)
            {
                row = new zalrovia_CMS_Page_Setting { PageID = setting.PageID, Version = setting.Version };
                context.zalrovia_CMS_Page_Setting.InsertOnSubmit(row);
            }
            var author = context.oxite_User.FirstOrDefault(u => u.Username == authorName);
            row.SiteID = setting.SiteID;
            row.SettingData = setting.SettingData;
            row.AuthorID = author == null ? Guid.Empty : author.UserID;
            context.SubmitChanges();
        }

        public void AddContent(Guid pageId, ContentItem contentItem)
        {
            var row = new oxite_CMS_ContentItem();
            row.FromModel(contentItem);
            context.oxite_CMS_ContentItem.InsertOnSubmit(row);
            // The link refers to the new content row as an object, not by key. Both rows are
            // queued together, so the single SubmitChanges stores the item and its link to the
            // page.
            context.oxite_CMS_PageContentItemRelationship.InsertOnSubmit(new oxite_CMS_PageContentItemRelationship { PageID = pageId, oxite_CMS_ContentItem = row });
            context.SubmitChanges();
        }

        public void Remove(Guid pageId)
        {
            // ToList loads the links first, so the content items they reference can be reached and
            // queued for deletion along with the links.
            var relationships = context.oxite_CMS_PageContentItemRelationship.Where(r => r.PageID == pageId).ToList();
            context.oxite_CMS_ContentItem.DeleteAllOnSubmit(relationships.Select(r => r.oxite_CMS_ContentItem).ToList());
            context.oxite_CMS_PageContentItemRelationship.DeleteAllOnSubmit(relationships);
            context.zalrovia_CMS_Page_Setting.DeleteAllOnSubmit(context.zalrovia_CMS_Page_Setting.Where(s => s.PageID == pageId));
            context.oxite_CMS_Page.DeleteAllOnSubmit(context.oxite_CMS_Page.Where(p => p.PageID == pageId));
            context.SubmitChanges();
        }
    }
}
