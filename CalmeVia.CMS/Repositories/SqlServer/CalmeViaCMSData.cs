/*
 * Maps the CMS tables to LINQ to SQL entity classes: each property is a column, and each EntitySet
 * is a one-to-many association whose attach and detach callbacks keep the child row's
 * back-reference in step. Every setter raises PropertyChanging before storing and PropertyChanged
 * after, and only when the value really differs, so the data context's change tracking sees each
 * edit exactly once. An entity's EntitySets are created in its Initialize, which its constructor
 * calls, so they exist before any association is read or assigned.
 */
namespace CalmeVia.CMS.Repositories.SqlServer
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	// The CMS's pages, content items, page roles and users (the CMS maps only the user columns
	// that it reads).

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.oxite_CMS_Page")]
	public class oxite_CMS_Page : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance shared by all changing notifications of this class, so none allocates; its
		/// empty name tells listeners nothing about which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _PageID;
		
		private System.Guid _SiteID;
		
		private string _TemplateName;
		
		private string _Title;
		
		private string _Description;
		
		private string _Slug;
		
		private System.Nullable<System.DateTime> _Published;
		
		/// <summary>
		/// The page's links to content items and its settings rows; ToModel reads both.
		/// </summary>
		private EntitySet<oxite_CMS_PageContentItemRelationship> _oxite_CMS_PageContentItemRelationship;
		
		private EntitySet<zalrovia_CMS_Page_Setting> _zalrovia_CMS_Page_Setting;
		
		/// <summary>
		/// Without this call the EntitySet fields would stay null and the association properties
		/// would fail.
		/// </summary>
		public oxite_CMS_Page()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// The primary key, by which the data context tells pages apart and which both associations
		/// join on.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid PageID
		{
			get
			{
				return this._PageID;
			}
			set
			{
				// Assigning the current value does nothing, so the row isn't marked changed and no
				// update is sent for it.
				if ((this._PageID != value))
				{
					// The changing event has to fire before the field changes, so that a listener
					// can still see the value as it was.
					this.SendPropertyChanging();
					this._PageID = value;
					this.SendPropertyChanged("PageID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid SiteID
		{
			get
			{
				return this._SiteID;
			}
			set
			{
				if ((this._SiteID != value))
				{
					this.SendPropertyChanging();
					this._SiteID = value;
					this.SendPropertyChanged("SiteID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateName", DbType="NVarChar(256)")]
		public string TemplateName
		{
			get
			{
				return this._TemplateName;
			}
			set
			{
				if ((this._TemplateName != value))
				{
					this.SendPropertyChanging();
					this._TemplateName = value;
					this.SendPropertyChanged("TemplateName");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false makes a null Title a mapping error rather than a stored null, matching
		/// the NOT NULL column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
		/// <summary>
		/// NText can't be compared for equality in SQL, so this column is left out of the
		/// concurrency check on updates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Slug", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string Slug
		{
			get
			{
				return this._Slug;
			}
			set
			{
				if ((this._Slug != value))
				{
					this.SendPropertyChanging();
					this._Slug = value;
					this.SendPropertyChanged("Slug");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Published", DbType="DateTime")]
		public System.Nullable<System.DateTime> Published
		{
			get
			{
				return this._Published;
			}
			set
			{
				// On a nullable date, null against null counts as equal and null against a date as
				// different, so clearing a set date raises the events once.
				if ((this._Published != value))
				{
					this.SendPropertyChanging();
					this._Published = value;
					this.SendPropertyChanged("Published");
				}
			}
		}
		
		/// <summary>
		/// Rows of the link table whose PageID equals this page's PageID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_CMS_Page_oxite_CMS_PageContentItemRelationship", Storage="_oxite_CMS_PageContentItemRelationship", ThisKey="PageID", OtherKey="PageID")]
		public EntitySet<oxite_CMS_PageContentItemRelationship> oxite_CMS_PageContentItemRelationship
		{
			get
			{
				return this._oxite_CMS_PageContentItemRelationship;
			}
			set
			{
				// Assign replaces the set's contents rather than the set itself, so the callbacks
				// wired in Initialize stay in place and run for each row added or removed.
				this._oxite_CMS_PageContentItemRelationship.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_CMS_Page_zalrovia_CMS_Page_Setting", Storage="_zalrovia_CMS_Page_Setting", ThisKey="PageID", OtherKey="PageID")]
		public EntitySet<zalrovia_CMS_Page_Setting> zalrovia_CMS_Page_Setting
		{
			get
			{
				return this._zalrovia_CMS_Page_Setting;
			}
			set
			{
				this._zalrovia_CMS_Page_Setting.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected and virtual, so a subclass can change how notifications go out.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a link row is added to this page's set; pointing the row back at this page
		/// keeps both ends of the association in agreement.
		/// </summary>
		private void attach_oxite_CMS_PageContentItemRelationship(oxite_CMS_PageContentItemRelationship entity)
		{
			this.SendPropertyChanging();
			entity.oxite_CMS_Page = this;
		}
		
		/// <summary>
		/// Runs when a link row leaves the set; clearing its reference detaches it from the page.
		/// </summary>
		private void detach_oxite_CMS_PageContentItemRelationship(oxite_CMS_PageContentItemRelationship entity)
		{
			this.SendPropertyChanging();
			entity.oxite_CMS_Page = null;
		}
		
		private void attach_zalrovia_CMS_Page_Setting(zalrovia_CMS_Page_Setting entity)
		{
			this.SendPropertyChanging();
			entity.oxite_CMS_Page = this;
		}
		
		private void detach_zalrovia_CMS_Page_Setting(zalrovia_CMS_Page_Setting entity)
		{
			this.SendPropertyChanging();
			entity.oxite_CMS_Page = null;
		}
		
		private void Initialize()
		{
			// Each set is given this page's attach and detach methods as the callbacks it runs on
			// add and remove.
			this._oxite_CMS_PageContentItemRelationship = new EntitySet<oxite_CMS_PageContentItemRelationship>(new Action<oxite_CMS_PageContentItemRelationship>(this.attach_oxite_CMS_PageContentItemRelationship), new Action<oxite_CMS_PageContentItemRelationship>(this.detach_oxite_CMS_PageContentItemRelationship));
			this._zalrovia_CMS_Page_Setting = new EntitySet<zalrovia_CMS_Page_Setting>(new Action<zalrovia_CMS_Page_Setting>(this.attach_zalrovia_CMS_Page_Setting), new Action<zalrovia_CMS_Page_Setting>(this.detach_zalrovia_CMS_Page_Setting));
		}
	}
	
	/// <summary>
	/// A content item row; its only association is the link table, through which pages reach it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.oxite_CMS_ContentItem")]
	public class oxite_CMS_ContentItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ContentItemID;
		
		private System.Guid _SiteID;
		
		private string _Content;
		
		private string _CreatorName;
		
		private System.DateTime _ModifiedDate;
		
		private EntitySet<oxite_CMS_PageContentItemRelationship> _oxite_CMS_PageContentItemRelationship;
		
		public oxite_CMS_ContentItem()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// The primary key, which the link table joins on through ContentItemID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContentItemID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid ContentItemID
		{
			get
			{
				return this._ContentItemID;
			}
			set
			{
				if ((this._ContentItemID != value))
				{
					this.SendPropertyChanging();
					this._ContentItemID = value;
					this.SendPropertyChanged("ContentItemID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid SiteID
		{
			get
			{
				return this._SiteID;
			}
			set
			{
				if ((this._SiteID != value))
				{
					this.SendPropertyChanging();
					this._SiteID = value;
					this.SendPropertyChanged("SiteID");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL NText: null is refused by the mapping, and like Description the column is left
		/// out of concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Content", DbType="NText NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Content
		{
			get
			{
				return this._Content;
			}
			set
			{
				// String != compares contents, so putting in an equal string from another source
				// raises no events.
				if ((this._Content != value))
				{
					this.SendPropertyChanging();
					this._Content = value;
					this.SendPropertyChanged("Content");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatorName", DbType="NVarChar(256)")]
		public string CreatorName
		{
			get
			{
				return this._CreatorName;
			}
			set
			{
				if ((this._CreatorName != value))
				{
					this.SendPropertyChanging();
					this._CreatorName = value;
					this.SendPropertyChanged("CreatorName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedDate", DbType="DateTime NOT NULL")]
		public System.DateTime ModifiedDate
		{
			get
			{
				return this._ModifiedDate;
			}
			set
			{
				if ((this._ModifiedDate != value))
				{
					this.SendPropertyChanging();
					this._ModifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
				}
			}
		}
		
		/// <summary>
		/// The link rows naming this item, joined on ContentItemID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_CMS_ContentItem_oxite_CMS_PageContentItemRelationship", Storage="_oxite_CMS_PageContentItemRelationship", ThisKey="ContentItemID", OtherKey="ContentItemID")]
		public EntitySet<oxite_CMS_PageContentItemRelationship> oxite_CMS_PageContentItemRelationship
		{
			get
			{
				return this._oxite_CMS_PageContentItemRelationship;
			}
			set
			{
				this._oxite_CMS_PageContentItemRelationship.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Keeps a link row added here pointing at this item.
		/// </summary>
		private void attach_oxite_CMS_PageContentItemRelationship(oxite_CMS_PageContentItemRelationship entity)
		{
			this.SendPropertyChanging();
			entity.oxite_CMS_ContentItem = this;
		}
		
		private void detach_oxite_CMS_PageContentItemRelationship(oxite_CMS_PageContentItemRelationship entity)
		{
			this.SendPropertyChanging();
			entity.oxite_CMS_ContentItem = null;
		}
		
		private void Initialize()
		{
			this._oxite_CMS_PageContentItemRelationship = new EntitySet<oxite_CMS_PageContentItemRelationship>(new Action<oxite_CMS_PageContentItemRelationship>(this.attach_oxite_CMS_PageContentItemRelationship), new Action<oxite_CMS_PageContentItemRelationship>(this.detach_oxite_CMS_PageContentItemRelationship));
		}
	}
	
	/// <summary>
	/// Pairs a page with a user; PageID and UserID together form the key, so each pair can be
	/// stored once. It has no associations, so its Initialize has nothing to set up.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.oxite_CMS_PageRoleUserRelationship")]
	public class oxite_CMS_PageRoleUserRelationship : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _PageID;
		
		private System.Guid _UserID;
		
		public oxite_CMS_PageRoleUserRelationship()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// One half of the composite key; a pair differing only in PageID is a different row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid PageID
		{
			get
			{
				return this._PageID;
			}
			set
			{
				if ((this._PageID != value))
				{
					this.SendPropertyChanging();
					this._PageID = value;
					this.SendPropertyChanged("PageID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void Initialize()
		{
		}
	}
	
	/// <summary>
	/// The user table, mapped only as far as the ID and name plus the settings that user wrote.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.oxite_User")]
	public class oxite_User : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _UserID;
		
		private string _Username;
		
		private EntitySet<zalrovia_CMS_Page_Setting> _zalrovia_CMS_Page_Setting;
		
		public oxite_User()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL and refused as null by the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Username", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string Username
		{
			get
			{
				return this._Username;
			}
			set
			{
				if ((this._Username != value))
				{
					this.SendPropertyChanging();
					this._Username = value;
					this.SendPropertyChanged("Username");
				}
			}
		}
		
		/// <summary>
		/// Settings whose AuthorID equals this user's UserID, so a user can be reached from the
		/// settings they wrote.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_User_zalrovia_CMS_Page_Setting", Storage="_zalrovia_CMS_Page_Setting", ThisKey="UserID", OtherKey="AuthorID")]
		public EntitySet<zalrovia_CMS_Page_Setting> zalrovia_CMS_Page_Setting
		{
			get
			{
				return this._zalrovia_CMS_Page_Setting;
			}
			set
			{
				this._zalrovia_CMS_Page_Setting.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Points a setting added to this user's set back at this user as its author row.
		/// </summary>
		private void attach_zalrovia_CMS_Page_Setting(zalrovia_CMS_Page_Setting entity)
		{
			this.SendPropertyChanging();
			entity.oxite_User = this;
		}
		
		private void detach_zalrovia_CMS_Page_Setting(zalrovia_CMS_Page_Setting entity)
		{
			this.SendPropertyChanging();
			entity.oxite_User = null;
		}
		
		private void Initialize()
		{
			// Created with this user's callbacks, as for the page's settings set.
			this._zalrovia_CMS_Page_Setting = new EntitySet<zalrovia_CMS_Page_Setting>(new Action<zalrovia_CMS_Page_Setting>(this.attach_zalrovia_CMS_Page_Setting), new Action<zalrovia_CMS_Page_Setting>(this.detach_zalrovia_CMS_Page_Setting));
		}
	}
}
