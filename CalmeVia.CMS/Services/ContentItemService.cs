/*
 * Service over the content item repository that reads all items and saves edited ones, stamping
 * each with the current user and site.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using CalmeVia.CMS.Models;
using CalmeVia.CMS.Repositories;
using Oxite;
using Oxite.Infrastructure;
using Oxite.Models;
using System.Transactions;

namespace CalmeVia.CMS.Services
{
    public class ContentItemService : IContentItemService
    {
        private readonly IContentItemRepository repository;

        private readonly OxiteContext context;

        public ContentItemService(IContentItemRepository repository, OxiteContext context)
        {
            this.repository = repository;
            this.context = context;
        }

        public IEnumerable<ContentItem> GetContentItems()
        {
            return repository.GetContentItems();
        }

        public void EditContentItems(IEnumerable<ContentItemInput> contentItems)
        {
            // All saves share one transaction scope; if any conversion or Save throws, Complete is
            // skipped and disposing the scope rolls back the work enlisted in it.
            using (TransactionScope transaction = new TransactionScope())
            {
                foreach (var contentItem in contentItems)
                    repository.Save(contentItem.ToContentItem(context.User.Cast<User>(),context.Site.ID));
                transaction.Complete();
            }
        }
    }
}
