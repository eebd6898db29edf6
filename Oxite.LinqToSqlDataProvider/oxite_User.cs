/*
 * Maps one row of dbo.oxite_User to an object that LINQ to SQL tracks and DataContractSerializer
 * can carry. Alongside the row it holds seven collections of rows that point at this user's
 * UserID, plus one reference to the default language. Scalar setters write only when the value
 * differs, and they wrap the write in PropertyChanging and PropertyChanged notices. Initialize
 * builds each EntitySet with an attach and a detach callback: adding a row points it back at this
 * user, and removing it clears that link. While serializing, a flag set by OnSerializing and
 * cleared by OnSerialized makes unloaded collections read as null so they are left out, and the
 * language reference has no DataMember and is never serialized.
 */
#pragma warning disable 1591

namespace Oxite.LinqToSqlDataProvider
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Table dbo.oxite_User
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.oxite_User")]
	[DataContract]
	public class oxite_User : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty name serves every PropertyChanging notice.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _UserID;
		
		private string _Username;
		
		private string _DisplayName;
		
		private string _Email;
		
		private string _HashedEmail;
		
		private string _Password;
		
		private string _PasswordSalt;
		
		private System.Guid _DefaultLanguageID;
		
		private byte _Status;

        private EntitySet<oxite_UserRoleRelationship> _oxite_UserRoleRelationships;

        private EntitySet<oxite_UserFileResourceRelationship> _oxite_UserFileResourceRelationships;

        private EntitySet<oxite_FileResource> _oxite_FileResources;

        private EntitySet<oxite_Subscription> _oxite_Subscriptions;

        private EntitySet<oxite_UserLanguage> _oxite_UserLanguages;

        private EntitySet<oxite_Comment> _oxite_Comments;
		
		private EntitySet<oxite_Post> _oxite_Posts;
        
        private EntityRef<oxite_Language> _oxite_Language;

        /// <summary>
        /// True only between OnSerializing and OnSerialized; the collection getters read it to hide
        /// sets that were never loaded.
        /// </summary>
        private bool serializing;

        public oxite_User()
        {
            this.Initialize();
        }
  
		/// <summary>
		/// The primary key has no reference guard, unlike DefaultLanguageID, because the
		/// associations here point at it rather than from it to another row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
        [DataMember(Order = 1)]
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
		/// The setter checks neither null nor the 256-character column width.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Username", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
        [DataMember(Order = 2)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayName", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
        [DataMember(Order = 3)]
		public string DisplayName
		{
			get
			{
				return this._DisplayName;
			}
			set
			{
				if ((this._DisplayName != value))
				{
					this.SendPropertyChanging();
					this._DisplayName = value;
					this.SendPropertyChanged("DisplayName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
        [DataMember(Order = 4)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		/// <summary>
		/// Limited to 100 characters, unlike the 256 of Username, DisplayName and Email; nothing in
		/// the setter enforces it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HashedEmail", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
        [DataMember(Order = 5)]
		public string HashedEmail
		{
			get
			{
				return this._HashedEmail;
			}
			set
			{
				if ((this._HashedEmail != value))
				{
					this.SendPropertyChanging();
					this._HashedEmail = value;
					this.SendPropertyChanged("HashedEmail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
        [DataMember(Order = 6)]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this.SendPropertyChanging();
					this._Password = value;
					this.SendPropertyChanged("Password");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PasswordSalt", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
        [DataMember(Order = 7)]
		public string PasswordSalt
		{
			get
			{
				return this._PasswordSalt;
			}
			set
			{
				if ((this._PasswordSalt != value))
				{
					this.SendPropertyChanging();
					this._PasswordSalt = value;
					this.SendPropertyChanged("PasswordSalt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultLanguageID", DbType="UniqueIdentifier NOT NULL")]
        [DataMember(Order = 8)]
		public System.Guid DefaultLanguageID
		{
			get
			{
				return this._DefaultLanguageID;
			}
			set
			{
				if ((this._DefaultLanguageID != value))
				{
					// Once oxite_Language is loaded or assigned, the language must change through
					// that property; changing the Guid here throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._oxite_Language.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DefaultLanguageID = value;
					this.SendPropertyChanged("DefaultLanguageID");
				}
			}
		}
		
		/// <summary>
		/// A TinyInt column, so any byte from 0 to 255 fits; no value is checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="TinyInt NOT NULL")]
        [DataMember(Order = 9)]
		public byte Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}

        /// <summary>
        /// Order 10 places the collections after the nine scalar members, and
        /// EmitDefaultValue=false omits the member whenever the getter yields null.
        /// </summary>
        [DataMember(Order = 10, EmitDefaultValue = false)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "oxite_User_oxite_UserRoleRelationship", Storage = "_oxite_UserRoleRelationships", ThisKey = "UserID", OtherKey = "UserID")]
        public EntitySet<oxite_UserRoleRelationship> oxite_UserRoleRelationships
        {
            get
            {
                // While serializing, a set that was never loaded or assigned reads as null. The
                // serializer then writes nothing for it instead of enumerating it, which could
                // start a deferred load.
                if (serializing
                    && !this._oxite_UserRoleRelationships.HasLoadedOrAssignedValues)
                {
                    return null;
                }

                return this._oxite_UserRoleRelationships;
            }
            set
            {
                // Assign replaces the set's contents with the given rows and runs the attach and
                // detach callbacks from Initialize. The field must already exist, which is why
                // OnDeserializing calls Initialize.
                this._oxite_UserRoleRelationships.Assign(value);
            }
        }

        [DataMember(Order = 11, EmitDefaultValue = false)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "oxite_User_oxite_UserFileResourceRelationship", Storage = "_oxite_UserFileResourceRelationships", ThisKey = "UserID", OtherKey = "UserID")]
        public EntitySet<oxite_UserFileResourceRelationship> oxite_UserFileResourceRelationships
        {
            get
            {
                if (serializing
                    && !this._oxite_UserFileResourceRelationships.HasLoadedOrAssignedValues)
                {
                    return null;
                }

                return this._oxite_UserFileResourceRelationships;
            }
            set
            {
                this._oxite_UserFileResourceRelationships.Assign(value);
            }
        }

        /// <summary>
        /// File resources point back through CreatorUserID rather than UserID, matched here against
        /// this user's UserID.
        /// </summary>
        [DataMember(Order = 12, EmitDefaultValue = false)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "oxite_User_oxite_FileResource", Storage = "_oxite_FileResources", ThisKey = "UserID", OtherKey = "CreatorUserID")]
        public EntitySet<oxite_FileResource> oxite_FileResources
        {
            get
            {
                if (serializing
                    && !this._oxite_FileResources.HasLoadedOrAssignedValues)
                {
                    return null;
                }

                return this._oxite_FileResources;
            }
            set
            {
                this._oxite_FileResources.Assign(value);
            }
        }

        [DataMember(Order = 13, EmitDefaultValue = false)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "oxite_User_oxite_Subscription", Storage = "_oxite_Subscriptions", ThisKey = "UserID", OtherKey = "UserID")]
        public EntitySet<oxite_Subscription> oxite_Subscriptions
        {
            get
            {
                if (serializing
                    && !this._oxite_Subscriptions.HasLoadedOrAssignedValues)
                {
                    return null;
                }

                return this._oxite_Subscriptions;
            }
            set
            {
                this._oxite_Subscriptions.Assign(value);
            }
        }

        [DataMember(Order = 14, EmitDefaultValue = false)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "oxite_User_oxite_UserLanguage", Storage = "_oxite_UserLanguages", ThisKey = "UserID", OtherKey = "UserID")]
        public EntitySet<oxite_UserLanguage> oxite_UserLanguages
        {
            get
            {
                if (serializing
                    && !this._oxite_UserLanguages.HasLoadedOrAssignedValues)
                {
                    return null;
                }

                return this._oxite_UserLanguages;
            }
            set
            {
                this._oxite_UserLanguages.Assign(value);
            }
        }

        [DataMember(Order = 15, EmitDefaultValue = false)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "oxite_User_oxite_Comment", Storage = "_oxite_Comments", ThisKey = "UserID", OtherKey = "CreatorUserID")]
        public EntitySet<oxite_Comment> oxite_Comments
        {
            get
            {
                if (serializing
                    && !this._oxite_Comments.HasLoadedOrAssignedValues)
                {
                    return null;
                }

                return this._oxite_Comments;
            }
            set
            {
                this._oxite_Comments.Assign(value);
            }
        }

        /// <summary>
        /// Posts, like comments, join on CreatorUserID, so this set holds the posts whose creator
        /// is this user.
        /// </summary>
        [DataMember(Order = 16, EmitDefaultValue = false)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "oxite_User_oxite_Post", Storage = "_oxite_Posts", ThisKey = "UserID", OtherKey = "CreatorUserID")]
        public EntitySet<oxite_Post> oxite_Posts
        {
            get
            {
                if (serializing
                    && !this._oxite_Posts.HasLoadedOrAssignedValues)
                {
                    return null;
                }

                return this._oxite_Posts;
            }
            set
            {
                this._oxite_Posts.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "oxite_Language_oxite_User", Storage = "_oxite_Language", ThisKey = "DefaultLanguageID", OtherKey = "LanguageID", IsForeignKey = true)]
        public oxite_Language oxite_Language
        {
            get
            {
                return this._oxite_Language.Entity;
            }
            set
            {
                oxite_Language previousValue = this._oxite_Language.Entity;
                // Proceeds on a real change, or when the reference was never loaded or assigned,
                // so the first assignment always takes effect.
                if (((previousValue != value)
                            || (this._oxite_Language.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Cleared first so that, if removal from the old language's oxite_Users
                        // sets this property to null, the setter finds nothing left to change.
                        this._oxite_Language.Entity = null;
                        previousValue.oxite_Users.Remove(this);
                    }
                    this._oxite_Language.Entity = value;
                    if ((value != null))
                    {
                        value.oxite_Users.Add(this);
                        // The key goes straight into the field, skipping the DefaultLanguageID
                        // setter and its exception; a language with LanguageID L leaves
                        // DefaultLanguageID equal to L.
                        this._DefaultLanguageID = value.LanguageID;
                    }
                    else
                    {
                        // Clearing the language resets DefaultLanguageID to the default Guid.
                        this._DefaultLanguageID = default(System.Guid);
                    }
                    this.SendPropertyChanged("oxite_Language");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            // The constructor does not run under DataContractSerializer, so the EntitySets are
            // built here before any collection member reaches Assign.
            this.Initialize();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnSerializing]
        public void OnSerializing(StreamingContext context)
        {
            // From here until OnSerialized, unloaded collections read as null.
            this.serializing = true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnSerialized]
        public void OnSerialized(StreamingContext context)
        {
            // Restores normal reads so later code sees the real EntitySets again.
            this.serializing = false;
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called by every scalar and reference setter and by each attach and detach callback
        /// below.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void attach_oxite_UserRoleRelationships(oxite_UserRoleRelationship entity)
        {
            // Adding a row to one of this user's sets counts as a change to the user, so the
            // notice goes out before the row is repointed.
            this.SendPropertyChanging();
            // Points the added row at this user, keeping both sides of the link in step.
            entity.oxite_User = this;
        }
        
        private void detach_oxite_UserRoleRelationships(oxite_UserRoleRelationship entity)
        {
            this.SendPropertyChanging();
            // Clearing the back-reference detaches the removed row from this user.
            entity.oxite_User = null;
        }

        /// <summary>
        /// The remaining attach and detach pairs repeat the same two steps for their own row types.
        /// </summary>
        private void attach_oxite_UserFileResourceRelationships(oxite_UserFileResourceRelationship entity)
        {
            this.SendPropertyChanging();
            entity.oxite_User = this;
        }

        private void detach_oxite_UserFileResourceRelationships(oxite_UserFileResourceRelationship entity)
        {
            this.SendPropertyChanging();
            entity.oxite_User = null;
        }
        
        private void attach_oxite_FileResources(oxite_FileResource entity)
        {
            this.SendPropertyChanging();
            entity.oxite_User = this;
        }
        
        private void detach_oxite_FileResources(oxite_FileResource entity)
        {
            this.SendPropertyChanging();
            entity.oxite_User = null;
        }
        
        private void attach_oxite_Subscriptions(oxite_Subscription entity)
        {
            this.SendPropertyChanging();
            entity.oxite_User = this;
        }
        
        private void detach_oxite_Subscriptions(oxite_Subscription entity)
        {
            this.SendPropertyChanging();
            entity.oxite_User = null;
        }
        
        private void attach_oxite_UserLanguages(oxite_UserLanguage entity)
        {
            this.SendPropertyChanging();
            entity.oxite_User = this;
        }
        
        private void detach_oxite_UserLanguages(oxite_UserLanguage entity)
        {
            this.SendPropertyChanging();
            entity.oxite_User = null;
        }
        
        private void attach_oxite_Comments(oxite_Comment entity)
        {
            this.SendPropertyChanging();
            entity.oxite_User = this;
        }
        
        private void detach_oxite_Comments(oxite_Comment entity)
        {
            this.SendPropertyChanging();
            entity.oxite_User = null;
        }
        
        private void attach_oxite_Posts(oxite_Post entity)
        {
            this.SendPropertyChanging();
            entity.oxite_User = this;
        }
        
        private void detach_oxite_Posts(oxite_Post entity)
        {
            this.SendPropertyChanging();
            entity.oxite_User = null;
        }

        private void Initialize()
        {
            // Each set gets its own pair of callbacks, which the set runs whenever a row is added
            // or removed.
            this._oxite_UserRoleRelationships = new EntitySet<oxite_UserRoleRelationship>(new Action<oxite_UserRoleRelationship>(this.attach_oxite_UserRoleRelationships), new Action<oxite_UserRoleRelationship>(this.detach_oxite_UserRoleRelationships));
            this._oxite_UserFileResourceRelationships = new EntitySet<oxite_UserFileResourceRelationship>(new Action<oxite_UserFileResourceRelationship>(this.attach_oxite_UserFileResourceRelationships), new Action<oxite_UserFileResourceRelationship>(this.detach_oxite_UserFileResourceRelationships));
            this._oxite_FileResources = new EntitySet<oxite_FileResource>(new Action<oxite_FileResource>(this.attach_oxite_FileResources), new Action<oxite_FileResource>(this.detach_oxite_FileResources));
            this._oxite_Subscriptions = new EntitySet<oxite_Subscription>(new Action<oxite_Subscription>(this.attach_oxite_Subscriptions), new Action<oxite_Subscription>(this.detach_oxite_Subscriptions));
            this._oxite_UserLanguages = new EntitySet<oxite_UserLanguage>(new Action<oxite_UserLanguage>(this.attach_oxite_UserLanguages), new Action<oxite_UserLanguage>(this.detach_oxite_UserLanguages));
            this._oxite_Comments = new EntitySet<oxite_Comment>(new Action<oxite_Comment>(this.attach_oxite_Comments), new Action<oxite_Comment>(this.detach_oxite_Comments));
            this._oxite_Posts = new EntitySet<oxite_Post>(new Action<oxite_Post>(this.attach_oxite_Posts), new Action<oxite_Post>(this.detach_oxite_Posts));
            // Starts the language reference empty and unloaded, so DefaultLanguageID can still be
            // set directly.
            this._oxite_Language = default(EntityRef<oxite_Language>);
        }
    }
}
#pragma warning restore 1591
