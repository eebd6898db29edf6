/*
 * LINQ to SQL context and row mapping for the dbo.OrgOrganizations table.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace ZalroVia.Org.Repositories.SqlServer
{
    [Database(Name = "Oxite.Database")]
    public class OrgDataContext : DataContext
    {
        /// <summary>
        /// Static, so the attribute mapping is built once and shared by every context created.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        public OrgDataContext(string connection) :
            base(connection, mappingSource)
        {
        }

        public Table<OrgOrganizations> OrgOrganizations
        {
            get
            {
                return this.GetTable<OrgOrganizations>();
            }
        }
    }

    /// <summary>
    /// Maps rows of dbo.OrgOrganizations; the database numbers new rows.
    /// </summary>
    [Table(Name = "dbo.OrgOrganizations")]
    public class OrgOrganizations
    {
        /// <summary>
        /// Left out of the INSERT, and the generated value is read back into Id when SubmitChanges
        /// runs.
        /// </summary>
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int Id { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ParentId { get; set; }

        [Column(DbType = "NVarChar(256) NOT NULL", CanBeNull = false)]
        public string Name { get; set; }

        [Column(DbType = "NVarChar(256)")]
        public string FullName { get; set; }

        /// <summary>
        /// Left out of optimistic concurrency checks, because SQL Server can't compare NText values
        /// in the update's WHERE clause.
        /// </summary>
        [Column(DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string Description { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string Status { get; set; }
    }
}
