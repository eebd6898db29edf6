/*
 * Gives LINQ to SQL access to six tables of the CMS database. Each property hands back the
 * context's Table for one mapped entity class, and queries built on it are run as SQL against the
 * connection chosen by the constructor.
 */
namespace CalmeVia.CMS.Repositories.SqlServer {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Oxite.Database")]
	public class CalmeViaCMSDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so every instance built without its own mapping source shares one
		/// attribute-based mapping, which is read from the mapping attributes on the entity
		/// classes.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Takes its connection string from the application settings, so that setting must be
		/// configured before this constructor is used.
		/// </summary>
		public CalmeViaCMSDataContext() : 
				base(global::CalmeVia.CMS.Properties.Settings.Default.Oxite_DatabaseConnectionString, mappingSource)
		{
		}
		
		public CalmeViaCMSDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public CalmeViaCMSDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// These two overloads let a caller supply its own mapping source instead of the shared
		/// attribute mapping.
		/// </summary>
		public CalmeViaCMSDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public CalmeViaCMSDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<zalrovia_CMS_Page_Setting> zalrovia_CMS_Page_Setting
		{
			get
			{
				return this.GetTable<zalrovia_CMS_Page_Setting>();
			}
		}
		
		public System.Data.Linq.Table<oxite_CMS_Page> oxite_CMS_Page
		{
			get
			{
				return this.GetTable<oxite_CMS_Page>();
			}
		}
		
		public System.Data.Linq.Table<oxite_CMS_ContentItem> oxite_CMS_ContentItem
		{
			get
			{
				return this.GetTable<oxite_CMS_ContentItem>();
			}
		}
		
		public System.Data.Linq.Table<oxite_CMS_PageContentItemRelationship> oxite_CMS_PageContentItemRelationship
		{
			get
			{
				return this.GetTable<oxite_CMS_PageContentItemRelationship>();
			}
		}
		
		public System.Data.Linq.Table<oxite_CMS_PageRoleUserRelationship> oxite_CMS_PageRoleUserRelationship
		{
			get
			{
				return this.GetTable<oxite_CMS_PageRoleUserRelationship>();
			}
		}
		
		public System.Data.Linq.Table<oxite_User> oxite_User
		{
			get
			{
				return this.GetTable<oxite_User>();
			}
		}
	}
}
