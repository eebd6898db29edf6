/*
 * Maps one row of dbo.oxite_PostRelationship to an object that LINQ to SQL can track and
 * DataContractSerializer can carry. The row ties a post to a parent post within a site. The three
 * Guid columns together form the primary key, and each is also a foreign key with its own
 * EntityRef: SiteID to oxite_Site, PostID to oxite_Post, and ParentPostID to oxite_Post1. Any
 * setter that changes a value raises PropertyChanging before the write and PropertyChanged after
 * it. Only the three key columns are data members, so the related objects are never serialized.
 * Initialize has to run both after construction and before deserialization.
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
    /// Table dbo.oxite_PostRelationship
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.oxite_PostRelationship")]
    [DataContract]
	public class oxite_PostRelationship : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging notice, so
		/// no new args object is allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _SiteID;
		
		private System.Guid _ParentPostID;
		
		private System.Guid _PostID;
		
		/// <summary>
		/// Lazily holds the site row; its HasLoadedOrAssignedValue decides whether SiteID may still
		/// be set directly.
		/// </summary>
		private EntityRef<oxite_Site> _oxite_Site;
        
		private EntityRef<oxite_Post> _oxite_Post;

        /// <summary>
        /// A second reference to a post, tied to ParentPostID instead of PostID and mirrored on the
        /// post side by oxite_PostRelationships1 instead of oxite_PostRelationships.
        /// </summary>
        private EntityRef<oxite_Post> _oxite_Post1;

        public oxite_PostRelationship()
        {
            // Uses the same setup routine that OnDeserializing calls.
            this.Initialize();
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
        [DataMember(Order = 1)]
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
					// Once a site object is loaded or assigned, the key must change through the
					// oxite_Site property so that object and key cannot disagree; changing the
					// Guid here throws instead.
					if (this._oxite_Site.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Raised before the write so a change tracker can still read the old value.
					this.SendPropertyChanging();
					this._SiteID = value;
					this.SendPropertyChanged("SiteID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentPostID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
        [DataMember(Order = 2)]
		public System.Guid ParentPostID
		{
			get
			{
				return this._ParentPostID;
			}
			set
			{
				if ((this._ParentPostID != value))
				{
					// Guarded by oxite_Post1, not oxite_Post, because ParentPostID is the key
					// behind that second reference.
					if (this._oxite_Post1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ParentPostID = value;
					this.SendPropertyChanged("ParentPostID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
        [DataMember(Order = 3)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Site_oxite_PostRelationship", Storage="_oxite_Site", ThisKey="SiteID", OtherKey="SiteID", IsForeignKey=true)]
		public oxite_Site oxite_Site
		{
			get
			{
				return this._oxite_Site.Entity;
			}
			set
			{
				oxite_Site previousValue = this._oxite_Site.Entity;
				// Also proceeds when nothing was loaded or assigned yet, so a first assignment is
				// applied even when it equals the current value, null included.
				if (((previousValue != value) 
							|| (this._oxite_Site.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before the removal so that, if removing from the old site's
						// collection sets this property back to null, the check above finds no
						// difference and stops.
						this._oxite_Site.Entity = null;
						previousValue.oxite_PostRelationships.Remove(this);
					}
					this._oxite_Site.Entity = value;
					if ((value != null))
					{
						value.oxite_PostRelationships.Add(this);
						// Copies the key straight into the field, bypassing the SiteID setter and
						// its exception; only "oxite_Site" is announced, not "SiteID". A site
						// whose SiteID is S leaves SiteID reading S.
						this._SiteID = value.SiteID;
					}
					else
					{
						// Clearing the site resets the key to the default Guid.
						this._SiteID = default(System.Guid);
					}
					this.SendPropertyChanged("oxite_Site");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Post_oxite_PostRelationship", Storage="_oxite_Post", ThisKey="PostID", OtherKey="PostID", IsForeignKey=true)]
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
						previousValue.oxite_PostRelationships.Remove(this);
					}
					this._oxite_Post.Entity = value;
					if ((value != null))
					{
						value.oxite_PostRelationships.Add(this);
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

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "oxite_Post_oxite_PostRelationship1", Storage = "_oxite_Post1", ThisKey = "ParentPostID", OtherKey = "PostID", IsForeignKey = true)]
        public oxite_Post oxite_Post1
        {
            get
            {
                return this._oxite_Post1.Entity;
            }
            set
            {
                oxite_Post previousValue = this._oxite_Post1.Entity;
                if (((previousValue != value)
                            || (this._oxite_Post1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._oxite_Post1.Entity = null;
                        previousValue.oxite_PostRelationships1.Remove(this);
                    }
                    this._oxite_Post1.Entity = value;
                    if ((value != null))
                    {
                        value.oxite_PostRelationships1.Add(this);
                        // The parent link stores the parent's PostID in ParentPostID, so a parent
                        // with PostID P leaves ParentPostID equal to P.
                        this._ParentPostID = value.PostID;
                    }
                    else
                    {
                        this._ParentPostID = default(System.Guid);
                    }
                    this.SendPropertyChanged("oxite_Post1");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached; virtual so a subclass can change how notices
        /// go out.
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

        /// <summary>
        /// Resets all three references to empty, unloaded EntityRef values, which lets the key
        /// setters accept direct writes again.
        /// </summary>
        private void Initialize()
        {
            this._oxite_Site = default(EntityRef<oxite_Site>);
            this._oxite_Post = default(EntityRef<oxite_Post>);
            this._oxite_Post1 = default(EntityRef<oxite_Post>);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            // DataContractSerializer does not run the constructor, so this hook, hidden from
            // editor completion, prepares the references before members are read.
            this.Initialize();
        }
    }
}
#pragma warning restore 1591
