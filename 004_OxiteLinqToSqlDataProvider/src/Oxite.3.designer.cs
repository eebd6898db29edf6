namespace Oxite.LinqToSqlDataProvider
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Data.Linq.SqlClient;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.oxite_Post")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class oxite_Post : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _PostID;
		
		private System.Guid _CreatorUserID;
		
		private string _Title;
		
		private string _Body;
		
		private string _BodyShort;
		
		private byte _State;
		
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
		
		private EntitySet<oxite_PostRelationship> _oxite_PostRelationships1;
		
		private EntitySet<oxite_Comment> _oxite_Comments;
		
		private EntityRef<oxite_User> _oxite_User;

		private bool serializing;
		
		public oxite_Post()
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
					this.SendPropertyChanging();
					this._PostID = value;
					this.SendPropertyChanged("PostID");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Body", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
					this.SendPropertyChanging();
					this._Body = value;
					this.SendPropertyChanged("Body");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BodyShort", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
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
					this.SendPropertyChanging();
					this._BodyShort = value;
					this.SendPropertyChanged("BodyShort");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="TinyInt NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public byte State
		{
			get
			{
				return this._State;
			}
			set
			{
				if ((this._State != value))
				{
					this.SendPropertyChanging();
					this._State = value;
					this.SendPropertyChanged("State");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Slug", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommentingDisabled", DbType="Bit NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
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
					this.SendPropertyChanging();
					this._CommentingDisabled = value;
					this.SendPropertyChanged("CommentingDisabled");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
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
					this.SendPropertyChanging();
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedDate", DbType="DateTime NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublishedDate", DbType="DateTime NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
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
					this.SendPropertyChanging();
					this._PublishedDate = value;
					this.SendPropertyChanged("PublishedDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SearchBody", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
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
					this.SendPropertyChanging();
					this._SearchBody = value;
					this.SendPropertyChanged("SearchBody");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Post_oxite_PostAreaRelationship", Storage="_oxite_PostAreaRelationships", ThisKey="PostID", OtherKey="PostID")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13, EmitDefaultValue=false)]
		public EntitySet<oxite_PostAreaRelationship> oxite_PostAreaRelationships
		{
			get
			{
	            if (this.serializing && !this._oxite_PostAreaRelationships.HasLoadedOrAssignedValues)
	            {
	                return null;
	            }
	            return this._oxite_PostAreaRelationships;
				
			}
			set
			{
				this._oxite_PostAreaRelationships.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Post_oxite_PostTagRelationship", Storage="_oxite_PostTagRelationships", ThisKey="PostID", OtherKey="PostID")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14, EmitDefaultValue=false)]
		public EntitySet<oxite_PostTagRelationship> oxite_PostTagRelationships
		{
			get
			{
	            if (this.serializing && !this._oxite_PostTagRelationships.HasLoadedOrAssignedValues)
	            {
	                return null;
	            }
	            return this._oxite_PostTagRelationships;
				
			}
			set
			{
				this._oxite_PostTagRelationships.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Post_oxite_Trackback", Storage="_oxite_Trackbacks", ThisKey="PostID", OtherKey="PostID")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=15, EmitDefaultValue=false)]
		public EntitySet<oxite_Trackback> oxite_Trackbacks
		{
			get
			{
	            if (this.serializing && !this._oxite_Trackbacks.HasLoadedOrAssignedValues)
	            {
	                return null;
	            }
	            return this._oxite_Trackbacks;
				
			}
			set
			{
				this._oxite_Trackbacks.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Post_oxite_Subscription", Storage="_oxite_Subscriptions", ThisKey="PostID", OtherKey="PostID")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=16, EmitDefaultValue=false)]
		public EntitySet<oxite_Subscription> oxite_Subscriptions
		{
			get
			{
	            if (this.serializing && !this._oxite_Subscriptions.HasLoadedOrAssignedValues)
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Post_oxite_PostRelationship", Storage="_oxite_PostRelationships", ThisKey="PostID", OtherKey="PostID")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=17, EmitDefaultValue=false)]
		public EntitySet<oxite_PostRelationship> oxite_PostRelationships
		{
			get
			{
	            if (this.serializing && !this._oxite_PostRelationships.HasLoadedOrAssignedValues)
	            {
	                return null;
	            }
	            return this._oxite_PostRelationships;
				
			}
			set
			{
				this._oxite_PostRelationships.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Post_oxite_PostRelationship1", Storage="_oxite_PostRelationships1", ThisKey="PostID", OtherKey="ParentPostID")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=18, EmitDefaultValue=false)]
		public EntitySet<oxite_PostRelationship> oxite_PostRelationships1
		{
			get
			{
	            if (this.serializing && !this._oxite_PostRelationships1.HasLoadedOrAssignedValues)
	            {
	                return null;
	            }
	            return this._oxite_PostRelationships1;
				
			}
			set
			{
				this._oxite_PostRelationships1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Post_oxite_Comment", Storage="_oxite_Comments", ThisKey="PostID", OtherKey="PostID")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=19, EmitDefaultValue=false)]
		public EntitySet<oxite_Comment> oxite_Comments
		{
			get
			{
	            if (this.serializing && !this._oxite_Comments.HasLoadedOrAssignedValues)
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_User_oxite_Post", Storage="_oxite_User", ThisKey="CreatorUserID", OtherKey="UserID", IsForeignKey=true)]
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
						previousValue.oxite_Posts.Remove(this);
					}
					this._oxite_User.Entity = value;
					if ((value != null))
					{
						value.oxite_Posts.Add(this);
						this._CreatorUserID = value.UserID;
					}
					else
					{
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
		
		private void attach_oxite_PostAreaRelationships(oxite_PostAreaRelationship entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Post = this;
		}
		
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
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Runtime.Serialization.OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Runtime.Serialization.OnSerializing]
		public void OnSerializing(StreamingContext context)
		{
			this.serializing = true;
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Runtime.Serialization.OnSerialized]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.oxite_TrackbackOutbound")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class oxite_TrackbackOutbound : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _TrackbackOutboundID;
		
		private string _TargetUrl;
		
		private System.Guid _PostID;
		
		private string _PostTitle;
		
		private string _PostAreaTitle;
		
		private string _PostBody;
		
		private string _PostUrl;
		
		private bool _IsSending;
		
		private byte _RemainingRetryCount;
		
		private System.Nullable<System.DateTime> _SentDate;
		
		private System.Nullable<System.DateTime> _LastAttemptDate;
		
		public oxite_TrackbackOutbound()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrackbackOutboundID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public System.Guid TrackbackOutboundID
		{
			get
			{
				return this._TrackbackOutboundID;
			}
			set
			{
				if ((this._TrackbackOutboundID != value))
				{
					this.SendPropertyChanging();
					this._TrackbackOutboundID = value;
					this.SendPropertyChanged("TrackbackOutboundID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TargetUrl", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public string TargetUrl
		{
			get
			{
				return this._TargetUrl;
			}
			set
			{
				if ((this._TargetUrl != value))
				{
					this.SendPropertyChanging();
					this._TargetUrl = value;
					this.SendPropertyChanged("TargetUrl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostID", DbType="UniqueIdentifier NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
					this.SendPropertyChanging();
					this._PostID = value;
					this.SendPropertyChanged("PostID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostTitle", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public string PostTitle
		{
			get
			{
				return this._PostTitle;
			}
			set
			{
				if ((this._PostTitle != value))
				{
					this.SendPropertyChanging();
					this._PostTitle = value;
					this.SendPropertyChanged("PostTitle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostAreaTitle", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public string PostAreaTitle
		{
			get
			{
				return this._PostAreaTitle;
			}
			set
			{
				if ((this._PostAreaTitle != value))
				{
					this.SendPropertyChanging();
					this._PostAreaTitle = value;
					this.SendPropertyChanged("PostAreaTitle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostBody", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public string PostBody
		{
			get
			{
				return this._PostBody;
			}
			set
			{
				if ((this._PostBody != value))
				{
					this.SendPropertyChanging();
					this._PostBody = value;
					this.SendPropertyChanged("PostBody");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostUrl", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public string PostUrl
		{
			get
			{
				return this._PostUrl;
			}
			set
			{
				if ((this._PostUrl != value))
				{
					this.SendPropertyChanging();
					this._PostUrl = value;
					this.SendPropertyChanged("PostUrl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSending", DbType="Bit NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public bool IsSending
		{
			get
			{
				return this._IsSending;
			}
			set
			{
				if ((this._IsSending != value))
				{
					this.SendPropertyChanging();
					this._IsSending = value;
					this.SendPropertyChanged("IsSending");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemainingRetryCount", DbType="TinyInt NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public byte RemainingRetryCount
		{
			get
			{
				return this._RemainingRetryCount;
			}
			set
			{
				if ((this._RemainingRetryCount != value))
				{
					this.SendPropertyChanging();
					this._RemainingRetryCount = value;
					this.SendPropertyChanged("RemainingRetryCount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SentDate", DbType="SmallDateTime")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		public System.Nullable<System.DateTime> SentDate
		{
			get
			{
				return this._SentDate;
			}
			set
			{
				if ((this._SentDate != value))
				{
					this.SendPropertyChanging();
					this._SentDate = value;
					this.SendPropertyChanged("SentDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastAttemptDate", DbType="SmallDateTime")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		public System.Nullable<System.DateTime> LastAttemptDate
		{
			get
			{
				return this._LastAttemptDate;
			}
			set
			{
				if ((this._LastAttemptDate != value))
				{
					this.SendPropertyChanging();
					this._LastAttemptDate = value;
					this.SendPropertyChanged("LastAttemptDate");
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

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Runtime.Serialization.OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
}
#pragma warning restore 1591
