/*
 * Maps a row of dbo.oxite_Plugin, keyed by SiteID and PluginID together, for LINQ to SQL and for
 * data contract serialization. Each setter raises PropertyChanging before it writes and
 * PropertyChanged after, so a DataContext that tracks the entity can record the old values. The
 * settings are an EntitySet whose attach and detach callbacks keep each setting's back reference
 * in step. The site is an EntityRef whose setter also copies the site's key into SiteID.
 * Initialize builds both holders on construction and before deserializing, and a flag set only
 * while serializing keeps unloaded settings out of the output.
 */
namespace Oxite.LinqToSqlDataProvider
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;


	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.oxite_Plugin")]
	public class oxite_Plugin : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is enough because the changing events carry no property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _SiteID;
		
		private System.Guid _PluginID;
		
		private string _PluginName;
		
		private string _PluginCategory;
		
		private bool _Enabled;
		
		private EntitySet<oxite_PluginSetting> _oxite_PluginSettings;
		
		private EntityRef<oxite_Site> _oxite_Site;

		private bool serializing;
		
		public oxite_Plugin()
		{
			this.Initialize();
		}
		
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
					// Once the site reference is loaded or assigned, the key may only change
					// through oxite_Site, which keeps the two equal, so setting a different Guid
					// here throws.
					if (this._oxite_Site.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SiteID = value;
					this.SendPropertyChanged("SiteID");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._PluginID = value;
					this.SendPropertyChanged("PluginID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PluginName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public string PluginName
		{
			get
			{
				return this._PluginName;
			}
			set
			{
				if ((this._PluginName != value))
				{
					this.SendPropertyChanging();
					this._PluginName = value;
					this.SendPropertyChanged("PluginName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PluginCategory", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public string PluginCategory
		{
			get
			{
				return this._PluginCategory;
			}
			set
			{
				if ((this._PluginCategory != value))
				{
					this.SendPropertyChanging();
					this._PluginCategory = value;
					this.SendPropertyChanged("PluginCategory");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Enabled", DbType="Bit NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public bool Enabled
		{
			get
			{
				return this._Enabled;
			}
			set
			{
				if ((this._Enabled != value))
				{
					this.SendPropertyChanging();
					this._Enabled = value;
					this.SendPropertyChanged("Enabled");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Plugin_oxite_PluginSetting", Storage="_oxite_PluginSettings", ThisKey="SiteID,PluginID", OtherKey="SiteID,PluginID")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6, EmitDefaultValue=false)]
		public EntitySet<oxite_PluginSetting> oxite_PluginSettings
		{
			get
			{
				// While serializing, settings that were never loaded or assigned come out as null,
				// so the serializer doesn't enumerate the set and start a deferred load; with
				// EmitDefaultValue false the member is then left out.
				if ((serializing && !(this._oxite_PluginSettings.HasLoadedOrAssignedValues)))
					return null;
				return this._oxite_PluginSettings;
			}
			set
			{
				// Assign replaces the set's contents, and each entity added or removed goes
				// through attach_oxite_PluginSettings or detach_oxite_PluginSettings.
				this._oxite_PluginSettings.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_Site_oxite_Plugin", Storage="_oxite_Site", ThisKey="SiteID", OtherKey="SiteID", IsForeignKey=true)]
		public oxite_Site oxite_Site
		{
			get
			{
				return this._oxite_Site.Entity;
			}
			set
			{
				oxite_Site previousValue = this._oxite_Site.Entity;
				// The second test lets a first assignment through even when it equals the current
				// value, for example null on a reference never loaded, so the reference becomes
				// assigned.
				if (((previousValue != value) 
							|| (this._oxite_Site.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so if this property is set again
						// during Remove, it finds null equal to null on an assigned reference and
						// does nothing.
						this._oxite_Site.Entity = null;
						previousValue.oxite_Plugins.Remove(this);
					}
					this._oxite_Site.Entity = value;
					if ((value != null))
					{
						value.oxite_Plugins.Add(this);
						// Written to the field, not to the SiteID property, whose setter would
						// throw now that the reference is assigned; with no site the key becomes
						// Guid.Empty.
						this._SiteID = value.SiteID;
					}
					else
					{
						this._SiteID = default(System.Guid);
					}
					this.SendPropertyChanged("oxite_Site");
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
		
		private void attach_oxite_PluginSettings(oxite_PluginSetting entity)
		{
			this.SendPropertyChanging();
			// Keeps the setting's own reference pointing at the plugin whose collection now holds
			// it; detach clears it the same way.
			entity.oxite_Plugin = this;
		}
		
		private void detach_oxite_PluginSettings(oxite_PluginSetting entity)
		{
			this.SendPropertyChanging();
			entity.oxite_Plugin = null;
		}
		private void Initialize()
		{
			// Called from the constructor and from OnDeserializing, because the data contract
			// serializer creates the object without running its constructor and the set would
			// otherwise be null.
			this._oxite_PluginSettings = new EntitySet<oxite_PluginSetting>(new Action<oxite_PluginSetting>(this.attach_oxite_PluginSettings), new Action<oxite_PluginSetting>(this.detach_oxite_PluginSettings));
			this._oxite_Site = default(EntityRef<oxite_Site>);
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
			// Read by the oxite_PluginSettings getter; OnSerialized clears it once the object has
			// been written.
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
