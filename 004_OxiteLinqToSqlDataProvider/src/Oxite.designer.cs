namespace Oxite.LinqToSqlDataProvider
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.oxite_Tag")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class oxite_Tag : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _ParentTagID;
		
		private System.Guid _TagID;
		
		private string _TagName;
		
		private System.DateTime _CreatedDate;
		
		private EntitySet<oxite_PostTagRelationship> _oxite_PostTagRelationships;
		
		private EntitySet<oxite_Tag> _oxite_Tags;
		
		private EntityRef<oxite_Tag> _oxite_Tag1;

		private bool serializing;
		
		public oxite_Tag()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentTagID", DbType="UniqueIdentifier NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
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
					if (this._oxite_Tag1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ParentTagID = value;
					this.SendPropertyChanged("ParentTagID");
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
					this.SendPropertyChanging();
					this._TagID = value;
					this.SendPropertyChanged("TagID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
					this.SendPropertyChanging();
					this._TagName = value;
					this.SendPropertyChanged("TagName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Tag_oxite_PostTagRelationship", Storage="_oxite_PostTagRelationships", ThisKey="TagID", OtherKey="TagID")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5, EmitDefaultValue=false)]
		public EntitySet<oxite_PostTagRelationship> oxite_PostTagRelationships
		{
			get
			{
				if ((!serializing || this._oxite_PostTagRelationships.HasLoadedOrAssignedValues))
				{
					return this._oxite_PostTagRelationships;
				}
                return null;
			}
			set
			{
				this._oxite_PostTagRelationships.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Tag_oxite_Tag", Storage="_oxite_Tags", ThisKey="TagID", OtherKey="ParentTagID")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6, EmitDefaultValue=false)]
		public EntitySet<oxite_Tag> oxite_Tags
		{
			get
			{
				if ((!serializing || this._oxite_Tags.HasLoadedOrAssignedValues))
				{
					return this._oxite_Tags;
				}
                return null;
			}
			set
			{
				this._oxite_Tags.Assign(value);
			}
		}
		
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
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._oxite_Tag1.Entity = null;
						previousValue.oxite_Tags.Remove(this);
					}
					this._oxite_Tag1.Entity = value;
					if ((value != null))
					{
						value.oxite_Tags.Add(this);
						this._ParentTagID = value.TagID;
					}
					else
					{
						this._ParentTagID = default(System.Guid);
					}
					this.SendPropertyChanged("oxite_Tag1");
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
		
		private void attach_oxite_PostTagRelationships(oxite_PostTagRelationship entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Tag = this;
		}
		
		private void detach_oxite_PostTagRelationships(oxite_PostTagRelationship entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Tag = null;
		}

		private void attach_oxite_Tags(oxite_Tag entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Tag1 = this;
		}
		
		private void detach_oxite_Tags(oxite_Tag entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Tag1 = null;
		}

		private void Initialize()
		{
			this._oxite_PostTagRelationships = new EntitySet<oxite_PostTagRelationship>(new Action<oxite_PostTagRelationship>(this.attach_oxite_PostTagRelationships), new Action<oxite_PostTagRelationship>(this.detach_oxite_PostTagRelationships));
			this._oxite_Tags = new EntitySet<oxite_Tag>(new Action<oxite_Tag>(this.attach_oxite_Tags), new Action<oxite_Tag>(this.detach_oxite_Tags));
			this._oxite_Tag1 = default(EntityRef<oxite_Tag>);
		}

		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}

		[OnSerializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerializing(StreamingContext context)
		{
			serializing = true;
		}

		[OnSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerialized(StreamingContext context)
		{
			serializing = false;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.oxite_UserLanguage")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class oxite_UserLanguage : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _UserID;
		
		private System.Guid _LanguageID;
		
		private EntityRef<oxite_Language> _oxite_Language;
		
		private EntityRef<oxite_User> _oxite_User;
		
		public oxite_UserLanguage()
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LanguageID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Language_oxite_UserLanguage", Storage="_oxite_Language", ThisKey="LanguageID", OtherKey="LanguageID", IsForeignKey=true)]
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
						previousValue.oxite_UserLanguages.Remove(this);
					}
					this._oxite_Language.Entity = value;
					if ((value != null))
					{
						value.oxite_UserLanguages.Add(this);
						this._LanguageID = value.LanguageID;
					}
					else
					{
						this._LanguageID = default(System.Guid);
					}
					this.SendPropertyChanged("oxite_Language");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_User_oxite_UserLanguage", Storage="_oxite_User", ThisKey="UserID", OtherKey="UserID", IsForeignKey=true)]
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
						previousValue.oxite_UserLanguages.Remove(this);
					}
					this._oxite_User.Entity = value;
					if ((value != null))
					{
						value.oxite_UserLanguages.Add(this);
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
			this._oxite_Language = default(EntityRef<oxite_Language>);
			this._oxite_User = default(EntityRef<oxite_User>);
		}

		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}
	}
}
#pragma warning restore 1591
