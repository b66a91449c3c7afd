/*
 * Maps rows of the dbo.OfferPhoto table to objects through LINQ to SQL and reports every change to
 * listeners. Each scalar setter follows the same order: it compares the new value with the stored
 * one, calls a partial Changing hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged with the property name, and then calls a partial Changed hook. The Offer
 * association keeps OfferID and the parent's OfferPhotos collection in step with the referenced
 * Offer. Once that reference is loaded or assigned, OfferID can only change through Offer.
 */
namespace PelnoTec.Entity {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OfferPhoto")]
	public partial class OfferPhoto : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// listeners learn that something is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _OfferPhotoID;
		
		private int _OfferID;
		
		private string _Photo;
		
		private string _Title;
		
		private System.Nullable<bool> _Show;
		
		private System.Nullable<int> _Sort;
		
		private string _Domain;
		
		private System.Nullable<int> _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private System.Nullable<int> _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;
		
		/// <summary>
		/// Holds the parent Offer, and HasLoadedOrAssignedValue reports whether it has been loaded
		/// or set; the OfferID and Offer setters both test that flag.
		/// </summary>
		private EntityRef<Offer> _Offer;

    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hooks that another part of this partial class may implement; a hook with no
    /// implementation has no effect when called.
    /// </summary>
    partial void OnCreated();
    partial void OnOfferPhotoIDChanging(int value);
    partial void OnOfferPhotoIDChanged();
    partial void OnOfferIDChanging(int value);
    partial void OnOfferIDChanged();
    partial void OnPhotoChanging(string value);
    partial void OnPhotoChanged();
    partial void OnTitleChanging(string value);
    partial void OnTitleChanged();
    partial void OnShowChanging(System.Nullable<bool> value);
    partial void OnShowChanged();
    partial void OnSortChanging(System.Nullable<int> value);
    partial void OnSortChanged();
    partial void OnDomainChanging(string value);
    partial void OnDomainChanged();
    partial void OnUserID_AddChanging(System.Nullable<int> value);
    partial void OnUserID_AddChanged();
    partial void OnDate_AddChanging(System.Nullable<System.DateTime> value);
    partial void OnDate_AddChanged();
    partial void OnUserID_EditChanging(System.Nullable<int> value);
    partial void OnUserID_EditChanged();
    partial void OnDate_EditChanging(System.Nullable<System.DateTime> value);
    partial void OnDate_EditChanged();
    #endregion
		
		public OfferPhoto()
		{
			// The association starts empty, so HasLoadedOrAssignedValue is false and OfferID can
			// still be set directly until Offer is read or assigned.
			this._Offer = default(EntityRef<Offer>);
			OnCreated();
		}
		
