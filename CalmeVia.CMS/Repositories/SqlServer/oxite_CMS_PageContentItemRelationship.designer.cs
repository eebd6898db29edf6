using System.Data.Linq;
using System.Data.Linq.Mapping;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace CalmeVia.CMS.Repositories.SqlServer
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.oxite_CMS_PageContentItemRelationship")]
	public class oxite_CMS_PageContentItemRelationship : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _PageID;
		
		private System.Guid _ContentItemID;
		
		private EntityRef<oxite_CMS_ContentItem> _oxite_CMS_ContentItem;
		
		private EntityRef<oxite_CMS_Page> _oxite_CMS_Page;
		
		public oxite_CMS_PageContentItemRelationship()
		{
			this._oxite_CMS_ContentItem = default(EntityRef<oxite_CMS_ContentItem>);
			this._oxite_CMS_Page = default(EntityRef<oxite_CMS_Page>);
		}
		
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
					if (this._oxite_CMS_Page.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PageID = value;
					this.SendPropertyChanged("PageID");
				}
			}
		}
		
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
					if (this._oxite_CMS_ContentItem.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ContentItemID = value;
					this.SendPropertyChanged("ContentItemID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_CMS_ContentItem_oxite_CMS_PageContentItemRelationship", Storage="_oxite_CMS_ContentItem", ThisKey="ContentItemID", IsForeignKey=true)]
		public oxite_CMS_ContentItem oxite_CMS_ContentItem
		{
			get
			{
				return this._oxite_CMS_ContentItem.Entity;
			}
			set
			{
				oxite_CMS_ContentItem previousValue = this._oxite_CMS_ContentItem.Entity;
				if (((previousValue != value) 
							|| (this._oxite_CMS_ContentItem.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._oxite_CMS_ContentItem.Entity = null;
						previousValue.oxite_CMS_PageContentItemRelationship.Remove(this);
					}
					this._oxite_CMS_ContentItem.Entity = value;
					if ((value != null))
					{
						value.oxite_CMS_PageContentItemRelationship.Add(this);
						this._ContentItemID = value.ContentItemID;
					}
					else
					{
						this._ContentItemID = default(System.Guid);
					}
					this.SendPropertyChanged("oxite_CMS_ContentItem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_CMS_Page_oxite_CMS_PageContentItemRelationship", Storage="_oxite_CMS_Page", ThisKey="PageID", IsForeignKey=true)]
		public oxite_CMS_Page oxite_CMS_Page
		{
			get
			{
				return this._oxite_CMS_Page.Entity;
			}
			set
			{
				oxite_CMS_Page previousValue = this._oxite_CMS_Page.Entity;
				if (((previousValue != value) 
							|| (this._oxite_CMS_Page.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._oxite_CMS_Page.Entity = null;
						previousValue.oxite_CMS_PageContentItemRelationship.Remove(this);
					}
					this._oxite_CMS_Page.Entity = value;
					if ((value != null))
					{
						value.oxite_CMS_PageContentItemRelationship.Add(this);
						this._PageID = value.PageID;
					}
					else
					{
						this._PageID = default(System.Guid);
					}
					this.SendPropertyChanged("oxite_CMS_Page");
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
	}
}
#pragma warning restore 1591
