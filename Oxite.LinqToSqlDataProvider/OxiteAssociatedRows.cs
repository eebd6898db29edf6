/*
 * Maps database tables to row classes for LINQ to SQL and keeps both ends of each association
 * consistent in memory. Column and reference setters raise PropertyChanging before a real change
 * and PropertyChanged after it, which lets the change tracker notice edits. A child row's
 * reference setter moves the row from the old parent's collection to the new one and copies the
 * parent's key into its own foreign key field. A parent's set calls attach and detach methods that
 * set or clear the child's reference. Once a reference is loaded or assigned, its key column
 * cannot be changed on its own.
 */
namespace Oxite.LinqToSqlDataProvider
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	// The rows that the data classes beside this file associate with: their keys, the foreign keys
	// that the associations name, and the sets and references that those classes' setters keep
	// in step.

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.oxite_Site")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class oxite_Site : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name. PropertyChanging only tells listeners
		/// that the row is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _SiteID;
		
		/// <summary>
		/// Holds the plugin rows whose SiteID matches this site's. Initialize builds it with this
		/// class's attach and detach callbacks.
		/// </summary>
		private EntitySet<oxite_Plugin> _oxite_Plugins;
		
		private EntitySet<oxite_PostRelationship> _oxite_PostRelationships;
		
		/// <summary>
		/// True only between OnSerializing and OnSerialized. During that span, sets that were never
		/// loaded read as null.
		/// </summary>
		private bool serializing;
		
		public oxite_Site()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Primary key. The setter raises no events when the value is unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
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
					// Raised before the field changes, so the tracker can still read the old
					// value.
					this.SendPropertyChanging();
					this._SiteID = value;
					this.SendPropertyChanged("SiteID");
				}
			}
		}
		
		/// <summary>
		/// DataMember Order 2 places this set after the key when serialized. EmitDefaultValue=false
		/// omits it whenever the getter returns null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Site_oxite_Plugin", Storage="_oxite_Plugins", ThisKey="SiteID", OtherKey="SiteID")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2, EmitDefaultValue=false)]
		public EntitySet<oxite_Plugin> oxite_Plugins
		{
			get
			{
				// During serialization, a set never loaded nor assigned reads as null. The
				// serializer therefore skips it instead of enumerating it, which would load it
				// from the database.
				if ((serializing && !(this._oxite_Plugins.HasLoadedOrAssignedValues)))
					return null;
				return this._oxite_Plugins;
			}
			set
			{
				// Assign replaces the set's contents rather than the set object, so the callbacks
				// Initialize wired stay in place.
				this._oxite_Plugins.Assign(value);
			}
		}
		
		/// <summary>
		/// Holds the post relationships joined to this site on SiteID. Reading and assigning follow
		/// the same rules as the plugin set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Site_oxite_PostRelationship", Storage="_oxite_PostRelationships", ThisKey="SiteID", OtherKey="SiteID")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3, EmitDefaultValue=false)]
		public EntitySet<oxite_PostRelationship> oxite_PostRelationships
		{
			get
			{
				if ((serializing && !(this._oxite_PostRelationships.HasLoadedOrAssignedValues)))
					return null;
				return this._oxite_PostRelationships;
			}
			set
			{
				this._oxite_PostRelationships.Assign(value);
			}
		}
		
		/// <summary>
		/// A row with no subscribers raises nothing; the change tracker subscribes when it tracks
		/// the row.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// Checked before raising, because an event with no handlers is null.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// A new PropertyChangedEventArgs is created on each call because it carries the member
			// name.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_oxite_Plugins(oxite_Plugin entity)
		{
			// Runs when a plugin is added to the set. The change is reported on this site first,
			// then the plugin's oxite_Site reference is pointed here, so adding through the set
			// also sets the reference.
			this.SendPropertyChanging();
			entity.oxite_Site = this;
		}
		
		/// <summary>
		/// Runs when a plugin is removed from the set, and empties its reference so it no longer
		/// points at this site.
		/// </summary>
		private void detach_oxite_Plugins(oxite_Plugin entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Site = null;
		}
		
		/// <summary>
		/// A post relationship added to this set gets its oxite_Site reference filled. The detach
		/// below empties it on removal.
		/// </summary>
		private void attach_oxite_PostRelationships(oxite_PostRelationship entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Site = this;
		}
		
		private void detach_oxite_PostRelationships(oxite_PostRelationship entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Site = null;
		}
		
		/// <summary>
		/// Called by the constructor and by OnDeserializing. Deserialization does not run
		/// constructors, so without this call the sets would be null.
		/// </summary>
		private void Initialize()
		{
			this._oxite_Plugins = new EntitySet<oxite_Plugin>(new Action<oxite_Plugin>(this.attach_oxite_Plugins), new Action<oxite_Plugin>(this.detach_oxite_Plugins));
			this._oxite_PostRelationships = new EntitySet<oxite_PostRelationship>(new Action<oxite_PostRelationship>(this.attach_oxite_PostRelationships), new Action<oxite_PostRelationship>(this.detach_oxite_PostRelationships));
		}
		
		/// <summary>
		/// This deserialization callback is kept out of editor completion lists by EditorBrowsable
		/// Never.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializing()]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerializing()]
		public void OnSerializing(System.Runtime.Serialization.StreamingContext context)
		{
			// Turns on the null-for-unloaded behaviour of the set getters until OnSerialized turns
			// it off.
			serializing = true;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerialized()]
		public void OnSerialized(System.Runtime.Serialization.StreamingContext context)
		{
			// Cleared afterwards, so sets read as null only for the length of one serialization.
			serializing = false;
		}
	}
	
	/// <summary>
	/// Language row with three child sets. The user set joins on the users' DefaultLanguageID, not
	/// on a LanguageID column.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.oxite_Language")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class oxite_Language : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key that all three associations join on from this side.
		/// </summary>
		private System.Guid _LanguageID;
		
		private EntitySet<oxite_Comment> _oxite_Comments;
		
		private EntitySet<oxite_UserLanguage> _oxite_UserLanguages;
		
		private EntitySet<oxite_User> _oxite_Users;
		
		private bool serializing;
		
		public oxite_Language()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LanguageID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public System.Guid LanguageID
		{
			get
			{
				return this._LanguageID;
			}
			set
			{
				if ((this._LanguageID != value))
				{
					this.SendPropertyChanging();
					this._LanguageID = value;
					this.SendPropertyChanged("LanguageID");
				}
			}
		}
		
		/// <summary>
		/// Comments whose LanguageID equals this language's. The getter returns null only while
		/// serializing a set never loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Language_oxite_Comment", Storage="_oxite_Comments", ThisKey="LanguageID", OtherKey="LanguageID")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2, EmitDefaultValue=false)]
		public EntitySet<oxite_Comment> oxite_Comments
		{
			get
			{
				if ((serializing && !(this._oxite_Comments.HasLoadedOrAssignedValues)))
					return null;
				return this._oxite_Comments;
			}
			set
			{
				this._oxite_Comments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Language_oxite_UserLanguage", Storage="_oxite_UserLanguages", ThisKey="LanguageID", OtherKey="LanguageID")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3, EmitDefaultValue=false)]
		public EntitySet<oxite_UserLanguage> oxite_UserLanguages
		{
			get
			{
				if ((serializing && !(this._oxite_UserLanguages.HasLoadedOrAssignedValues)))
					return null;
				return this._oxite_UserLanguages;
			}
			set
			{
				this._oxite_UserLanguages.Assign(value);
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey differ: this set lists the users whose default language is this
		/// one.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Language_oxite_User", Storage="_oxite_Users", ThisKey="LanguageID", OtherKey="DefaultLanguageID")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4, EmitDefaultValue=false)]
		public EntitySet<oxite_User> oxite_Users
		{
			get
			{
				if ((serializing && !(this._oxite_Users.HasLoadedOrAssignedValues)))
					return null;
				return this._oxite_Users;
			}
			set
			{
				this._oxite_Users.Assign(value);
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
		/// Each attach callback first reports that this language is changing, then points the added
		/// row back at it.
		/// </summary>
		private void attach_oxite_Comments(oxite_Comment entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Language = this;
		}
		
		private void detach_oxite_Comments(oxite_Comment entity)
		{
			this.SendPropertyChanging();
			// Removal from the comment set empties the comment's language reference.
			entity.oxite_Language = null;
		}
		
		private void attach_oxite_UserLanguages(oxite_UserLanguage entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Language = this;
		}
		
		private void detach_oxite_UserLanguages(oxite_UserLanguage entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Language = null;
		}
		
		private void attach_oxite_Users(oxite_User entity)
		{
			this.SendPropertyChanging();
			// The user's reference here is also named oxite_Language, even though it joins on
			// DefaultLanguageID.
			entity.oxite_Language = this;
		}
		
		private void detach_oxite_Users(oxite_User entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Language = null;
		}
		
		private void Initialize()
		{
			// Each set gets its own attach and detach pair, so a row only has its reference
			// changed by the set it was added to or removed from.
			this._oxite_Comments = new EntitySet<oxite_Comment>(new Action<oxite_Comment>(this.attach_oxite_Comments), new Action<oxite_Comment>(this.detach_oxite_Comments));
			this._oxite_UserLanguages = new EntitySet<oxite_UserLanguage>(new Action<oxite_UserLanguage>(this.attach_oxite_UserLanguages), new Action<oxite_UserLanguage>(this.detach_oxite_UserLanguages));
			this._oxite_Users = new EntitySet<oxite_User>(new Action<oxite_User>(this.attach_oxite_Users), new Action<oxite_User>(this.detach_oxite_Users));
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializing()]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerializing()]
		public void OnSerializing(System.Runtime.Serialization.StreamingContext context)
		{
			// Hides unloaded sets from the serializer until OnSerialized runs.
			serializing = true;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerialized()]
		public void OnSerialized(System.Runtime.Serialization.StreamingContext context)
		{
			serializing = false;
		}
	}
	
	/// <summary>
	/// Plugin setting row keyed by site, plugin and Name. Site and plugin together also point at
	/// one plugin row.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.oxite_PluginSetting")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class oxite_PluginSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _SiteID;
		
		private System.Guid _PluginID;
		
		private string _Name;
		
		/// <summary>
		/// Starts empty from Initialize. HasLoadedOrAssignedValue turns true once a plugin is
		/// assigned.
		/// </summary>
		private EntityRef<oxite_Plugin> _oxite_Plugin;
		
		public oxite_PluginSetting()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// SiteID is both part of the key and half of the foreign key to the plugin.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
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
					// Once the plugin reference is loaded or assigned, the key must change through
					// the reference. Setting SiteID alone would leave the key and the referenced
					// plugin disagreeing, so it throws instead.
					if (this._oxite_Plugin.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SiteID = value;
					this.SendPropertyChanged("SiteID");
				}
			}
		}
		
		/// <summary>
		/// Same guard as SiteID: once the reference is in use, PluginID follows the plugin.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PluginID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public System.Guid PluginID
		{
			get
			{
				return this._PluginID;
			}
			set
			{
				if ((this._PluginID != value))
				{
					if (this._oxite_Plugin.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PluginID = value;
					this.SendPropertyChanged("PluginID");
				}
			}
		}
		
		/// <summary>
		/// Name is part of the key but belongs to no reference, so it can change at any time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(256) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		/// <summary>
		/// The reference has no DataMember, so a serialized setting carries its key values but not
		/// the plugin row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Plugin_oxite_PluginSetting", Storage="_oxite_Plugin", ThisKey="SiteID,PluginID", OtherKey="SiteID,PluginID", IsForeignKey=true)]
		public oxite_Plugin oxite_Plugin
		{
			get
			{
				return this._oxite_Plugin.Entity;
			}
			set
			{
				oxite_Plugin previousValue = this._oxite_Plugin.Entity;
				// Runs when the plugin differs, or when the reference has never been loaded or
				// assigned. So even a first assignment of null goes through and marks the
				// reference as assigned.
				if (((previousValue != value) 
							|| (this._oxite_Plugin.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row leaves the old plugin's set, so
						// any call back into this setter during that removal finds it already
						// empty.
						this._oxite_Plugin.Entity = null;
						previousValue.oxite_PluginSettings.Remove(this);
					}
					this._oxite_Plugin.Entity = value;
					if ((value != null))
					{
						// The setting joins the new plugin's setting set before the key fields
						// take that plugin's values.
						value.oxite_PluginSettings.Add(this);
						// Both key parts are written to the fields directly, bypassing the key
						// setters and their check. Only the oxite_Plugin change is reported.
						this._SiteID = value.SiteID;
						this._PluginID = value.PluginID;
					}
					else
					{
						// With no plugin, both key parts go back to the Guid default.
						this._SiteID = default(System.Guid);
						this._PluginID = default(System.Guid);
					}
					this.SendPropertyChanged("oxite_Plugin");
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
			// A default EntityRef holds no plugin and has not been loaded or assigned.
			this._oxite_Plugin = default(EntityRef<oxite_Plugin>);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializing()]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
	}
	
	/// <summary>
	/// Links a post to an area. Both IDs form the key, but only the post side has a reference here.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.oxite_PostAreaRelationship")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class oxite_PostAreaRelationship : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _AreaID;
		
		private System.Guid _PostID;
		
		/// <summary>
		/// Reference to the post named by PostID. It has no DataMember, so it is not serialized.
		/// </summary>
		private EntityRef<oxite_Post> _oxite_Post;
		
		public oxite_PostAreaRelationship()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// No reference in this class covers AreaID, so its setter changes the value without the
		/// foreign key check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AreaID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public System.Guid AreaID
		{
			get
			{
				return this._AreaID;
			}
			set
			{
				if ((this._AreaID != value))
				{
					this.SendPropertyChanging();
					this._AreaID = value;
					this.SendPropertyChanged("AreaID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public System.Guid PostID
		{
			get
			{
				return this._PostID;
			}
			set
			{
				if ((this._PostID != value))
				{
					// The same rule as the other key setters applies: with the post reference set,
					// PostID follows it.
					if (this._oxite_Post.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PostID = value;
					this.SendPropertyChanged("PostID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Post_oxite_PostAreaRelationship", Storage="_oxite_Post", ThisKey="PostID", OtherKey="PostID", IsForeignKey=true)]
		public oxite_Post oxite_Post
		{
			get
			{
				return this._oxite_Post.Entity;
			}
			set
			{
				oxite_Post previousValue = this._oxite_Post.Entity;
				// Example of moving a row from post P1 to P2: the reference is cleared, the row
				// leaves P1's set, the reference becomes P2, the row joins P2's set, and PostID
				// takes P2's PostID.
				if (((previousValue != value) 
							|| (this._oxite_Post.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._oxite_Post.Entity = null;
						previousValue.oxite_PostAreaRelationships.Remove(this);
					}
					this._oxite_Post.Entity = value;
					if ((value != null))
					{
						// The row joins the new post's area links before PostID is taken from that
						// post through the field.
						value.oxite_PostAreaRelationships.Add(this);
						this._PostID = value.PostID;
					}
					else
					{
						this._PostID = default(System.Guid);
					}
					this.SendPropertyChanged("oxite_Post");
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
			// The reference starts empty, so PostID may be set directly until a post is assigned.
			this._oxite_Post = default(EntityRef<oxite_Post>);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializing()]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
	}
	
	/// <summary>
	/// Many-to-many link between a post and a tag. Each half of the key is tied to its own
	/// reference.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.oxite_PostTagRelationship")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class oxite_PostTagRelationship : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _PostID;
		
		private System.Guid _TagID;
		
		/// <summary>
		/// Two independent references, one for each half of the key.
		/// </summary>
		private EntityRef<oxite_Post> _oxite_Post;
		
		private EntityRef<oxite_Tag> _oxite_Tag;
		
		public oxite_PostTagRelationship()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public System.Guid PostID
		{
			get
			{
				return this._PostID;
			}
			set
			{
				if ((this._PostID != value))
				{
					// Each key setter checks only its own reference, so PostID can still be set
					// directly while only the tag is attached.
					if (this._oxite_Post.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PostID = value;
					this.SendPropertyChanged("PostID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public System.Guid TagID
		{
			get
			{
				return this._TagID;
			}
			set
			{
				if ((this._TagID != value))
				{
					if (this._oxite_Tag.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TagID = value;
					this.SendPropertyChanged("TagID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Post_oxite_PostTagRelationship", Storage="_oxite_Post", ThisKey="PostID", OtherKey="PostID", IsForeignKey=true)]
		public oxite_Post oxite_Post
		{
			get
			{
				return this._oxite_Post.Entity;
			}
			set
			{
				oxite_Post previousValue = this._oxite_Post.Entity;
				if (((previousValue != value) 
							|| (this._oxite_Post.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._oxite_Post.Entity = null;
						// The reference is cleared first, so any call back from the old post's set
						// during removal finds it empty.
						previousValue.oxite_PostTagRelationships.Remove(this);
					}
					this._oxite_Post.Entity = value;
					if ((value != null))
					{
						value.oxite_PostTagRelationships.Add(this);
						this._PostID = value.PostID;
					}
					else
					{
						this._PostID = default(System.Guid);
					}
					this.SendPropertyChanged("oxite_Post");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Tag_oxite_PostTagRelationship", Storage="_oxite_Tag", ThisKey="TagID", OtherKey="TagID", IsForeignKey=true)]
		public oxite_Tag oxite_Tag
		{
			get
			{
				return this._oxite_Tag.Entity;
			}
			set
			{
				oxite_Tag previousValue = this._oxite_Tag.Entity;
				// The same steps as the post setter, applied to the tag's set and TagID. The two
				// references change independently.
				if (((previousValue != value) 
							|| (this._oxite_Tag.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._oxite_Tag.Entity = null;
						previousValue.oxite_PostTagRelationships.Remove(this);
					}
					this._oxite_Tag.Entity = value;
					if ((value != null))
					{
						// The row joins the new tag's post links, then takes its TagID.
						value.oxite_PostTagRelationships.Add(this);
						this._TagID = value.TagID;
					}
					else
					{
						this._TagID = default(System.Guid);
					}
					this.SendPropertyChanged("oxite_Tag");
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
			// Both references start empty, so both key columns can be set directly until one is
			// assigned.
			this._oxite_Post = default(EntityRef<oxite_Post>);
			this._oxite_Tag = default(EntityRef<oxite_Tag>);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializing()]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
	}
	
	/// <summary>
	/// Trackback row with its own key. PostID is a plain column here, not part of the key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.oxite_Trackback")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class oxite_Trackback : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _TrackbackID;
		
		private System.Guid _PostID;
		
		private EntityRef<oxite_Post> _oxite_Post;
		
		public oxite_Trackback()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrackbackID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public System.Guid TrackbackID
		{
			get
			{
				return this._TrackbackID;
			}
			set
			{
				if ((this._TrackbackID != value))
				{
					this.SendPropertyChanging();
					this._TrackbackID = value;
					this.SendPropertyChanged("TrackbackID");
				}
			}
		}
		
		/// <summary>
		/// Foreign key to the post. Unlike the relationship rows, it is not marked IsPrimaryKey.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostID", DbType="UniqueIdentifier NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public System.Guid PostID
		{
			get
			{
				return this._PostID;
			}
			set
			{
				// A trackback's post is changed through PostID before the reference is in use, and
				// through oxite_Post afterwards.
				if ((this._PostID != value))
				{
					if (this._oxite_Post.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PostID = value;
					this.SendPropertyChanged("PostID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Post_oxite_Trackback", Storage="_oxite_Post", ThisKey="PostID", OtherKey="PostID", IsForeignKey=true)]
		public oxite_Post oxite_Post
		{
			get
			{
				return this._oxite_Post.Entity;
			}
			set
			{
				oxite_Post previousValue = this._oxite_Post.Entity;
				if (((previousValue != value) 
							|| (this._oxite_Post.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._oxite_Post.Entity = null;
						previousValue.oxite_Trackbacks.Remove(this);
					}
					this._oxite_Post.Entity = value;
					if ((value != null))
					{
						// The row joins the new post's trackback set before PostID is copied. Both
						// steps fall between the changing and changed events.
						value.oxite_Trackbacks.Add(this);
						this._PostID = value.PostID;
					}
					else
					{
						// With no post assigned, PostID returns to the Guid default.
						this._PostID = default(System.Guid);
					}
					this.SendPropertyChanged("oxite_Post");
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
			this._oxite_Post = default(EntityRef<oxite_Post>);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializing()]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
	}
	
	/// <summary>
	/// One-to-one extension of a comment. Its key is the comment's key, so the foreign key is also
	/// the primary key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.oxite_CommentAnonymous")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class oxite_CommentAnonymous : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _CommentID;
		
		/// <summary>
		/// Reference to the comment this row extends.
		/// </summary>
		private EntityRef<oxite_Comment> _oxite_Comment;
		
		public oxite_CommentAnonymous()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommentID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public System.Guid CommentID
		{
			get
			{
				return this._CommentID;
			}
			set
			{
				if ((this._CommentID != value))
				{
					// With the comment attached, CommentID, which is also this row's key, can
					// change only by assigning another comment.
					if (this._oxite_Comment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CommentID = value;
					this.SendPropertyChanged("CommentID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Comment_oxite_CommentAnonymous", Storage="_oxite_Comment", ThisKey="CommentID", OtherKey="CommentID", IsForeignKey=true)]
		public oxite_Comment oxite_Comment
		{
			get
			{
				return this._oxite_Comment.Entity;
			}
			set
			{
				// The comment holds a single back reference, not a set. The setter therefore
				// assigns oxite_CommentAnonymous on the comment instead of adding to a collection.
				oxite_Comment previousValue = this._oxite_Comment.Entity;
				if (((previousValue != value) 
							|| (this._oxite_Comment.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._oxite_Comment.Entity = null;
						// The old comment's back reference is cleared after this row's own
						// reference is emptied, so a call back into this setter finds it already
						// empty.
						previousValue.oxite_CommentAnonymous = null;
					}
					this._oxite_Comment.Entity = value;
					if ((value != null))
					{
						value.oxite_CommentAnonymous = this;
						// CommentID follows the comment, which keeps this row's key equal to its
						// comment's.
						this._CommentID = value.CommentID;
					}
					else
					{
						this._CommentID = default(System.Guid);
					}
					this.SendPropertyChanged("oxite_Comment");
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
			this._oxite_Comment = default(EntityRef<oxite_Comment>);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializing()]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
	}
	
	/// <summary>
	/// Same one-to-one shape as the anonymous comment row, applied to subscriptions. SubscriptionID
	/// is both the key and the link.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.oxite_SubscriptionAnonymous")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class oxite_SubscriptionAnonymous : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _SubscriptionID;
		
		private EntityRef<oxite_Subscription> _oxite_Subscription;
		
		public oxite_SubscriptionAnonymous()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubscriptionID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public System.Guid SubscriptionID
		{
			get
			{
				return this._SubscriptionID;
			}
			set
			{
				if ((this._SubscriptionID != value))
				{
					// Throws once the subscription reference is loaded or assigned, because the
					// key then comes from the subscription.
					if (this._oxite_Subscription.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SubscriptionID = value;
					this.SendPropertyChanged("SubscriptionID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Subscription_oxite_SubscriptionAnonymous", Storage="_oxite_Subscription", ThisKey="SubscriptionID", OtherKey="SubscriptionID", IsForeignKey=true)]
		public oxite_Subscription oxite_Subscription
		{
			get
			{
				return this._oxite_Subscription.Entity;
			}
			set
			{
				oxite_Subscription previousValue = this._oxite_Subscription.Entity;
				if (((previousValue != value) 
							|| (this._oxite_Subscription.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Example: reassigning from subscription S1 to S2 empties this reference,
						// clears S1's back reference, stores S2, sets S2's back reference to this
						// row, and copies S2's SubscriptionID.
						this._oxite_Subscription.Entity = null;
						previousValue.oxite_SubscriptionAnonymous = null;
					}
					this._oxite_Subscription.Entity = value;
					if ((value != null))
					{
						value.oxite_SubscriptionAnonymous = this;
						this._SubscriptionID = value.SubscriptionID;
					}
					else
					{
						// A null subscription resets the key to the Guid default.
						this._SubscriptionID = default(System.Guid);
					}
					this.SendPropertyChanged("oxite_Subscription");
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
			this._oxite_Subscription = default(EntityRef<oxite_Subscription>);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializing()]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
	}
	
	/// <summary>
	/// Links a user to a role. The user half of the key is tied to a user reference; the role half
	/// is not.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.oxite_UserRoleRelationship")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class oxite_UserRoleRelationship : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _UserID;
		
		private System.Guid _RoleID;
		
		private EntityRef<oxite_User> _oxite_User;
		
		public oxite_UserRoleRelationship()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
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
					// UserID follows the user reference once that reference is loaded or assigned.
					if (this._oxite_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public System.Guid RoleID
		{
			get
			{
				return this._RoleID;
			}
			set
			{
				// No reference guards RoleID, so it can be set at any time.
				if ((this._RoleID != value))
				{
					this.SendPropertyChanging();
					this._RoleID = value;
					this.SendPropertyChanged("RoleID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_User_oxite_UserRoleRelationship", Storage="_oxite_User", ThisKey="UserID", OtherKey="UserID", IsForeignKey=true)]
		public oxite_User oxite_User
		{
			get
			{
				return this._oxite_User.Entity;
			}
			set
			{
				oxite_User previousValue = this._oxite_User.Entity;
				if (((previousValue != value) 
							|| (this._oxite_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._oxite_User.Entity = null;
						// The row leaves the old user's role links here and joins the new user's
						// just below.
						previousValue.oxite_UserRoleRelationships.Remove(this);
					}
					this._oxite_User.Entity = value;
					if ((value != null))
					{
						value.oxite_UserRoleRelationships.Add(this);
						// The user's UserID is copied through the field, so the key setter's check
						// is not reached.
						this._UserID = value.UserID;
					}
					else
					{
						this._UserID = default(System.Guid);
					}
					this.SendPropertyChanged("oxite_User");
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
			this._oxite_User = default(EntityRef<oxite_User>);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializing()]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			// Deserialization skips the constructor, so the empty user reference is set up here.
			this.Initialize();
		}
	}
	
	/// <summary>
	/// Links a user to a file resource by both IDs. Only the user side has a reference here.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.oxite_UserFileResourceRelationship")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class oxite_UserFileResourceRelationship : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _UserID;
		
		private System.Guid _FileResourceID;
		
		private EntityRef<oxite_User> _oxite_User;
		
		public oxite_UserFileResourceRelationship()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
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
					// Throws once a user is attached, keeping UserID equal to that user's.
					if (this._oxite_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileResourceID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public System.Guid FileResourceID
		{
			get
			{
				return this._FileResourceID;
			}
			set
			{
				// FileResourceID changes freely; only UserID is tied to a reference.
				if ((this._FileResourceID != value))
				{
					this.SendPropertyChanging();
					this._FileResourceID = value;
					this.SendPropertyChanged("FileResourceID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_User_oxite_UserFileResourceRelationship", Storage="_oxite_User", ThisKey="UserID", OtherKey="UserID", IsForeignKey=true)]
		public oxite_User oxite_User
		{
			get
			{
				return this._oxite_User.Entity;
			}
			set
			{
				oxite_User previousValue = this._oxite_User.Entity;
				if (((previousValue != value) 
							|| (this._oxite_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._oxite_User.Entity = null;
						// The row leaves the old user's file resource links first.
						previousValue.oxite_UserFileResourceRelationships.Remove(this);
					}
					this._oxite_User.Entity = value;
					if ((value != null))
					{
						// The row joins the new user's file resource links, then takes that user's
						// UserID as its own.
						value.oxite_UserFileResourceRelationships.Add(this);
						this._UserID = value.UserID;
					}
					else
					{
						this._UserID = default(System.Guid);
					}
					this.SendPropertyChanged("oxite_User");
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
			// Starts with no user, so UserID can be set directly.
			this._oxite_User = default(EntityRef<oxite_User>);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializing()]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
	}
	
	/// <summary>
	/// File resource row with its own key and a creator. The creator link goes from CreatorUserID
	/// to the user's UserID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.oxite_FileResource")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class oxite_FileResource : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Key of the file resource. No reference in this class depends on it.
		/// </summary>
		private System.Guid _FileResourceID;
		
		private System.Guid _CreatorUserID;
		
		private EntityRef<oxite_User> _oxite_User;
		
		public oxite_FileResource()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileResourceID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public System.Guid FileResourceID
		{
			get
			{
				return this._FileResourceID;
			}
			set
			{
				if ((this._FileResourceID != value))
				{
					this.SendPropertyChanging();
					this._FileResourceID = value;
					this.SendPropertyChanged("FileResourceID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatorUserID", DbType="UniqueIdentifier NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public System.Guid CreatorUserID
		{
			get
			{
				return this._CreatorUserID;
			}
			set
			{
				if ((this._CreatorUserID != value))
				{
					// Once the creator reference is set, CreatorUserID follows it and cannot be
					// changed on its own.
					if (this._oxite_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CreatorUserID = value;
					this.SendPropertyChanged("CreatorUserID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_User_oxite_FileResource", Storage="_oxite_User", ThisKey="CreatorUserID", OtherKey="UserID", IsForeignKey=true)]
		public oxite_User oxite_User
		{
			get
			{
				return this._oxite_User.Entity;
			}
			set
			{
				oxite_User previousValue = this._oxite_User.Entity;
				if (((previousValue != value) 
							|| (this._oxite_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._oxite_User.Entity = null;
						// The row leaves the old creator's file resource set.
						previousValue.oxite_FileResources.Remove(this);
					}
					this._oxite_User.Entity = value;
					if ((value != null))
					{
						value.oxite_FileResources.Add(this);
						// The key copied is the user's UserID, stored in this row's differently
						// named CreatorUserID column.
						this._CreatorUserID = value.UserID;
					}
					else
					{
						// With no creator, CreatorUserID goes back to the Guid default.
						this._CreatorUserID = default(System.Guid);
					}
					this.SendPropertyChanged("oxite_User");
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
			this._oxite_User = default(EntityRef<oxite_User>);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializing()]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			// Resets the creator reference when the row is deserialized.
			this.Initialize();
		}
	}
}
