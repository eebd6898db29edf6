/*
 * Maps one row of the dbo.oxite_Post table to a LINQ to SQL entity that can also be sent through
 * DataContract serialization. Each column property raises change notifications and calls its
 * partial hooks only when the new value differs from the stored one. Seven EntitySet collections
 * hold child rows, and their attach and detach callbacks keep each child's back-reference pointing
 * at this post. The EntityRef to the creating user keeps CreatorUserID in step with the user
 * object. Initialize builds the collections and runs from the constructor and before
 * deserialization, and the serializing flag keeps unloaded collections out of serialized output.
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
	[Table(Name="dbo.oxite_Post")]
	[DataContract]
	public partial class oxite_Post : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance is used for every changing notification, so no allocation
		/// happens per change; handlers get an empty property name and cannot tell which property
		/// is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _PostID;
		
		private System.Guid _CreatorUserID;
		
		private string _Title;
		
		private string _Body;
		
		private string _BodyShort;
		
		private System.Byte _State;
		
		private string _Slug;
		
		private bool _CommentingDisabled;
		
		private System.DateTime _CreatedDate;
		
		private System.DateTime _ModifiedDate;
		
		private System.DateTime _PublishedDate;

		private string _SearchBody;
		
		private EntitySet<oxite_PostAreaRelationship> _oxite_PostAreaRelationships;
		
		private EntitySet<oxite_PostTagRelationship> _oxite_PostTagRelationships;
		
		private EntitySet<oxite_Trackback> _oxite_Trackbacks;
		
		private EntitySet<oxite_Subscription> _oxite_Subscriptions;
		
		private EntitySet<oxite_PostRelationship> _oxite_PostRelationships;
		
		/// <summary>
		/// A second set of the same child type, joined on the child's ParentPostID instead of
		/// PostID (see the association on oxite_PostRelationships1).
		/// </summary>
		private EntitySet<oxite_PostRelationship> _oxite_PostRelationships1;
		
		private EntitySet<oxite_Comment> _oxite_Comments;
		
		/// <summary>
		/// The default value counts as neither loaded nor assigned until the user is loaded or set
		/// through the oxite_User property, and CreatorUserID's setter depends on that state.
		/// </summary>
		private EntityRef<oxite_User> _oxite_User;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks: if no other part of the class implements one, calls to it are dropped, so
		/// the setters pay nothing for them.
		/// </summary>
		partial void OnCreated();
		partial void OnPostIDChanging(System.Guid value);
		partial void OnPostIDChanged();
		partial void OnCreatorUserIDChanging(System.Guid value);
		partial void OnCreatorUserIDChanged();
		partial void OnTitleChanging(string value);
		partial void OnTitleChanged();
		partial void OnBodyChanging(string value);
		partial void OnBodyChanged();
		partial void OnBodyShortChanging(string value);
		partial void OnBodyShortChanged();
		partial void OnStateChanging(System.Byte value);
		partial void OnStateChanged();
		partial void OnSlugChanging(string value);
		partial void OnSlugChanged();
		partial void OnCommentingDisabledChanging(bool value);
		partial void OnCommentingDisabledChanged();
		partial void OnCreatedDateChanging(System.DateTime value);
		partial void OnCreatedDateChanged();
		partial void OnModifiedDateChanging(System.DateTime value);
		partial void OnModifiedDateChanged();
		partial void OnPublishedDateChanging(System.DateTime value);
		partial void OnPublishedDateChanged();
		partial void OnSearchBodyChanging(string value);
		partial void OnSearchBodyChanged();
		#endregion

		/// <summary>
		/// True only between OnSerializing and OnSerialized, and read by the association getters to
		/// hide unloaded collections.
		/// </summary>
		private bool serializing;

		public oxite_Post()
		{
			this.Initialize();
		}

		/// <summary>
		/// DataContract deserialization creates the object without running the constructor, so
		/// without this call the EntitySet fields would be null when the association setters call
		/// Assign.
		/// </summary>
		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

		[OnSerializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerializing(StreamingContext context)
		{
			this.serializing = true;
		}

		[OnSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}
		
		[Column(Storage="_PostID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		[DataMember(Order = 1)]
		public System.Guid PostID
		{
			get
			{
				return this._PostID;
			}
			set
			{
				// Assigning an equal value raises no events and calls no hooks, so the change
				// tracker does not see a change.
				if ((this._PostID != value))
				{
					// The Changing hook sees the new value while the field still holds the old
					// one, and SendPropertyChanging fires before the write so a listener can
					// capture the original state.
					this.OnPostIDChanging(value);
					this.SendPropertyChanging();
					this._PostID = value;
					this.SendPropertyChanged("PostID");
					this.OnPostIDChanged();
				}
			}
		}
		
		[Column(Storage="_CreatorUserID", DbType="UniqueIdentifier NOT NULL")]
		[DataMember(Order = 2)]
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
					// Once the user reference is loaded or assigned, changing the key by itself
					// would leave it disagreeing with the loaded user, so this throws; change the
					// creator through the oxite_User property instead, which writes the field
					// directly.
					if (this._oxite_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCreatorUserIDChanging(value);
					this.SendPropertyChanging();
					this._CreatorUserID = value;
					this.SendPropertyChanged("CreatorUserID");
					this.OnCreatorUserIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The length in DbType is not checked by this setter.
		/// </summary>
		[Column(Storage="_Title", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		[DataMember(Order = 3)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				// String inequality compares contents, so null and an empty string count as
				// different values and raise a change.
				if ((this._Title != value))
				{
					this.OnTitleChanging(value);
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
					this.OnTitleChanged();
				}
			}
		}
		
		[Column(Storage="_Body", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		[DataMember(Order = 4)]
		public string Body
		{
			get
			{
				return this._Body;
			}
			set
			{
				if ((this._Body != value))
				{
					this.OnBodyChanging(value);
					this.SendPropertyChanging();
					this._Body = value;
					this.SendPropertyChanged("Body");
					this.OnBodyChanged();
				}
			}
		}
		
		[Column(Storage="_BodyShort", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		[DataMember(Order = 5)]
		public string BodyShort
		{
			get
			{
				return this._BodyShort;
			}
			set
			{
				if ((this._BodyShort != value))
				{
					this.OnBodyShortChanging(value);
					this.SendPropertyChanging();
					this._BodyShort = value;
					this.SendPropertyChanged("BodyShort");
					this.OnBodyShortChanged();
				}
			}
		}
		
		/// <summary>
		/// A byte, so only 0 through 255 can be stored.
		/// </summary>
		[Column(Storage="_State", DbType="TinyInt NOT NULL")]
		[DataMember(Order = 6)]
		public System.Byte State
		{
			get
			{
				return this._State;
			}
			set
			{
				if ((this._State != value))
				{
					this.OnStateChanging(value);
					this.SendPropertyChanging();
					this._State = value;
					this.SendPropertyChanged("State");
					this.OnStateChanged();
				}
			}
		}
		
		[Column(Storage="_Slug", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		[DataMember(Order = 7)]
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
					this.OnSlugChanging(value);
					this.SendPropertyChanging();
					this._Slug = value;
					this.SendPropertyChanged("Slug");
					this.OnSlugChanged();
				}
			}
		}
		
		[Column(Storage="_CommentingDisabled", DbType="Bit NOT NULL")]
		[DataMember(Order = 8)]
		public bool CommentingDisabled
		{
			get
			{
				return this._CommentingDisabled;
			}
			set
			{
				if ((this._CommentingDisabled != value))
				{
					this.OnCommentingDisabledChanging(value);
					this.SendPropertyChanging();
					this._CommentingDisabled = value;
					this.SendPropertyChanged("CommentingDisabled");
					this.OnCommentingDisabledChanged();
				}
			}
		}
		
		[Column(Storage="_CreatedDate", DbType="DateTime NOT NULL")]
		[DataMember(Order = 9)]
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
		
		[Column(Storage="_ModifiedDate", DbType="DateTime NOT NULL")]
		[DataMember(Order = 10)]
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
					this.OnModifiedDateChanging(value);
					this.SendPropertyChanging();
					this._ModifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
					this.OnModifiedDateChanged();
				}
			}
		}
		
		[Column(Storage="_PublishedDate", DbType="DateTime NOT NULL")]
		[DataMember(Order = 11)]
		public System.DateTime PublishedDate
		{
			get
			{
				return this._PublishedDate;
			}
			set
			{
				if ((this._PublishedDate != value))
				{
					this.OnPublishedDateChanging(value);
					this.SendPropertyChanging();
					this._PublishedDate = value;
					this.SendPropertyChanged("PublishedDate");
					this.OnPublishedDateChanged();
				}
			}
		}
		
		[Column(Storage="_SearchBody", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		[DataMember(Order = 12)]
		public string SearchBody
		{
			get
			{
				return this._SearchBody;
			}
			set
			{
				if ((this._SearchBody != value))
				{
					this.OnSearchBodyChanging(value);
					this.SendPropertyChanging();
					this._SearchBody = value;
					this.SendPropertyChanged("SearchBody");
					this.OnSearchBodyChanged();
				}
			}
		}
		
		[Association(Name="oxite_Post_oxite_PostAreaRelationship", Storage="_oxite_PostAreaRelationships", ThisKey="PostID", OtherKey="PostID")]
		[DataMember(Order = 13, EmitDefaultValue = false)]
		public EntitySet<oxite_PostAreaRelationship> oxite_PostAreaRelationships
		{
			// While serializing, a collection that was never loaded or assigned is returned as
			// null; with EmitDefaultValue=false it is then left out, and enumerating it does not
			// trigger a deferred load.
			get {
				if (this.serializing && !this._oxite_PostAreaRelationships.HasLoadedOrAssignedValues)
					return null;

				return this._oxite_PostAreaRelationships;
			}
			set
			{
				// Replaces the contents of the existing EntitySet rather than the field, so the
				// attach and detach callbacks wired in Initialize still run for the entries.
				this._oxite_PostAreaRelationships.Assign(value);
			}
		}
		
		[Association(Name="oxite_Post_oxite_PostTagRelationship", Storage="_oxite_PostTagRelationships", ThisKey="PostID", OtherKey="PostID")]
		[DataMember(Order = 14, EmitDefaultValue = false)]
		public EntitySet<oxite_PostTagRelationship> oxite_PostTagRelationships
		{
			get {
				if (this.serializing && !this._oxite_PostTagRelationships.HasLoadedOrAssignedValues)
					return null;

				return this._oxite_PostTagRelationships;
			}
			set
			{
				this._oxite_PostTagRelationships.Assign(value);
			}
		}
		
		[Association(Name="oxite_Post_oxite_Trackback", Storage="_oxite_Trackbacks", ThisKey="PostID", OtherKey="PostID")]
		[DataMember(Order = 15, EmitDefaultValue = false)]
		public EntitySet<oxite_Trackback> oxite_Trackbacks
		{
			get {
				if (this.serializing && !this._oxite_Trackbacks.HasLoadedOrAssignedValues)
					return null;

				return this._oxite_Trackbacks;
			}
			set
			{
				this._oxite_Trackbacks.Assign(value);
			}
		}
		
		[Association(Name="oxite_Post_oxite_Subscription", Storage="_oxite_Subscriptions", ThisKey="PostID", OtherKey="PostID")]
		[DataMember(Order = 16, EmitDefaultValue = false)]
		public EntitySet<oxite_Subscription> oxite_Subscriptions
		{
			get {
				if (this.serializing && !this._oxite_Subscriptions.HasLoadedOrAssignedValues)
					return null;

				return this._oxite_Subscriptions;
			}
			set
			{
				this._oxite_Subscriptions.Assign(value);
			}
		}
		
		[Association(Name="oxite_Post_oxite_PostRelationship", Storage="_oxite_PostRelationships", ThisKey="PostID", OtherKey="PostID")]
		[DataMember(Order = 17, EmitDefaultValue = false)]
		public EntitySet<oxite_PostRelationship> oxite_PostRelationships
		{
			get {
				if (this.serializing && !this._oxite_PostRelationships.HasLoadedOrAssignedValues)
					return null;

				return this._oxite_PostRelationships;
			}
			set
			{
				this._oxite_PostRelationships.Assign(value);
			}
		}

		/// <summary>
		/// Joined on ParentPostID, and its attach callback sets the child's oxite_Post1 rather than
		/// oxite_Post.
		/// </summary>
		[Association(Name = "oxite_Post_oxite_PostRelationship1", Storage = "_oxite_PostRelationships1", ThisKey = "PostID", OtherKey = "ParentPostID")]
		[DataMember(Order = 18, EmitDefaultValue = false)]
		public EntitySet<oxite_PostRelationship> oxite_PostRelationships1
		{
			get
			{
				if (this.serializing && !this._oxite_PostRelationships1.HasLoadedOrAssignedValues)
					return null;

				return this._oxite_PostRelationships1;
			}
			set
			{
				this._oxite_PostRelationships1.Assign(value);
			}
		}

		[Association(Name="oxite_Post_oxite_Comment", Storage="_oxite_Comments", ThisKey="PostID", OtherKey="PostID")]
		[DataMember(Order = 19, EmitDefaultValue = false)]
		public EntitySet<oxite_Comment> oxite_Comments
		{
			get {
				if (this.serializing && !this._oxite_Comments.HasLoadedOrAssignedValues)
					return null;

				return this._oxite_Comments;
			}
			set
			{
				this._oxite_Comments.Assign(value);
			}
		}
		
		/// <summary>
		/// Carries no DataMember attribute, so the creating user is not part of the serialized
		/// data.
		/// </summary>
		[Association(Name="oxite_User_oxite_Post", Storage="_oxite_User", ThisKey="CreatorUserID", OtherKey="UserID", IsForeignKey=true)]
		public oxite_User oxite_User
		{
			get
			{
				return this._oxite_User.Entity;
			}
			set
			{
				// The update also runs when the reference has never been loaded or assigned, even
				// for an equal value, so a first assignment of null still marks it as assigned.
				oxite_User previousValue = this._oxite_User.Entity;
				if (((previousValue != value) 
							|| (this._oxite_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Entity is cleared before the post is removed from the old user's collection,
					// so if that removal calls back into this setter it finds nothing to change
					// and stops.
					if ((previousValue != null))
					{
						this._oxite_User.Entity = null;
						previousValue.oxite_Posts.Remove(this);
					}
					// Entity is set before the post is added to the new user's collection, so a
					// callback that assigns the same user finds it already loaded and equal and
					// does nothing.
					this._oxite_User.Entity = value;
					if ((value != null))
					{
						value.oxite_Posts.Add(this);
						// Writes the key field directly, bypassing the check in CreatorUserID's
						// setter and its hooks; moving a post from user A to user B ends with
						// CreatorUserID equal to B.UserID after one changing and one changed
						// event.
						this._CreatorUserID = value.UserID;
					}
					else
					{
						// A null user leaves an empty Guid as the key.
						this._CreatorUserID = default(System.Guid);
					}
					this.SendPropertyChanged("oxite_User");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before every field write and by each attach and detach callback, which lets
		/// listeners such as a change tracker react before the object changes.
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
				// Unlike the changing event, a new argument object carrying the property name is
				// created for each notification.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when the EntitySet adds a child; it marks this post as changing, then points the
		/// child back at this post so both sides agree.
		/// </summary>
		private void attach_oxite_PostAreaRelationships(oxite_PostAreaRelationship entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Post = this;
		}
		
		/// <summary>
		/// Runs when the EntitySet removes a child; it clears the child's reference to this post.
		/// </summary>
		private void detach_oxite_PostAreaRelationships(oxite_PostAreaRelationship entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Post = null;
		}
		
		private void attach_oxite_PostTagRelationships(oxite_PostTagRelationship entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Post = this;
		}
		
		private void detach_oxite_PostTagRelationships(oxite_PostTagRelationship entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Post = null;
		}
		
		private void attach_oxite_Trackbacks(oxite_Trackback entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Post = this;
		}
		
		private void detach_oxite_Trackbacks(oxite_Trackback entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Post = null;
		}
		
		private void attach_oxite_Subscriptions(oxite_Subscription entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Post = this;
		}
		
		private void detach_oxite_Subscriptions(oxite_Subscription entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Post = null;
		}
		
		private void attach_oxite_PostRelationships(oxite_PostRelationship entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Post = this;
		}
		
		private void detach_oxite_PostRelationships(oxite_PostRelationship entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Post = null;
		}
		
		/// <summary>
		/// Uses the child's oxite_Post1 reference because this set is joined on ParentPostID.
		/// </summary>
		private void attach_oxite_PostRelationships1(oxite_PostRelationship entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Post1 = this;
		}
		
		private void detach_oxite_PostRelationships1(oxite_PostRelationship entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Post1 = null;
		}
		
		private void attach_oxite_Comments(oxite_Comment entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Post = this;
		}
		
		private void detach_oxite_Comments(oxite_Comment entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Post = null;
		}

		/// <summary>
		/// Each EntitySet is built with its own attach and detach pair, the user reference is reset
		/// to its unloaded default, and OnCreated runs last so the hook sees ready collections.
		/// </summary>
		private void Initialize()
		{
			this._oxite_PostAreaRelationships = new EntitySet<oxite_PostAreaRelationship>(new Action<oxite_PostAreaRelationship>(this.attach_oxite_PostAreaRelationships), new Action<oxite_PostAreaRelationship>(this.detach_oxite_PostAreaRelationships));
			this._oxite_PostTagRelationships = new EntitySet<oxite_PostTagRelationship>(new Action<oxite_PostTagRelationship>(this.attach_oxite_PostTagRelationships), new Action<oxite_PostTagRelationship>(this.detach_oxite_PostTagRelationships));
			this._oxite_Trackbacks = new EntitySet<oxite_Trackback>(new Action<oxite_Trackback>(this.attach_oxite_Trackbacks), new Action<oxite_Trackback>(this.detach_oxite_Trackbacks));
			this._oxite_Subscriptions = new EntitySet<oxite_Subscription>(new Action<oxite_Subscription>(this.attach_oxite_Subscriptions), new Action<oxite_Subscription>(this.detach_oxite_Subscriptions));
			this._oxite_PostRelationships = new EntitySet<oxite_PostRelationship>(new Action<oxite_PostRelationship>(this.attach_oxite_PostRelationships), new Action<oxite_PostRelationship>(this.detach_oxite_PostRelationships));
			this._oxite_PostRelationships1 = new EntitySet<oxite_PostRelationship>(new Action<oxite_PostRelationship>(this.attach_oxite_PostRelationships1), new Action<oxite_PostRelationship>(this.detach_oxite_PostRelationships1));
			this._oxite_Comments = new EntitySet<oxite_Comment>(new Action<oxite_Comment>(this.attach_oxite_Comments), new Action<oxite_Comment>(this.detach_oxite_Comments));
			this._oxite_User = default(EntityRef<oxite_User>);
			OnCreated();
		}
	}
}
#pragma warning restore 1591
