/*
 * Maps one row of the dbo.oxite_TrackbackOutbound table to a LINQ to SQL entity that can also be
 * sent through DataContract serialization. Its scalar column properties use the same pattern as
 * the other entities: hooks and change notifications fire only when the value differs. It has no
 * associations, so PostID is a plain column, and setting it does not check any loaded post.
 * Initialize only calls the OnCreated hook and runs both from the constructor and before
 * deserialization.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Oxite.LinqToSqlDataProvider
{
	[DataContract]
	[Table(Name="dbo.oxite_TrackbackOutbound")]
	public partial class oxite_TrackbackOutbound : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance is used for every changing notification; handlers get an empty
		/// property name and cannot tell which property changed.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _TrackbackOutboundID;
		
		private string _TargetUrl;
		
		/// <summary>
		/// A plain column with no entity reference behind it, so any Guid is accepted here without
		/// a foreign-key check.
		/// </summary>
		private System.Guid _PostID;
		
		private string _PostTitle;
		
		private string _PostAreaTitle;
		
		private string _PostBody;
		
		private string _PostUrl;
		
		private bool _IsSending;
		
		/// <summary>
		/// A byte, so only 0 through 255 can be stored.
		/// </summary>
		private System.Byte _RemainingRetryCount;
		
		/// <summary>
		/// Nullable, so null can be stored in this column.
		/// </summary>
		private System.Nullable<System.DateTime> _SentDate;
		
		private System.Nullable<System.DateTime> _LastAttemptDate;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnTrackbackOutboundIDChanging(System.Guid value);
		partial void OnTrackbackOutboundIDChanged();
		partial void OnTargetUrlChanging(string value);
		partial void OnTargetUrlChanged();
		partial void OnPostIDChanging(System.Guid value);
		partial void OnPostIDChanged();
		partial void OnPostTitleChanging(string value);
		partial void OnPostTitleChanged();
		partial void OnPostAreaTitleChanging(string value);
		partial void OnPostAreaTitleChanged();
		partial void OnPostBodyChanging(string value);
		partial void OnPostBodyChanged();
		partial void OnPostUrlChanging(string value);
		partial void OnPostUrlChanged();
		partial void OnIsSendingChanging(bool value);
		partial void OnIsSendingChanged();
		partial void OnRemainingRetryCountChanging(System.Byte value);
		partial void OnRemainingRetryCountChanged();
		partial void OnSentDateChanging(System.Nullable<System.DateTime> value);
		partial void OnSentDateChanged();
		partial void OnLastAttemptDateChanging(System.Nullable<System.DateTime> value);
		partial void OnLastAttemptDateChanged();
		#endregion
		
		/// <summary>
		/// Field values start at their defaults, with null strings and null dates, until they are
		/// set or loaded.
		/// </summary>
		public oxite_TrackbackOutbound()
		{
			this.Initialize();
		}
		
		[Column(Storage="_TrackbackOutboundID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		[DataMember(Order = 1)]
		public System.Guid TrackbackOutboundID
		{
			get
			{
				return this._TrackbackOutboundID;
			}
			set
			{
				// Assigning an equal value raises no events and calls no hooks.
				if ((this._TrackbackOutboundID != value))
				{
					this.OnTrackbackOutboundIDChanging(value);
					this.SendPropertyChanging();
					this._TrackbackOutboundID = value;
					this.SendPropertyChanged("TrackbackOutboundID");
					this.OnTrackbackOutboundIDChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar rather than NVarChar, so characters outside the database's code page may not
		/// survive storage; the length is not checked by this setter.
		/// </summary>
		[Column(Storage="_TargetUrl", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		[DataMember(Order = 2)]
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
					this.OnTargetUrlChanging(value);
					this.SendPropertyChanging();
					this._TargetUrl = value;
					this.SendPropertyChanged("TargetUrl");
					this.OnTargetUrlChanged();
				}
			}
		}
		
		[Column(Storage="_PostID", DbType="UniqueIdentifier NOT NULL")]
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
					this.OnPostIDChanging(value);
					this.SendPropertyChanging();
					this._PostID = value;
					this.SendPropertyChanged("PostID");
					this.OnPostIDChanged();
				}
			}
		}
		
		[Column(Storage="_PostTitle", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		[DataMember(Order = 4)]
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
					this.OnPostTitleChanging(value);
					this.SendPropertyChanging();
					this._PostTitle = value;
					this.SendPropertyChanged("PostTitle");
					this.OnPostTitleChanged();
				}
			}
		}
		
		[Column(Storage="_PostAreaTitle", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		[DataMember(Order = 5)]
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
					this.OnPostAreaTitleChanging(value);
					this.SendPropertyChanging();
					this._PostAreaTitle = value;
					this.SendPropertyChanged("PostAreaTitle");
					this.OnPostAreaTitleChanged();
				}
			}
		}
		
		[Column(Storage="_PostBody", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		[DataMember(Order = 6)]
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
					this.OnPostBodyChanging(value);
					this.SendPropertyChanging();
					this._PostBody = value;
					this.SendPropertyChanged("PostBody");
					this.OnPostBodyChanged();
				}
			}
		}
		
		/// <summary>
		/// Attribute order has no effect; the DataMember Order value fixes this member's serialized
		/// position.
		/// </summary>
		[DataMember(Order = 7)]
		[Column(Storage="_PostUrl", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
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
					this.OnPostUrlChanging(value);
					this.SendPropertyChanging();
					this._PostUrl = value;
					this.SendPropertyChanged("PostUrl");
					this.OnPostUrlChanged();
				}
			}
		}
		
		[Column(Storage="_IsSending", DbType="Bit NOT NULL")]
		[DataMember(Order = 8)]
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
					this.OnIsSendingChanging(value);
					this.SendPropertyChanging();
					this._IsSending = value;
					this.SendPropertyChanged("IsSending");
					this.OnIsSendingChanged();
				}
			}
		}
		
		[Column(Storage="_RemainingRetryCount", DbType="TinyInt NOT NULL")]
		[DataMember(Order = 9)]
		public System.Byte RemainingRetryCount
		{
			get
			{
				return this._RemainingRetryCount;
			}
			set
			{
				if ((this._RemainingRetryCount != value))
				{
					this.OnRemainingRetryCountChanging(value);
					this.SendPropertyChanging();
					this._RemainingRetryCount = value;
					this.SendPropertyChanged("RemainingRetryCount");
					this.OnRemainingRetryCountChanged();
				}
			}
		}
		
		/// <summary>
		/// SmallDateTime has a narrower range and coarser, minute-level precision than DateTime, so
		/// a stored value can read back different from what was assigned.
		/// </summary>
		[Column(Storage="_SentDate", DbType="SmallDateTime")]
		[DataMember(Order = 10)]
		public System.Nullable<System.DateTime> SentDate
		{
			get
			{
				return this._SentDate;
			}
			set
			{
				// Nullable inequality compares both presence and value: null to null raises
				// nothing, while null to any date raises a change.
				if ((this._SentDate != value))
				{
					this.OnSentDateChanging(value);
					this.SendPropertyChanging();
					this._SentDate = value;
					this.SendPropertyChanged("SentDate");
					this.OnSentDateChanged();
				}
			}
		}
		
		[DataMember(Order = 11)]
		[Column(Storage="_LastAttemptDate", DbType="SmallDateTime")]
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
					this.OnLastAttemptDateChanging(value);
					this.SendPropertyChanging();
					this._LastAttemptDate = value;
					this.SendPropertyChanged("LastAttemptDate");
					this.OnLastAttemptDateChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before every field write so that listeners can capture the object's state first.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates a new argument object carrying the changed property's name for each
		/// notification.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// This entity holds no collections to build, so the only work is the OnCreated hook.
		/// </summary>
		private void Initialize()
		{
			OnCreated();
		}

		/// <summary>
		/// Deserialization skips the constructor, so this is what makes OnCreated run for
		/// deserialized instances.
		/// </summary>
		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
}
#pragma warning restore 1591
