/*
 * Maps one row of the dbo.zalrovia_CMS_Page_Setting table to an object that LINQ to SQL can query
 * and track. Each row is keyed by the pair PageID and Version, and holds an NText settings
 * payload, a site id and an author id. PageID and AuthorID are foreign keys kept in step with the
 * oxite_CMS_Page and oxite_User references. Those reference setters also add this object to, or
 * remove it from, the other side's zalrovia_CMS_Page_Setting collection. Every setter that changes
 * a value raises PropertyChanging before the write and PropertyChanged after it, which is how a
 * tracking context notices edits.
 */
namespace CalmeVia.CMS.Repositories.SqlServer {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.zalrovia_CMS_Page_Setting")]
    public class zalrovia_CMS_Page_Setting : INotifyPropertyChanging, INotifyPropertyChanged {

        /// <summary>
        /// One shared instance with an empty name is sent for every PropertyChanging, so listeners
        /// learn that the object is about to change but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Guid _SiteID;

        private System.Guid _PageID;

        private string _Version;

        private string _SettingData;

        private System.Guid _AuthorID;
        
        /// <summary>
        /// Starts neither loaded nor assigned, which is what lets PageID be written directly until
        /// this reference is touched.
        /// </summary>
        private EntityRef<oxite_CMS_Page> _oxite_CMS_Page;

        private EntityRef<oxite_User> _oxite_User;
    
        public zalrovia_CMS_Page_Setting() {
            this._oxite_CMS_Page = default(EntityRef<oxite_CMS_Page>);
            this._oxite_User = default(EntityRef<oxite_User>);
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteID", DbType="UniqueIdentifier NOT NULL")]
        public System.Guid SiteID {
            get {
                return this._SiteID;
            }
            set {
                // The equality check means that assigning the current value raises no events and
                // marks nothing as changed.
                if ((this._SiteID != value)) {
                    this.SendPropertyChanging();
                    this._SiteID = value;
                    this.SendPropertyChanged("SiteID");
                }
            }
        }

        /// <summary>
        /// Together with Version this forms the composite key, so one page can have several setting
        /// rows that differ only by Version.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
        public System.Guid PageID {
            get {
                return this._PageID;
            }
            set {
                if ((this._PageID != value)) {
                    // Once the page reference is loaded or assigned, the id must change through
                    // oxite_CMS_Page so the id and the object cannot disagree; a direct write
                    // throws instead.
                    if (this._oxite_CMS_Page.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PageID = value;
                    this.SendPropertyChanged("PageID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Version", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string Version {
            get {
                return this._Version;
            }
            set {
                // String != compares contents, so reassigning an equal string is a no-op.
                if ((this._Version != value)) {
                    this.SendPropertyChanging();
                    this._Version = value;
                    this.SendPropertyChanged("Version");
                }
            }
        }

        /// <summary>
        /// UpdateCheck.Never leaves this NText column out of the optimistic concurrency comparison
        /// when the row is updated.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingData", DbType="NText NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string SettingData {
            get {
                return this._SettingData;
            }
            set {
                if ((this._SettingData != value)) {
                    this.SendPropertyChanging();
                    this._SettingData = value;
                    this.SendPropertyChanged("SettingData");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuthorID", DbType="UniqueIdentifier NOT NULL")]
        public System.Guid AuthorID {
            get {
                return this._AuthorID;
            }
            set {
                if ((this._AuthorID != value)) {
                    // Same guard as PageID: after oxite_User is loaded or assigned, AuthorID can
                    // only change through that reference.
                    if (this._oxite_User.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._AuthorID = value;
                    this.SendPropertyChanged("AuthorID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_CMS_Page_zalrovia_CMS_Page_Setting", Storage="_oxite_CMS_Page", ThisKey="PageID", IsForeignKey=true)]
        public oxite_CMS_Page oxite_CMS_Page {
            get {
                return this._oxite_CMS_Page.Entity;
            }
            set {
                oxite_CMS_Page previousValue = this._oxite_CMS_Page.Entity;
                // The second condition lets a first assignment run even when the value equals the
                // current Entity, for example null on a new object, so the reference becomes
                // marked as assigned.
                if (((previousValue != value) 
                            || (this._oxite_CMS_Page.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    // Clearing Entity before calling Remove on the old page keeps that page's
                    // collection from still listing this setting.
                    if ((previousValue != null)) {
                        this._oxite_CMS_Page.Entity = null;
                        previousValue.zalrovia_CMS_Page_Setting.Remove(this);
                    }
                    this._oxite_CMS_Page.Entity = value;
                    if ((value != null)) {
                        value.zalrovia_CMS_Page_Setting.Add(this);
                        // The key is copied from the page, so assigning a page whose PageID is X
                        // sets PageID to X; assigning null resets it to Guid.Empty.
                        this._PageID = value.PageID;
                    }
                    else {
                        this._PageID = default(System.Guid);
                    }
                    this.SendPropertyChanged("oxite_CMS_Page");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="oxite_User_zalrovia_CMS_Page_Setting", Storage="_oxite_User", ThisKey="AuthorID", IsForeignKey=true)]
        public oxite_User oxite_User {
            get {
                return this._oxite_User.Entity;
            }
            set {
                oxite_User previousValue = this._oxite_User.Entity;
                if (((previousValue != value) 
                            || (this._oxite_User.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._oxite_User.Entity = null;
                        previousValue.zalrovia_CMS_Page_Setting.Remove(this);
                    }
                    this._oxite_User.Entity = value;
                    if ((value != null)) {
                        value.zalrovia_CMS_Page_Setting.Add(this);
                        // Mirrors the page case: AuthorID takes the user's UserID, or Guid.Empty
                        // when the user is cleared.
                        this._AuthorID = value.UserID;
                    }
                    else {
                        this._AuthorID = default(System.Guid);
                    }
                    this.SendPropertyChanged("oxite_User");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raised before a field is written, so a subscriber sees the old value still in place;
        /// nothing happens when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                // A new args object per call carries the property name, unlike the shared args
                // used for PropertyChanging.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
