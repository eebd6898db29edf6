/*
 * Maps two LINQ to SQL entity classes onto the dbo.oxite_Subscription and dbo.oxite_Tag tables,
 * with change notification and DataContract serialization. Every scalar setter that sees a new
 * value calls a partial Changing hook, raises PropertyChanging, stores the field, raises
 * PropertyChanged, then calls a partial Changed hook. Association setters keep both ends of a
 * relation in step and copy the related key into the foreign-key field. A serializing flag, set by
 * OnSerializing and cleared by OnSerialized, makes association getters return null for relations
 * that were never loaded or assigned. Initialize must run before any association is used, so both
 * the constructor and OnDeserializing call it.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Oxite.LinqToSqlDataProvider
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.oxite_Subscription")]
	[DataContractAttribute()]
	public partial class oxite_Subscription : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private System.Guid _SubscriptionID;
		
		private System.Guid _PostID;
		
		private System.Guid _UserID;

		/// <summary>
		/// Holds the one-to-one anonymous-subscription row; HasLoadedOrAssignedValue tells a
		/// relation never touched from one that was set or loaded, even to null.
		/// </summary>
		private EntityRef<oxite_SubscriptionAnonymous> _oxite_SubscriptionAnonymous;

		private EntityRef<oxite_User> _oxite_User;

		private EntityRef<oxite_Post> _oxite_Post;

		/// <summary>
		/// True only between OnSerializing and OnSerialized; association getters read it to skip
		/// relations that were never loaded.
		/// </summary>
		private bool serializing;

		/// <summary>
		/// One shared instance serves every PropertyChanging event, since no property name is
		/// reported before a change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public oxite_Subscription()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubscriptionID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		[DataMemberAttribute(Order=1)]
		public System.Guid SubscriptionID
		{
			get
			{
				return this._SubscriptionID;
			}
			set
			{
				// Assigning the value already held does nothing, so no events or hooks fire.
				if ((this._SubscriptionID != value))
				{
					this.OnSubscriptionIDChanging(value);
					// Changing is raised before the field is written, so listeners such as the
					// DataContext change tracker still see the old value.
					this.SendPropertyChanging();
					this._SubscriptionID = value;
					this.SendPropertyChanged("SubscriptionID");
					this.OnSubscriptionIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostID", DbType="UniqueIdentifier NOT NULL")]
		[DataMemberAttribute(Order=2)]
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
					// Once the oxite_Post reference is loaded or assigned, PostID may only change
					// through the oxite_Post setter; a direct change throws so key and reference
					// cannot disagree.
					if (this._oxite_Post.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPostIDChanging(value);
					this.SendPropertyChanging();
					this._PostID = value;
					this.SendPropertyChanged("PostID");
					this.OnPostIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="UniqueIdentifier NOT NULL")]
		[DataMemberAttribute(Order=3)]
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
					if (this._oxite_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUserIDChanging(value);
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
					this.OnUserIDChanged();
				}
			}
		}

		/// <summary>
		/// IsForeignKey=false: the key lives on the oxite_SubscriptionAnonymous side, so this
		/// setter links the objects but copies no key into this entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Subscription_oxite_SubscriptionAnonymous", Storage="_oxite_SubscriptionAnonymous", ThisKey="SubscriptionID", OtherKey="SubscriptionID", IsUnique=true, IsForeignKey=false)]
		[DataMemberAttribute(Order=4, EmitDefaultValue=false)]
		public oxite_SubscriptionAnonymous oxite_SubscriptionAnonymous
		{
			get
			{
				// During serialization an untouched relation yields null, and
				// EmitDefaultValue=false then leaves it out of the output rather than reading it.
				if (serializing && !this._oxite_SubscriptionAnonymous.HasLoadedOrAssignedValue)
					return null;

				return this._oxite_SubscriptionAnonymous.Entity;
			}
			set
			{
				oxite_SubscriptionAnonymous previousValue = this._oxite_SubscriptionAnonymous.Entity;
				// The second test lets the first assignment through even when it equals the
				// current null, so the relation is marked as assigned.
				if (((previousValue != value) 
							|| (this._oxite_SubscriptionAnonymous.HasLoadedOrAssignedValue == false)))
				{
                    this.OnoxiteSubscriptionAnonymousChanging(value);
					this.SendPropertyChanging();
					// The old partner is unlinked first; clearing Entity before resetting its
					// back-reference means a call that comes back into this setter finds nothing
					// left to undo.
					if ((previousValue != null))
					{
						this._oxite_SubscriptionAnonymous.Entity = null;
						previousValue.oxite_Subscription = null;
					}
					this._oxite_SubscriptionAnonymous.Entity = value;
					if ((value != null))
					{
						value.oxite_Subscription = this;
					}
					this.SendPropertyChanged("oxite_SubscriptionAnonymous");
                    this.OnoxiteSubscriptionAnonymousChanged();
				}
			}
		}

		/// <summary>
		/// Not marked as a DataMember, so the related user is never serialized with a subscription.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_User_oxite_Subscription", Storage="_oxite_User", ThisKey="UserID", OtherKey="UserID", IsForeignKey=true)]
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
					this.Onoxite_UserChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._oxite_User.Entity = null;
						// Removes this subscription from the old user's collection so that user
						// stops listing it.
						previousValue.oxite_Subscriptions.Remove(this);
					}
					this._oxite_User.Entity = value;
					if ((value != null))
					{
						value.oxite_Subscriptions.Add(this);
						// Writes the field directly; going through UserID would throw, because the
						// reference has just been assigned.
						this._UserID = value.UserID;
					}
					else
					{
						// Clearing the user leaves UserID as Guid.Empty, which the NOT NULL column
						// still accepts as a value.
						this._UserID = default(System.Guid);
					}
					this.SendPropertyChanged("oxite_User");
					this.Onoxite_UserChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Post_oxite_Subscription", Storage="_oxite_Post", ThisKey="PostID", OtherKey="PostID", IsForeignKey=true)]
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
					this.Onoxite_PostChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._oxite_Post.Entity = null;
						previousValue.oxite_Subscriptions.Remove(this);
					}
					this._oxite_Post.Entity = value;
					if ((value != null))
					{
						value.oxite_Subscriptions.Add(this);
						this._PostID = value.PostID;
					}
					else
					{
						this._PostID = default(System.Guid);
					}
					this.SendPropertyChanged("oxite_Post");
					this.Onoxite_PostChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised with empty arguments, so handlers learn only that some property is about to
		/// change.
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
		/// Resets all three references to their unloaded default state, then runs the OnCreated
		/// partial hook.
		/// </summary>
		private void Initialize()
		{
			this._oxite_SubscriptionAnonymous = default(EntityRef<oxite_SubscriptionAnonymous>);
			this._oxite_User = default(EntityRef<oxite_User>);
			this._oxite_Post = default(EntityRef<oxite_Post>);
			OnCreated();
		}

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnSubscriptionIDChanging(System.Guid value);
		partial void OnSubscriptionIDChanged();
		partial void OnPostIDChanging(System.Guid value);
		partial void OnPostIDChanged();
		partial void OnUserIDChanging(System.Guid value);
		partial void OnUserIDChanged();
		partial void OnoxiteSubscriptionAnonymousChanging(oxite_SubscriptionAnonymous value);
		partial void OnoxiteSubscriptionAnonymousChanged();
		partial void Onoxite_UserChanging(oxite_User value);
		partial void Onoxite_UserChanged();
		partial void Onoxite_PostChanging(oxite_Post value);
		partial void Onoxite_PostChanged();
		#endregion

		/// <summary>
		/// DataContractSerializer does not call the constructor, so this callback runs Initialize
		/// before fields are filled.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerializing]
		public void OnSerializing(StreamingContext context)
		{
			this.serializing = true;
		}

		[global::System.Runtime.Serialization.OnSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.oxite_Tag")]
	[DataContractAttribute()]
	public partial class oxite_Tag : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Foreign key to the parent row in the same table; oxite_Tag1 is the object form of this
		/// key.
		/// </summary>
		private System.Guid _ParentTagID;
		
		private System.Guid _TagID;
		
		private string _TagName;
		
		private System.DateTime _CreatedDate;

		/// <summary>
		/// Rows of oxite_PostTagRelationship whose TagID equals this TagID; the attach and detach
		/// callbacks set or clear each item's oxite_Tag.
		/// </summary>
		private EntitySet<oxite_PostTagRelationship> _oxite_PostTagRelationships;

		/// <summary>
		/// Child tags whose ParentTagID equals this TagID; the other end of the same self-relation
		/// as oxite_Tag1.
		/// </summary>
		private EntitySet<oxite_Tag> _oxite_Tags;

		private EntityRef<oxite_Tag> _oxite_Tag1;

		private bool serializing;

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public oxite_Tag()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentTagID", DbType="UniqueIdentifier NOT NULL")]
		[DataMemberAttribute(Order=1)]
		public System.Guid ParentTagID
		{
			get
			{
				return this._ParentTagID;
			}
			set
			{
				if ((this._ParentTagID != value))
				{
					// Once the parent reference is loaded or assigned, ParentTagID can only change
					// by assigning oxite_Tag1.
					if (this._oxite_Tag1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnParentTagIDChanging(value);
					this.SendPropertyChanging();
					this._ParentTagID = value;
					this.SendPropertyChanged("ParentTagID");
					this.OnParentTagIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		[DataMemberAttribute(Order=2)]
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
					this.OnTagIDChanging(value);
					this.SendPropertyChanging();
					this._TagID = value;
					this.SendPropertyChanged("TagID");
					this.OnTagIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The column holds up to 50 characters and rejects null, but this setter checks neither.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		[DataMemberAttribute(Order=3)]
		public string TagName
		{
			get
			{
				return this._TagName;
			}
			set
			{
				if ((this._TagName != value))
				{
					this.OnTagNameChanging(value);
					this.SendPropertyChanging();
					this._TagName = value;
					this.SendPropertyChanged("TagName");
					this.OnTagNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime NOT NULL")]
		[DataMemberAttribute(Order=4)]
		public System.DateTime CreatedDate
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				if ((this._CreatedDate != value))
				{
					this.OnCreatedDateChanging(value);
					this.SendPropertyChanging();
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
					this.OnCreatedDateChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Tag_oxite_PostTagRelationship", Storage="_oxite_PostTagRelationships", ThisKey="TagID", OtherKey="TagID")]
		[DataMemberAttribute(Order=5, EmitDefaultValue=false)]
		public EntitySet<oxite_PostTagRelationship> oxite_PostTagRelationships
		{
			get
			{
				// While serializing, an unloaded collection is reported as null and omitted, so
				// serialization does not fill it.
				if (serializing && !this._oxite_PostTagRelationships.HasLoadedOrAssignedValues)
					return null;

				return this._oxite_PostTagRelationships;
			}
			set
			{
				// Assign replaces the set's contents with those of value; each item added or
				// removed goes through the attach or detach callback.
				this._oxite_PostTagRelationships.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Tag_oxite_Tag", Storage="_oxite_Tags", ThisKey="TagID", OtherKey="ParentTagID")]
		[DataMemberAttribute(Order=6, EmitDefaultValue=false)]
		public EntitySet<oxite_Tag> oxite_Tags
		{
			get
			{
				if (serializing && !this._oxite_Tags.HasLoadedOrAssignedValues)
					return null;

				return this._oxite_Tags;
			}
			set
			{
				this._oxite_Tags.Assign(value);
			}
		}

		/// <summary>
		/// Shares its association Name with oxite_Tags, marking the two properties as ends of the
		/// one parent-child relation.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Tag_oxite_Tag", Storage="_oxite_Tag1", ThisKey="ParentTagID", OtherKey="TagID", IsForeignKey=true)]
		public oxite_Tag oxite_Tag1
		{
			get
			{
				return this._oxite_Tag1.Entity;
			}
			set
			{
				oxite_Tag previousValue = this._oxite_Tag1.Entity;
				if (((previousValue != value) 
							|| (this._oxite_Tag1.HasLoadedOrAssignedValue == false)))
				{
					this.Onoxite_Tag1Changing(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._oxite_Tag1.Entity = null;
						// Moving tag C from parent A to B: Entity is cleared,
						// A.oxite_Tags.Remove(C) calls detach, which sets C.oxite_Tag1 to null and
						// finds null already there, so it stops; then B.oxite_Tags.Add(C) calls
						// attach, which sets C.oxite_Tag1 to B, finds B already stored and stops;
						// finally ParentTagID takes B.TagID.
						previousValue.oxite_Tags.Remove(this);
					}
					this._oxite_Tag1.Entity = value;
					if ((value != null))
					{
						value.oxite_Tags.Add(this);
						// Copies the parent's key directly, since the ParentTagID setter would
						// throw with the reference now assigned.
						this._ParentTagID = value.TagID;
					}
					else
					{
						this._ParentTagID = default(System.Guid);
					}
					this.SendPropertyChanged("oxite_Tag1");
					this.Onoxite_Tag1Changed();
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
		
		/// <summary>
		/// Called by the EntitySet when an item is added, so adding to the collection also sets the
		/// item's reference back to this tag.
		/// </summary>
		private void attach_oxite_PostTagRelationships(oxite_PostTagRelationship entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Tag = this;
		}
		
		/// <summary>
		/// Called on removal; setting the item's oxite_Tag to null clears its back-reference and
		/// its key.
		/// </summary>
		private void detach_oxite_PostTagRelationships(oxite_PostTagRelationship entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Tag = null;
		}
		
		/// <summary>
		/// Adding a child tag to oxite_Tags makes this tag its parent through the child's
		/// oxite_Tag1 setter.
		/// </summary>
		private void attach_oxite_Tags(oxite_Tag entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Tag1 = this;
		}
		
		/// <summary>
		/// Removing a child tag from oxite_Tags clears its parent and sets its ParentTagID to
		/// Guid.Empty.
		/// </summary>
		private void detach_oxite_Tags(oxite_Tag entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Tag1 = null;
		}

		/// <summary>
		/// Builds fresh EntitySets wired to the callbacks above; without this, collection access
		/// after deserialization would find no sets and no back-reference syncing.
		/// </summary>
		private void Initialize()
		{
			this._oxite_PostTagRelationships = new EntitySet<oxite_PostTagRelationship>(new Action<oxite_PostTagRelationship>(this.attach_oxite_PostTagRelationships), new Action<oxite_PostTagRelationship>(this.detach_oxite_PostTagRelationships));
			this._oxite_Tags = new EntitySet<oxite_Tag>(new Action<oxite_Tag>(this.attach_oxite_Tags), new Action<oxite_Tag>(this.detach_oxite_Tags));
			this._oxite_Tag1 = default(EntityRef<oxite_Tag>);
			OnCreated();
		}

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnParentTagIDChanging(System.Guid value);
		partial void OnParentTagIDChanged();
		partial void OnTagIDChanging(System.Guid value);
		partial void OnTagIDChanged();
		partial void OnTagNameChanging(string value);
		partial void OnTagNameChanged();
		partial void OnCreatedDateChanging(System.DateTime value);
		partial void OnCreatedDateChanged();
		partial void Onoxite_Tag1Changing(oxite_Tag value);
		partial void Onoxite_Tag1Changed();
		#endregion

		[global::System.Runtime.Serialization.OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			// Rebuilds the collections and parent reference before the serializer fills in the
			// data members.
			Initialize();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerializing]
		public void OnSerializing(StreamingContext context)
		{
			// From here until OnSerialized, unloaded collections read as null.
			this.serializing = true;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerialized]
		public void OnSerialized(StreamingContext context)
		{
			// Clears the flag so later reads of the associations return their contents again.
			this.serializing = false;
		}
	}
}
#pragma warning restore 1591
