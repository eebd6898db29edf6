namespace Oxite.LinqToSqlDataProvider
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Maps one row of dbo.oxite_Comment. CommentID alone is the key. PostID, CreatorUserID and
	/// LanguageID each mirror a reference held in an EntityRef below.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.oxite_Comment")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class oxite_Comment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty name, reused by every instance. A changing notice
		/// therefore never says which member is about to change, and it costs no allocation.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _PostID;
		
		private System.Guid _CommentID;
		
		private System.Guid _CreatorUserID;
		
		private System.Guid _LanguageID;
		
		private long _CreatorIP;
		
		private string _UserAgent;
		
		private string _Body;
		
		private byte _State;
		
		private System.DateTime _CreatedDate;
		
		private System.DateTime _ModifiedDate;
		
		private EntityRef<oxite_CommentAnonymous> _oxite_CommentAnonymous;
		
		private EntityRef<oxite_Language> _oxite_Language;
		
		private EntityRef<oxite_User> _oxite_User;
		
		private EntityRef<oxite_Post> _oxite_Post;

		/// <summary>
		/// True only between OnSerializing and OnSerialized. It stops the anonymous-record getter
		/// from loading data in the middle of serialization.
		/// </summary>
		private bool serializing;
		
		public oxite_Comment()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostID", DbType="UniqueIdentifier NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public System.Guid PostID
		{
			get
			{
				return this._PostID;
			}
			set
			{
				// Assigning the current value does nothing: no events fire and nothing is marked
				// as changed.
				if ((this._PostID != value))
				{
					// Once the post reference is loaded or assigned, the raw key may not move away
					// from it. Change oxite_Post instead, which rewrites this key itself.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommentID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
					this.SendPropertyChanging();
					this._CommentID = value;
					this.SendPropertyChanged("CommentID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatorUserID", DbType="UniqueIdentifier NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LanguageID", DbType="UniqueIdentifier NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
					if (this._oxite_Language.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LanguageID = value;
					this.SendPropertyChanged("LanguageID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatorIP", DbType="BigInt NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public long CreatorIP
		{
			get
			{
				return this._CreatorIP;
			}
			set
			{
				if ((this._CreatorIP != value))
				{
					this.SendPropertyChanging();
					this._CreatorIP = value;
					this.SendPropertyChanged("CreatorIP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAgent", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public string UserAgent
		{
			get
			{
				return this._UserAgent;
			}
			set
			{
				if ((this._UserAgent != value))
				{
					this.SendPropertyChanging();
					this._UserAgent = value;
					this.SendPropertyChanged("UserAgent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Body", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="TinyInt NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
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
		
		/// <summary>
		/// One-to-one link keyed on CommentID at both ends. This side holds no foreign key, so
		/// assigning it never touches CommentID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Comment_oxite_CommentAnonymous", Storage="_oxite_CommentAnonymous", ThisKey="CommentID", OtherKey="CommentID", IsUnique=true, IsForeignKey=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11, EmitDefaultValue=false)]
		public oxite_CommentAnonymous oxite_CommentAnonymous
		{
			get
			{
				// Reading Entity on an unloaded reference can run a deferred query. While
				// serializing, an unloaded reference yields null, and EmitDefaultValue=false then
				// leaves it out.
				if ((serializing && !(this._oxite_CommentAnonymous.HasLoadedOrAssignedValue)))
					return null;
				return this._oxite_CommentAnonymous.Entity;
			}
			set
			{
				oxite_CommentAnonymous previousValue = this._oxite_CommentAnonymous.Entity;
				// The second condition lets the first assignment through even when the value is
				// unchanged, for example null over an unloaded null. The reference then ends up
				// marked as assigned.
				if (((previousValue != value) 
							|| (this._oxite_CommentAnonymous.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before the old record is told, so when it writes null back here
						// the setter finds nothing to change and does not recurse.
						this._oxite_CommentAnonymous.Entity = null;
						previousValue.oxite_Comment = null;
					}
					this._oxite_CommentAnonymous.Entity = value;
					if ((value != null))
					{
						value.oxite_Comment = this;
					}
					this.SendPropertyChanged("oxite_CommentAnonymous");
				}
			}
		}
		
		/// <summary>
		/// Has no DataMember, so only LanguageID is serialized, not the language itself. The same
		/// holds for the user and post references.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Language_oxite_Comment", Storage="_oxite_Language", ThisKey="LanguageID", OtherKey="LanguageID", IsForeignKey=true)]
		public oxite_Language oxite_Language
		{
			get
			{
				return this._oxite_Language.Entity;
			}
			set
			{
				oxite_Language previousValue = this._oxite_Language.Entity;
				if (((previousValue != value) 
							|| (this._oxite_Language.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._oxite_Language.Entity = null;
						// The local reference is cleared first, so a collection callback that sets
						// this property back to null meets an equal value and stops.
						previousValue.oxite_Comments.Remove(this);
					}
					this._oxite_Language.Entity = value;
					if ((value != null))
					{
						// Added only after the reference is set, so a callback that assigns this
						// comment back sees the same value and returns.
						value.oxite_Comments.Add(this);
						// Written to the field directly, because the LanguageID setter would throw
						// now that the reference is assigned.
						this._LanguageID = value.LanguageID;
					}
					else
					{
						// A null reference leaves no stale language key behind.
						this._LanguageID = default(System.Guid);
					}
					this.SendPropertyChanged("oxite_Language");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_User_oxite_Comment", Storage="_oxite_User", ThisKey="CreatorUserID", OtherKey="UserID", IsForeignKey=true)]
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
						previousValue.oxite_Comments.Remove(this);
					}
					this._oxite_User.Entity = value;
					if ((value != null))
					{
						value.oxite_Comments.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Post_oxite_Comment", Storage="_oxite_Post", ThisKey="PostID", OtherKey="PostID", IsForeignKey=true)]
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
						previousValue.oxite_Comments.Remove(this);
					}
					this._oxite_Post.Entity = value;
					if ((value != null))
					{
						value.oxite_Comments.Add(this);
						// Same order and direct field write as for the language: reference first,
						// then the collection, then the key.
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
				// Fires before the field is written, so listeners can still read the old value.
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
			// Also runs from OnDeserializing, because the data-contract serializer does not call
			// the constructor.
			this._oxite_CommentAnonymous = default(EntityRef<oxite_CommentAnonymous>);
			this._oxite_Language = default(EntityRef<oxite_Language>);
			this._oxite_User = default(EntityRef<oxite_User>);
			this._oxite_Post = default(EntityRef<oxite_Post>);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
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
			// Stays set for the whole serialization pass and is cleared again in OnSerialized.
			serializing = true;
		}

		[global::System.Runtime.Serialization.OnSerialized()]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnSerialized(System.Runtime.Serialization.StreamingContext context)
		{
			serializing = false;
		}
	}
}
#pragma warning restore 1591
