/*
 * Maps rows of the OrgOrganizations table in a LINQ to SQL data context to Organization models,
 * and maps models back to rows. Reads turn each fetched row into a new model through ToModel, so
 * callers get copies and never the rows the context tracks. Save and Remove change tracked rows on
 * the same context and call SubmitChanges straight away, so every change is written before the
 * method returns.
 */
using System.Collections.Generic;
using System.Linq;
using ZalroVia.Org.Models;

namespace ZalroVia.Org.Repositories.SqlServer
{
    public class SqlServerOrganizationRepository : IOrganizationRepository
    {
        /// <summary>
        /// One context serves every method, and rows it returns stay tracked by it; that tracking
        /// is why Save can edit a fetched row and have SubmitChanges write the update.
        /// </summary>
        private readonly OrgDataContext context;

        public SqlServerOrganizationRepository(OrgDataContext context)
        {
            this.context = context;
        }

        public IEnumerable<Organization> GetOrganizations()
        {
            // OrderBy runs in SQL; AsEnumerable moves the rest into memory, because ToModel is a
            // C# method that cannot become SQL; ToList fetches once, so enumerating the result
            // again does not query again.
            return context.OrgOrganizations.OrderBy(o => o.Id).AsEnumerable().Select(ToModel).ToList();
        }

        public Organization GetOrganization(int id)
        {
            var row = context.OrgOrganizations.FirstOrDefault(o => o.Id == id);
            return row == null ? null : ToModel(row);
        }

        /// <summary>
        /// Inserts an organization whose Id is 0 or not stored, otherwise updates it.
        /// </summary>
        public Organization Save(Organization org)
        {
            // The model's Id is never copied onto the row, so a new row gets whatever Id it has
            // after SubmitChanges, and the returned model carries that Id.
            var row = context.OrgOrganizations.FirstOrDefault(o => o.Id == org.Id);
            if (row == null)
            {
                row = new OrgOrganizations();
                context.OrgOrganizations.InsertOnSubmit(row);
            }
            row.ParentId = org.ParentId;
            row.Name = org.Name;
            row.FullName = org.FullName;
            row.Description = org.Description;
            row.Status = org.Status;
            // This writes the insert or the update; if it throws, no model is returned.
            context.SubmitChanges();
            return ToModel(row);
        }

        public bool Remove(int id)
        {
            var row = context.OrgOrganizations.FirstOrDefault(o => o.Id == id);
            // An unknown id changes nothing in the context and gives false.
            if (row == null)
                return false;
            context.OrgOrganizations.DeleteOnSubmit(row);
            context.SubmitChanges();
            return true;
        }

        private static Organization ToModel(OrgOrganizations row)
        {
            return new Organization { Id = row.Id, ParentId = row.ParentId, Name = row.Name, FullName = row.FullName, Description = row.Description, Status = row.Status };
        }
    }
}
