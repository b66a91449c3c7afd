/*
 * Maps rows of the dbo.FlightCompany table to objects for LINQ to SQL and keeps a link to the
 * Offer rows that share its FlightCompanyID. Each column setter compares the new value with the
 * stored one and, only when they differ, runs the matching partial Changing hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged with the property name and then runs
 * the Changed hook. A DataContext listening to these events can tell which objects must be written
 * back. The Offers collection calls attach_Offers and detach_Offers, so adding or removing an
 * Offer also sets or clears that Offer's FlightCompany reference.
 */
namespace PelnoTec.Entity {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;


    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FlightCompany")]
    public partial class FlightCompany : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared args object with an empty property name is reused for every PropertyChanging
        /// event, so no allocation happens per change; listeners learn only that this object is
        /// about to change, not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _FlightCompanyID;
        private string _Name_Unsed;
        private System.Nullable<bool> _Show;
        private System.Nullable<int> _Sort;
        private System.Nullable<int> _UserID_Add;
        private System.Nullable<System.DateTime> _Date_Add;
        private System.Nullable<int> _UserID_Edit;
        private System.Nullable<System.DateTime> _Date_Edit;
        /// <summary>
        /// Created in the constructor, so this collection is never null for an instance built
        /// through it.
        /// </summary>
        private EntitySet<Offer> _Offers;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Partial hooks with no body anywhere in the class are dropped by the language together
        /// with their calls, so each setter costs nothing extra unless another part implements
        /// them.
        /// </summary>
        partial void OnCreated();
        partial void OnFlightCompanyIDChanging(int value);
        partial void OnFlightCompanyIDChanged();
        /// <summary>
        /// These are the hooks the Name_Unsed setter calls; no property named Name exists in this
        /// class.
        /// </summary>
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        partial void OnShowChanging(System.Nullable<bool> value);
        partial void OnShowChanged();
        partial void OnSortChanging(System.Nullable<int> value);
        partial void OnSortChanged();
        partial void OnUserID_AddChanging(System.Nullable<int> value);
        partial void OnUserID_AddChanged();
        partial void OnDate_AddChanging(System.Nullable<System.DateTime> value);
        partial void OnDate_AddChanged();
        partial void OnUserID_EditChanging(System.Nullable<int> value);
        partial void OnUserID_EditChanged();
        partial void OnDate_EditChanging(System.Nullable<System.DateTime> value);
        partial void OnDate_EditChanged();
        #endregion
        
        public FlightCompany() {
            // The callbacks are wired before OnCreated runs, so an OnCreated implementation that
            // adds offers already gets them attached to this object.
            this._Offers = new EntitySet<Offer>(new Action<Offer>(this.attach_Offers), new Action<Offer>(this.detach_Offers));
            OnCreated();
        }
        
        /// <summary>
        /// Identity primary key: the database assigns the value on insert, and AutoSync.OnInsert
        /// copies it back into this property after the insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlightCompanyID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int FlightCompanyID {
            get {
                return this._FlightCompanyID;
            }
            set {
                // Equal values return early, so assigning the current value raises no events and
                // runs no hooks.
                if ((this._FlightCompanyID != value)) {
                    this.OnFlightCompanyIDChanging(value);
                    // PropertyChanging fires while the old value is still in the field, which lets
                    // a tracker record the original before it is overwritten.
                    this.SendPropertyChanging();
                    this._FlightCompanyID = value;
                    this.SendPropertyChanged("FlightCompanyID");
                    this.OnFlightCompanyIDChanged();
                }
            }
        }
        
        /// <summary>
        /// UpdateCheck.Never leaves this column out of the concurrency check on update; every
        /// non-key column below uses the same setting.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name_Unsed", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        public string Name_Unsed {
            get {
                return this._Name_Unsed;
            }
            set {
                // Strings compare by value here, so null to an empty string counts as a change,
                // while assigning an equal string does not.
                if ((this._Name_Unsed != value)) {
                    this.OnNameChanging(value);
                    this.SendPropertyChanging();
                    this._Name_Unsed = value;
                    this.SendPropertyChanged("Name_Unsed");
                    this.OnNameChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Show", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<bool> Show {
            get {
                return this._Show;
            }
            set {
                // Lifted comparison treats null as distinct from false, so null to false raises
                // events but null to null does not.
                if ((this._Show != value)) {
                    this.OnShowChanging(value);
                    this.SendPropertyChanging();
                    this._Show = value;
                    this.SendPropertyChanged("Show");
                    this.OnShowChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sort", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> Sort {
            get {
                return this._Sort;
            }
            set {
                if ((this._Sort != value)) {
                    this.OnSortChanging(value);
                    this.SendPropertyChanging();
                    this._Sort = value;
                    this.SendPropertyChanged("Sort");
                    this.OnSortChanged();
                }
            }
        }
        
        /// <summary>
        /// No code in this class fills the user and date columns; callers must set them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID_Add", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> UserID_Add {
            get {
                return this._UserID_Add;
            }
            set {
                if ((this._UserID_Add != value)) {
                    this.OnUserID_AddChanging(value);
                    this.SendPropertyChanging();
                    this._UserID_Add = value;
                    this.SendPropertyChanged("UserID_Add");
                    this.OnUserID_AddChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date_Add", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<System.DateTime> Date_Add {
            get {
                return this._Date_Add;
            }
            set {
                if ((this._Date_Add != value)) {
                    this.OnDate_AddChanging(value);
                    this.SendPropertyChanging();
                    this._Date_Add = value;
                    this.SendPropertyChanged("Date_Add");
                    this.OnDate_AddChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID_Edit", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> UserID_Edit {
            get {
                return this._UserID_Edit;
            }
            set {
                if ((this._UserID_Edit != value)) {
                    this.OnUserID_EditChanging(value);
                    this.SendPropertyChanging();
                    this._UserID_Edit = value;
                    this.SendPropertyChanged("UserID_Edit");
                    this.OnUserID_EditChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date_Edit", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<System.DateTime> Date_Edit {
            get {
                return this._Date_Edit;
            }
            set {
                if ((this._Date_Edit != value)) {
                    this.OnDate_EditChanging(value);
                    this.SendPropertyChanging();
                    this._Date_Edit = value;
                    this.SendPropertyChanged("Date_Edit");
                    this.OnDate_EditChanged();
                }
            }
        }
        
        /// <summary>
        /// Links offers whose FlightCompanyID equals this entity's FlightCompanyID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FlightCompany_Offer", Storage="_Offers", ThisKey="FlightCompanyID", OtherKey="FlightCompanyID")]
        public EntitySet<Offer> Offers {
            get {
                return this._Offers;
            }
            set {
                // Assign replaces the contents of the existing set rather than the set itself, so
                // the attach and detach callbacks stay wired and run for each Offer that leaves or
                // joins.
                this._Offers.Assign(value);
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging() {
            // Copying nothing and checking for null means an entity with no subscribers raises no
            // event and does not throw.
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                // A new args object is built per call because, unlike the changing event, it
                // carries the property name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        private void attach_Offers(Offer entity) {
            // This object is reported as changing before the relationship is altered, keeping the
            // same order as the column setters.
            this.SendPropertyChanging();
            // Pointing the Offer back at this company keeps both sides of the association
            // consistent when an Offer is added to Offers.
            entity.FlightCompany = this;
        }
        
        private void detach_Offers(Offer entity) {
            this.SendPropertyChanging();
            // Clearing the back reference is the removal counterpart of attach_Offers.
            entity.FlightCompany = null;
        }
    }
}
