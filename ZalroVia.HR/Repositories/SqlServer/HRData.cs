/*
 * Maps the dbo.HRResumes table to objects through LINQ to SQL attributes and reaches it through a
 * DataContext subclass. HRDataContext connects either with the settings connection string or with
 * a string or connection the caller gives, and hands out the HRResumes table for queries. Each
 * HRResumes instance carries one row. Its setters ignore equal values; otherwise they raise
 * PropertyChanging before and PropertyChanged after storing the new value, which lets the context
 * track edits for SubmitChanges. Column attributes fix each SQL type, nullability and the key, and
 * leave the text and image columns out of update conflict checks.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace ZalroVia.HR.Repositories.SqlServer
{
    /// <summary>
    /// Binds the context to the database named CalmeVia. Table names on the entity classes
    /// resolve inside it.
    /// </summary>
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CalmeVia")]
	public class HRDataContext : DataContext
	{
		/// <summary>
		/// One attribute-based mapping source, shared by every context built through a constructor
		/// that takes no MappingSource, so they all read HRResumes' mapping the same way.
		/// </summary>
		private static MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Takes CalmeViaConnectionString from the application settings, so it only works where
		/// that setting points at a reachable database.
		/// </summary>
		public HRDataContext() : 
			base(global::ZalroVia.HR.Properties.Settings.Default.CalmeViaConnectionString, mappingSource)
		{
		}

		/// <summary>
		/// Uses a connection string supplied by the caller; the mapping still comes from the shared
		/// static source.
		/// </summary>
		public HRDataContext(string connection) : 
			base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Reuses a connection the caller already holds, with the shared attribute mapping.
		/// </summary>
		public HRDataContext(System.Data.IDbConnection connection) : 
			base(connection, mappingSource)
		{
		}

		/// <summary>
		/// The parameter named mappingSource hides the static field here, so the caller's mapping
		/// source, not the shared one, goes to the base.
		/// </summary>
		public HRDataContext(string connection, MappingSource mappingSource) : 
			base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Same as the overload above, but for an existing connection; the caller's mapping source
		/// replaces the shared one.
		/// </summary>
		public HRDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
			base(connection, mappingSource)
		{
		}

        /// <summary>
        /// Each read calls GetTable for HRResumes. Queries on the result run against dbo.HRResumes,
        /// and rows inserted, changed or deleted through it are written on SubmitChanges.
        /// </summary>
        public Table<HRResumes> HRResumes
		{
			get
			{
                return this.GetTable<HRResumes>();
			}
		}
	}

    /// <summary>
    /// One object per dbo.HRResumes row. Implementing both notification interfaces lets the
    /// DataContext learn of edits from events instead of comparing each loaded row with a stored
    /// copy.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HRResumes")]
	public class HRResumes : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name, passed by every setter before a
		/// change. PropertyChanging listeners therefore learn that the object is about to change,
		/// but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Each field is named in its Column attribute's Storage, so LINQ to SQL fills the fields
		/// directly when it loads a row, and no setter or event runs then.
		/// </summary>
		private System.Guid _Id;
		
		private System.Guid _UserId;
		
		private string _Name;
		
		/// <summary>
		/// A Bit column, so only true or false is stored; this code does not define what each value
		/// means.
		/// </summary>
		private bool _Sex;
		
		/// <summary>
		/// _Height and _Weight map to Decimal(18,2), so SQL Server keeps two decimal places: a
		/// value of 175.456 is saved as 175.46.
		/// </summary>
		private decimal _Height;
		
		private decimal _Weight;
		
		private string _BloodType;
		
		/// <summary>
		/// Non-nullable. Left unset it holds default(DateTime), which is earlier than the SQL
		/// Server datetime type accepts, so an insert needs a real value here.
		/// </summary>
		private System.DateTime _BirthDate;
		
		private string _Marriage;
		
		private string _Nation;
		
		private string _Polity;
		
		private string _BirthPlace;
		
		private string _IDCard;
		
		private string _DriverNo;
		
		private string _Education;
		
		private string _GraduateSchool;
		
		private string _Profession;
		
		private string _Title;
		
		private string _ForeignLanguage;
		
		private string _Computer;
		
		private string _CurrentAddress;
		
		private string _HomeAddress;
		
		private string _ArchivesAddress;
		
		private string _Telephone;
		
		private string _MobilePhone;
		
		private string _HomePhone;
		
		private string _EMail;
		
		private string _QQ;
		
		/// <summary>
		/// Kept as text rather than a date, so no date format is enforced on it.
		/// </summary>
		private string _AvailableDate;
		
		private string _Educationthrough;
		
		private string _Trainingthrough;
		
		private string _Workthrough;
		
		/// <summary>
		/// Image bytes as a LINQ Binary. The Image column allows NULL, so null stands for a row
		/// without a photo.
		/// </summary>
		private System.Data.Linq.Binary _Photo;
		
		/// <summary>
		/// The only nullable value-type field; null here means the column is NULL.
		/// </summary>
		private System.Nullable<System.DateTime> _ModifyDate;
		
		private string _Describe;
		
		private string _Workinglife;
		
		private string _Salary;
		
		private string _Workkind;
		
		private string _Vocation;
		
		private string _Workplace;
		
		private string _WantSalary;
		
		private string _WantFunction;
		
		/// <summary>
		/// Leaves every field at its default: Guid.Empty ids, null strings, false and zero numbers.
		/// Callers must fill the NOT NULL columns before inserting.
		/// </summary>
		public HRResumes()
		{
		}

		/// <summary>
		/// Primary key: the context uses it to identify rows, so loading the same Id twice in one
		/// context gives the same object. Nothing here generates it, so a new row needs a Guid from
		/// the caller, for example Guid.NewGuid().
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Skips both events when the same value is set again, so reassigning an unchanged
				// Id does not mark the object as modified.
				if ((this._Id != value))
				{
					// Changing is raised before the field is written, so a listener such as the
					// change tracker still sees the old value. Changed follows with the property
					// name once the new value is stored.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column. This setter still accepts null; only the
		/// database refuses it when the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance raises no events.
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sex", DbType="Bit NOT NULL")]
		public bool Sex
		{
			get
			{
				return this._Sex;
			}
			set
			{
				if ((this._Sex != value))
				{
					this.SendPropertyChanging();
					this._Sex = value;
					this.SendPropertyChanged("Sex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Height", DbType="Decimal(18,2) NOT NULL")]
		public decimal Height
		{
			get
			{
				return this._Height;
			}
			set
			{
				if ((this._Height != value))
				{
					this.SendPropertyChanging();
					this._Height = value;
					this.SendPropertyChanged("Height");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Weight", DbType="Decimal(18,2) NOT NULL")]
		public decimal Weight
		{
			get
			{
				return this._Weight;
			}
			set
			{
				if ((this._Weight != value))
				{
					this.SendPropertyChanging();
					this._Weight = value;
					this.SendPropertyChanged("Weight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BloodType", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string BloodType
		{
			get
			{
				return this._BloodType;
			}
			set
			{
				if ((this._BloodType != value))
				{
					this.SendPropertyChanging();
					this._BloodType = value;
					this.SendPropertyChanged("BloodType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BirthDate", DbType="DateTime NOT NULL")]
		public System.DateTime BirthDate
		{
			get
			{
				return this._BirthDate;
			}
			set
			{
				if ((this._BirthDate != value))
				{
					this.SendPropertyChanging();
					this._BirthDate = value;
					this.SendPropertyChanged("BirthDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Marriage", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string Marriage
		{
			get
			{
				return this._Marriage;
			}
			set
			{
				if ((this._Marriage != value))
				{
					this.SendPropertyChanging();
					this._Marriage = value;
					this.SendPropertyChanged("Marriage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nation", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string Nation
		{
			get
			{
				return this._Nation;
			}
			set
			{
				if ((this._Nation != value))
				{
					this.SendPropertyChanging();
					this._Nation = value;
					this.SendPropertyChanged("Nation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Polity", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string Polity
		{
			get
			{
				return this._Polity;
			}
			set
			{
				if ((this._Polity != value))
				{
					this.SendPropertyChanging();
					this._Polity = value;
					this.SendPropertyChanged("Polity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BirthPlace", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string BirthPlace
		{
			get
			{
				return this._BirthPlace;
			}
			set
			{
				if ((this._BirthPlace != value))
				{
					this.SendPropertyChanging();
					this._BirthPlace = value;
					this.SendPropertyChanged("BirthPlace");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDCard", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string IDCard
		{
			get
			{
				return this._IDCard;
			}
			set
			{
				if ((this._IDCard != value))
				{
					this.SendPropertyChanging();
					this._IDCard = value;
					this.SendPropertyChanged("IDCard");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DriverNo", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string DriverNo
		{
			get
			{
				return this._DriverNo;
			}
			set
			{
				if ((this._DriverNo != value))
				{
					this.SendPropertyChanging();
					this._DriverNo = value;
					this.SendPropertyChanged("DriverNo");
				}
			}
		}
		
		/// <summary>
		/// This column has neither NOT NULL nor CanBeNull=false, so a null Education is stored as
		/// NULL. The same holds for the other string columns declared this way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Education", DbType="NVarChar(256)")]
		public string Education
		{
			get
			{
				return this._Education;
			}
			set
			{
				if ((this._Education != value))
				{
					this.SendPropertyChanging();
					this._Education = value;
					this.SendPropertyChanged("Education");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GraduateSchool", DbType="NVarChar(256)")]
		public string GraduateSchool
		{
			get
			{
				return this._GraduateSchool;
			}
			set
			{
				if ((this._GraduateSchool != value))
				{
					this.SendPropertyChanging();
					this._GraduateSchool = value;
					this.SendPropertyChanged("GraduateSchool");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Profession", DbType="NVarChar(256)")]
		public string Profession
		{
			get
			{
				return this._Profession;
			}
			set
			{
				if ((this._Profession != value))
				{
					this.SendPropertyChanging();
					this._Profession = value;
					this.SendPropertyChanged("Profession");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignLanguage", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string ForeignLanguage
		{
			get
			{
				return this._ForeignLanguage;
			}
			set
			{
				if ((this._ForeignLanguage != value))
				{
					this.SendPropertyChanging();
					this._ForeignLanguage = value;
					this.SendPropertyChanged("ForeignLanguage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Computer", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string Computer
		{
			get
			{
				return this._Computer;
			}
			set
			{
				if ((this._Computer != value))
				{
					this.SendPropertyChanging();
					this._Computer = value;
					this.SendPropertyChanged("Computer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentAddress", DbType="NVarChar(256)")]
		public string CurrentAddress
		{
			get
			{
				return this._CurrentAddress;
			}
			set
			{
				if ((this._CurrentAddress != value))
				{
					this.SendPropertyChanging();
					this._CurrentAddress = value;
					this.SendPropertyChanged("CurrentAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HomeAddress", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string HomeAddress
		{
			get
			{
				return this._HomeAddress;
			}
			set
			{
				if ((this._HomeAddress != value))
				{
					this.SendPropertyChanging();
					this._HomeAddress = value;
					this.SendPropertyChanged("HomeAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArchivesAddress", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string ArchivesAddress
		{
			get
			{
				return this._ArchivesAddress;
			}
			set
			{
				if ((this._ArchivesAddress != value))
				{
					this.SendPropertyChanging();
					this._ArchivesAddress = value;
					this.SendPropertyChanged("ArchivesAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telephone", DbType="NVarChar(256)")]
		public string Telephone
		{
			get
			{
				return this._Telephone;
			}
			set
			{
				if ((this._Telephone != value))
				{
					this.SendPropertyChanging();
					this._Telephone = value;
					this.SendPropertyChanged("Telephone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MobilePhone", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string MobilePhone
		{
			get
			{
				return this._MobilePhone;
			}
			set
			{
				if ((this._MobilePhone != value))
				{
					this.SendPropertyChanging();
					this._MobilePhone = value;
					this.SendPropertyChanged("MobilePhone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HomePhone", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string HomePhone
		{
			get
			{
				return this._HomePhone;
			}
			set
			{
				if ((this._HomePhone != value))
				{
					this.SendPropertyChanging();
					this._HomePhone = value;
					this.SendPropertyChanged("HomePhone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMail", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string EMail
		{
			get
			{
				return this._EMail;
			}
			set
			{
				if ((this._EMail != value))
				{
					this.SendPropertyChanging();
					this._EMail = value;
					this.SendPropertyChanged("EMail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QQ", DbType="NVarChar(256)")]
		public string QQ
		{
			get
			{
				return this._QQ;
			}
			set
			{
				if ((this._QQ != value))
				{
					this.SendPropertyChanging();
					this._QQ = value;
					this.SendPropertyChanged("QQ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvailableDate", DbType="NVarChar(256)")]
		public string AvailableDate
		{
			get
			{
				return this._AvailableDate;
			}
			set
			{
				if ((this._AvailableDate != value))
				{
					this.SendPropertyChanging();
					this._AvailableDate = value;
					this.SendPropertyChanged("AvailableDate");
				}
			}
		}
		
		/// <summary>
		/// SQL Server cannot compare NText in a WHERE clause, so UpdateCheck.Never leaves this
		/// column out of the optimistic concurrency check on update. A concurrent edit to it alone
		/// is not detected.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Educationthrough", DbType="NText NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Educationthrough
		{
			get
			{
				return this._Educationthrough;
			}
			set
			{
				if ((this._Educationthrough != value))
				{
					this.SendPropertyChanging();
					this._Educationthrough = value;
					this.SendPropertyChanged("Educationthrough");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Trainingthrough", DbType="NText NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Trainingthrough
		{
			get
			{
				return this._Trainingthrough;
			}
			set
			{
				if ((this._Trainingthrough != value))
				{
					this.SendPropertyChanging();
					this._Trainingthrough = value;
					this.SendPropertyChanged("Trainingthrough");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Workthrough", DbType="NText NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Workthrough
		{
			get
			{
				return this._Workthrough;
			}
			set
			{
				if ((this._Workthrough != value))
				{
					this.SendPropertyChanging();
					this._Workthrough = value;
					this.SendPropertyChanged("Workthrough");
				}
			}
		}
		
		/// <summary>
		/// Image, like NText, is left out of the update conflict check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Photo", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Photo
		{
			get
			{
				return this._Photo;
			}
			set
			{
				if ((this._Photo != value))
				{
					this.SendPropertyChanging();
					this._Photo = value;
					this.SendPropertyChanged("Photo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifyDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifyDate
		{
			get
			{
				return this._ModifyDate;
			}
			set
			{
				// Lifted comparison on the nullable: null against null counts as equal and raises
				// nothing, while null against a date, or a date against null, counts as a change.
				if ((this._ModifyDate != value))
				{
					this.SendPropertyChanging();
					this._ModifyDate = value;
					this.SendPropertyChanged("ModifyDate");
				}
			}
		}
		
		/// <summary>
		/// The one NText column that allows NULL; like the others, it is excluded from conflict
		/// checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Describe", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Describe
		{
			get
			{
				return this._Describe;
			}
			set
			{
				if ((this._Describe != value))
				{
					this.SendPropertyChanging();
					this._Describe = value;
					this.SendPropertyChanged("Describe");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Workinglife", DbType="NVarChar(256)")]
		public string Workinglife
		{
			get
			{
				return this._Workinglife;
			}
			set
			{
				if ((this._Workinglife != value))
				{
					this.SendPropertyChanging();
					this._Workinglife = value;
					this.SendPropertyChanged("Workinglife");
				}
			}
		}
		
		/// <summary>
		/// Salary and WantSalary are free text, so no numeric range or format is checked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Salary", DbType="NVarChar(256)")]
		public string Salary
		{
			get
			{
				return this._Salary;
			}
			set
			{
				if ((this._Salary != value))
				{
					this.SendPropertyChanging();
					this._Salary = value;
					this.SendPropertyChanged("Salary");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Workkind", DbType="NVarChar(256)")]
		public string Workkind
		{
			get
			{
				return this._Workkind;
			}
			set
			{
				if ((this._Workkind != value))
				{
					this.SendPropertyChanging();
					this._Workkind = value;
					this.SendPropertyChanged("Workkind");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vocation", DbType="NVarChar(256)")]
		public string Vocation
		{
			get
			{
				return this._Vocation;
			}
			set
			{
				if ((this._Vocation != value))
				{
					this.SendPropertyChanging();
					this._Vocation = value;
					this.SendPropertyChanged("Vocation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Workplace", DbType="NVarChar(256)")]
		public string Workplace
		{
			get
			{
				return this._Workplace;
			}
			set
			{
				if ((this._Workplace != value))
				{
					this.SendPropertyChanging();
					this._Workplace = value;
					this.SendPropertyChanged("Workplace");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WantSalary", DbType="NVarChar(256)")]
		public string WantSalary
		{
			get
			{
				return this._WantSalary;
			}
			set
			{
				if ((this._WantSalary != value))
				{
					this.SendPropertyChanging();
					this._WantSalary = value;
					this.SendPropertyChanged("WantSalary");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WantFunction", DbType="NVarChar(256)")]
		public string WantFunction
		{
			get
			{
				return this._WantFunction;
			}
			set
			{
				if ((this._WantFunction != value))
				{
					this.SendPropertyChanging();
					this._WantFunction = value;
					this.SendPropertyChanged("WantFunction");
				}
			}
		}
		
		/// <summary>
		/// Raised by SendPropertyChanging; the DataContext subscribes to it for the objects it
		/// tracks.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging with the shared empty-name args, and does nothing when no
		/// handler is attached. It is virtual, so a subclass can add work around the notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this creates new args carrying the property name on each
		/// call. With no subscriber, nothing is raised.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