		/// <summary>
		/// The database generates the identity key, and AutoSync.OnInsert reads the new value back
		/// into this field after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferPhotoID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int OfferPhotoID
		{
			get
			{
				return this._OfferPhotoID;
			}
			set
			{
				// Assigning the value already stored raises no events and calls no hooks.
				if ((this._OfferPhotoID != value))
				{
					this.OnOfferPhotoIDChanging(value);
					this.SendPropertyChanging();
					this._OfferPhotoID = value;
					this.SendPropertyChanged("OfferPhotoID");
					this.OnOfferPhotoIDChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this column, like the others marked the same way, out of the
		/// optimistic concurrency comparison when updates are sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int OfferID
		{
			get
			{
				return this._OfferID;
			}
			set
			{
				if ((this._OfferID != value))
				{
					// A loaded or assigned Offer owns the foreign key, so a direct change here
					// would contradict it; reassign Offer instead.
					if (this._Offer.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOfferIDChanging(value);
					this.SendPropertyChanging();
					this._OfferID = value;
					this.SendPropertyChanged("OfferID");
					this.OnOfferIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does not check length, so a string longer than 50 characters is accepted
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Photo", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Photo
		{
			get
			{
				return this._Photo;
			}
			set
			{
				if ((this._Photo != value))
				{
					this.OnPhotoChanging(value);
					this.SendPropertyChanging();
					this._Photo = value;
					this.SendPropertyChanged("Photo");
					this.OnPhotoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnTitleChanging(value);
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
					this.OnTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Show", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Show
		{
			get
			{
				return this._Show;
			}
			set
			{
				// Nullable comparison treats null and false as different, so changing null to
				// false raises both events.
				if ((this._Show != value))
				{
					this.OnShowChanging(value);
					this.SendPropertyChanging();
					this._Show = value;
					this.SendPropertyChanged("Show");
					this.OnShowChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sort", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Sort
		{
			get
			{
				return this._Sort;
			}
			set
			{
				if ((this._Sort != value))
				{
					this.OnSortChanging(value);
					this.SendPropertyChanging();
					this._Sort = value;
					this.SendPropertyChanged("Sort");
					this.OnSortChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Domain", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Domain
		{
			get
			{
				return this._Domain;
			}
			set
			{
				if ((this._Domain != value))
				{
					this.OnDomainChanging(value);
					this.SendPropertyChanging();
					this._Domain = value;
					this.SendPropertyChanged("Domain");
					this.OnDomainChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID_Add", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> UserID_Add
		{
			get
			{
				return this._UserID_Add;
			}
			set
			{
				if ((this._UserID_Add != value))
				{
					this.OnUserID_AddChanging(value);
					this.SendPropertyChanging();
					this._UserID_Add = value;
					this.SendPropertyChanged("UserID_Add");
					this.OnUserID_AddChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date_Add", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> Date_Add
		{
			get
			{
				return this._Date_Add;
			}
			set
			{
				if ((this._Date_Add != value))
				{
					this.OnDate_AddChanging(value);
					this.SendPropertyChanging();
					this._Date_Add = value;
					this.SendPropertyChanged("Date_Add");
					this.OnDate_AddChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID_Edit", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> UserID_Edit
		{
			get
			{
				return this._UserID_Edit;
			}
			set
			{
				if ((this._UserID_Edit != value))
				{
					this.OnUserID_EditChanging(value);
					this.SendPropertyChanging();
					this._UserID_Edit = value;
					this.SendPropertyChanged("UserID_Edit");
					this.OnUserID_EditChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date_Edit", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> Date_Edit
		{
			get
			{
				return this._Date_Edit;
			}
			set
			{
				if ((this._Date_Edit != value))
				{
					this.OnDate_EditChanging(value);
					this.SendPropertyChanging();
					this._Date_Edit = value;
					this.SendPropertyChanged("Date_Edit");
					this.OnDate_EditChanged();
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting Offer to null marks this photo for deletion instead of
		/// leaving an orphan row, matching the cascade rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Offer_OfferPhoto", Storage="_Offer", ThisKey="OfferID", OtherKey="OfferID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Offer Offer
		{
			get
			{
				return this._Offer.Entity;
			}
			set
			{
				Offer previousValue = this._Offer.Entity;
				// The block also runs when the reference has never been loaded or assigned, even
				// if the new value equals the current one, so that the first assignment of null is
				// still recorded.
				if (((previousValue != value) 
							|| (this._Offer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The stored reference is cleared before this photo is removed from the
						// old Offer's collection, so the reference is already null during that
						// call.
						this._Offer.Entity = null;
						previousValue.OfferPhotos.Remove(this);
					}
					this._Offer.Entity = value;
					if ((value != null))
					{
						value.OfferPhotos.Add(this);
						// The backing field is written directly because the OfferID setter would
						// throw once _Offer holds a value, and no "OfferID" notification is
						// raised. For example, moving from an Offer with ID 5 to one with ID 9
						// removes the photo from the first collection, adds it to the second, and
						// sets _OfferID to 9.
						this._OfferID = value.OfferID;
					}
					else
					{
						// Clearing the association resets the key to 0 rather than keeping the old
						// parent's ID.
						this._OfferID = default(int);
					}
					this.SendPropertyChanged("Offer");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// Listeners are optional, so the event is raised only when at least one handler is
			// attached.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new argument object is created on each call because each event must carry the
				// name of the property that changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
