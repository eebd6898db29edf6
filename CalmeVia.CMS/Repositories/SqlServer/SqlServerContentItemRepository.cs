/*
 * Reads and saves content item rows through the shared LINQ to SQL data context. ToModel turns
 * rows into ContentItem models, and FromModel copies a model onto a row.
 */
using System.Collections.Generic;
using System.Linq;
using CalmeVia.CMS.Models;
using CalmeVia.CMS.Models.DBML;

namespace CalmeVia.CMS.Repositories.SqlServer
{
    public class SqlServerContentItemRepository : IContentItemRepository
    {
        private readonly CalmeViaCMSDataContext context;

        public SqlServerContentItemRepository(CalmeViaCMSDataContext context)
        {
            this.context = context;
        }

        public IEnumerable<ContentItem> GetContentItems()
        {
            // ModifiedDate ordering runs in SQL. AsEnumerable keeps ToModel out of the query, and
            // ToList runs the query before returning.
            return context.oxite_CMS_ContentItem.OrderBy(c => c.ModifiedDate).AsEnumerable().Select(c => c.ToModel()).ToList();
        }

        public void Save(ContentItem contentItem)
        {
            // This is an upsert by ID: a missing row is queued for insert, then filled by
            // FromModel like an existing one.
            var row = context.oxite_CMS_ContentItem.FirstOrDefault(c => c.ContentItemID == contentItem.ID);
            if (row == null)
            {
                row = new oxite_CMS_ContentItem();
                context.oxite_CMS_ContentItem.InsertOnSubmit(row);
            }
            row.FromModel(contentItem);
            context.SubmitChanges();
        }
    }
}
