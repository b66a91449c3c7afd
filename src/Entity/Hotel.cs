/*
 * Maps one row of the dbo.Hotel table to an object that LINQ to SQL can query, track and save, and
 * keeps its links to a hotel level, two users, photos and offer rows consistent on both sides.
 * Each column property raises PropertyChanging before a real change and PropertyChanged after it,
 * which is how change tracking and bound UI learn of edits. Each foreign-key column shares state
 * with its association property. Once the association reference is loaded or assigned, the key can
 * only change through the association, whose setter rewrites the key field itself. Child
 * collections call back into attach and detach methods that set or clear the child's back
 * reference.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace PelnoTec.Entity
{
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hotel")]
	public partial class Hotel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging raise in this class. The property name is empty, so
		/// handlers cannot tell which property is about to change, but no event args are allocated
		/// per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _HotelID;
		
		private string _HotelName_Unsed;
		
		/// <summary>
		/// Backing key for the HotelLevel association. It is written both by the HotelLevelID
		/// property and directly by the HotelLevel setter.
		/// </summary>
		private System.Nullable<int> _HotelLevelID;

		private System.Nullable<int> _CountryID;

		private System.Nullable<int> _CityID;

		private string _Map;
		
		private string _Photo;
		
		private System.Nullable<bool> _Show;
		
		private System.Nullable<long> _Views;
		
		/// <summary>
		/// Key for the User association (UserID_Add). _UserID_Edit plays the same role for User1.
		/// </summary>
		private System.Nullable<int> _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private System.Nullable<int> _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;
		
		/// <summary>
		/// Holds child rows whose HotelID equals this hotel's. The constructor creates it with
		/// callbacks, so adding or removing a child also sets or clears that child's Hotel
		/// reference.
		/// </summary>
		private EntitySet<HotelPhoto> _HotelPhotos;
		
		private EntitySet<OfferHotel> _OfferHotels;

		/// <summary>
		/// Holder for the parent level. Its HasLoadedOrAssignedValue flag decides whether
		/// HotelLevelID may still be set directly.
		/// </summary>
		private EntityRef<HotelLevel> _HotelLevel;
		
		/// <summary>
		/// _User and _User1 both hold a User. _User follows UserID_Add and User.Hotels, while
		/// _User1 follows UserID_Edit and User.Hotels1, so one user can be linked through both at
		/// once.
		/// </summary>
		private EntityRef<User> _User;

		private EntityRef<User> _User1;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// These partial hooks do nothing unless another part of this partial class implements
		/// them. Each Changing hook receives the new value before the field is written, and each
		/// Changed hook runs after PropertyChanged has been raised.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnHotelIDChanging(int value);
		partial void OnHotelIDChanged();
		partial void OnHotelName_UnsedChanging(string value);
		partial void OnHotelName_UnsedChanged();
		partial void OnHotelLevelIDChanging(System.Nullable<int> value);
		partial void OnHotelLevelIDChanged();
		partial void OnCountryIDChanging(System.Nullable<int> value);
		partial void OnCountryIDChanged();
		partial void OnCityIDChanging(System.Nullable<int> value);
		partial void OnCityIDChanged();
		partial void OnMapChanging(string value);
		partial void OnMapChanged();
		partial void OnPhotoChanging(string value);
		partial void OnPhotoChanged();
		partial void OnShowChanging(System.Nullable<bool> value);
		partial void OnShowChanged();
		partial void OnViewsChanging(System.Nullable<long> value);
		partial void OnViewsChanged();
		partial void OnUserID_AddChanging(System.Nullable<int> value);
		partial void OnUserID_AddChanged();
		partial void OnDate_AddChanging(System.Nullable<System.DateTime> value);
		partial void OnDate_AddChanged();
		partial void OnUserID_EditChanging(System.Nullable<int> value);
		partial void OnUserID_EditChanged();
		partial void OnDate_EditChanging(System.Nullable<System.DateTime> value);
		partial void OnDate_EditChanged();
		#endregion
		
		/// <summary>
		/// The collections are built before OnCreated runs, so an implementation of that hook can
		/// already use HotelPhotos and OfferHotels. The three EntityRefs start neither loaded nor
		/// assigned, which leaves the key setters unlocked.
		/// </summary>
		public Hotel()
		{
			this._HotelPhotos = new EntitySet<HotelPhoto>(new Action<HotelPhoto>(this.attach_HotelPhotos), new Action<HotelPhoto>(this.detach_HotelPhotos));
			this._OfferHotels = new EntitySet<OfferHotel>(new Action<OfferHotel>(this.attach_OfferHotels), new Action<OfferHotel>(this.detach_OfferHotels));
			this._HotelLevel = default(EntityRef<HotelLevel>);
			this._User = default(EntityRef<User>);
			this._User1 = default(EntityRef<User>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity primary key assigned by the database. AutoSync.OnInsert makes LINQ to SQL copy
		/// the generated value back into this property after an insert, so a new Hotel holds 0
		/// until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int HotelID
		{
			get
			{
				return this._HotelID;
			}
			set
			{
				// An equal value returns early, so reassigning the current value raises no events
				// and calls no hooks. Every column setter below follows the same order: Changing
				// hook, PropertyChanging, write, PropertyChanged, Changed hook.
				if ((this._HotelID != value))
				{
					this.OnHotelIDChanging(value);
					this.SendPropertyChanging();
					this._HotelID = value;
					this.SendPropertyChanged("HotelID");
					this.OnHotelIDChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never on this and every other non-key column keeps them out of the
		/// optimistic concurrency comparison when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelName_Unsed", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string HotelName_Unsed
		{
			get
			{
				return this._HotelName_Unsed;
			}
			set
			{
				if ((this._HotelName_Unsed != value))
				{
					this.OnHotelName_UnsedChanging(value);
					this.SendPropertyChanging();
					this._HotelName_Unsed = value;
					this.SendPropertyChanged("HotelName_Unsed");
					this.OnHotelName_UnsedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelLevelID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> HotelLevelID
		{
			get
			{
				return this._HotelLevelID;
			}
			set
			{
				// The comparison is on nullable ints: null to null counts as no change, while null
				// to 3 counts as a change.
				if ((this._HotelLevelID != value))
				{
					// Once the HotelLevel reference is loaded or assigned, changing the key alone
					// would leave it disagreeing with that object, so the setter throws
					// ForeignKeyReferenceAlreadyHasValueException. Assign HotelLevel instead.
					if (this._HotelLevel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnHotelLevelIDChanging(value);
					this.SendPropertyChanging();
					this._HotelLevelID = value;
					this.SendPropertyChanged("HotelLevelID");
					this.OnHotelLevelIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CountryID
		{
			get
			{
				return this._CountryID;
			}
			set
			{
				if ((this._CountryID != value))
				{
					this.OnCountryIDChanging(value);
					this.SendPropertyChanging();
					this._CountryID = value;
					this.SendPropertyChanged("CountryID");
					this.OnCountryIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CityID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CityID
		{
			get
			{
				return this._CityID;
			}
			set
			{
				if ((this._CityID != value))
				{
					this.OnCityIDChanging(value);
					this.SendPropertyChanging();
					this._CityID = value;
					this.SendPropertyChanged("CityID");
					this.OnCityIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Map", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Map
		{
			get
			{
				return this._Map;
			}
			set
			{
				if ((this._Map != value))
				{
					this.OnMapChanging(value);
					this.SendPropertyChanging();
					this._Map = value;
					this.SendPropertyChanged("Map");
					this.OnMapChanged();
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Show", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Show
		{
			get
			{
				return this._Show;
			}
			set
			{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Views", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> Views
		{
			get
			{
				return this._Views;
			}
			set
			{
				if ((this._Views != value))
				{
					this.OnViewsChanging(value);
					this.SendPropertyChanging();
					this._Views = value;
					this.SendPropertyChanged("Views");
					this.OnViewsChanged();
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
					// Same lock as HotelLevelID, tied here to the User reference. Once User is
					// loaded or assigned, set User instead.
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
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
					// Same lock, tied here to the User1 reference.
					if (this._User1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hotel_HotelPhoto", Storage="_HotelPhotos", ThisKey="HotelID", OtherKey="HotelID")]
		public EntitySet<HotelPhoto> HotelPhotos
		{
			get
			{
				return this._HotelPhotos;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than swapping the set
				// object, so the attach and detach callbacks registered in the constructor stay in
				// place.
				this._HotelPhotos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hotel_OfferHotel", Storage="_OfferHotels", ThisKey="HotelID", OtherKey="HotelID")]
		public EntitySet<OfferHotel> OfferHotels
		{
			get
			{
				return this._OfferHotels;
			}
			set
			{
				this._OfferHotels.Assign(value);
			}
		}

		/// <summary>
		/// IsForeignKey marks this side as the holder of the key: HotelLevelID matches the LevelID
		/// of the related HotelLevel.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelLevel_Hotel", Storage="_HotelLevel", ThisKey="HotelLevelID", OtherKey="LevelID", IsForeignKey=true)]
		public HotelLevel HotelLevel
		{
			get
			{
				return this._HotelLevel.Entity;
			}
			set
			{
				HotelLevel previousValue = this._HotelLevel.Entity;
				// The second condition lets the first assignment run even when old and new are
				// both null. For example, setting HotelLevel = null on a new Hotel still marks the
				// reference as assigned and sets HotelLevelID to null.
				if (((previousValue != value) 
							|| (this._HotelLevel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. When Remove leads to
						// HotelLevel.detach_Hotels, which sets this.HotelLevel = null, the
						// re-entrant call finds previous null equal to value null with the
						// reference assigned, and does nothing.
						this._HotelLevel.Entity = null;
						previousValue.Hotels.Remove(this);
					}
					// The reference is set before Add for the same reason. Add leads to
					// attach_Hotels, which assigns this same level again, and the guard above sees
					// previousValue equal to value and returns, so the two sides do not recurse.
					this._HotelLevel.Entity = value;
					if ((value != null))
					{
						value.Hotels.Add(this);
						// The key field is written directly, which bypasses the HotelLevelID
						// setter's lock, hooks and events; only "HotelLevel" is reported. A level
						// whose LevelID is 4 leaves HotelLevelID at 4.
						this._HotelLevelID = value.LevelID;
					}
					else
					{
						// Clearing the level sets the key to null, not 0.
						this._HotelLevelID = default(Nullable<int>);
					}
					this.SendPropertyChanged("HotelLevel");
				}
			}
		}
		
		/// <summary>
		/// Links the user named by UserID_Add, and keeps this hotel in that user's Hotels
		/// collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_Hotel", Storage="_User", ThisKey="UserID_Add", OtherKey="UserID", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				User previousValue = this._User.Entity;
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The same clear-before-remove and set-before-add order as HotelLevel
						// keeps the collection callbacks from recursing.
						this._User.Entity = null;
						previousValue.Hotels.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.Hotels.Add(this);
						this._UserID_Add = value.UserID;
					}
					else
					{
						this._UserID_Add = default(Nullable<int>);
					}
					this.SendPropertyChanged("User");
				}
			}
		}
		
		/// <summary>
		/// Links the user named by UserID_Edit through that user's Hotels1 collection, which is
		/// kept apart from User and Hotels.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_Hotel1", Storage="_User1", ThisKey="UserID_Edit", OtherKey="UserID", IsForeignKey=true)]
		public User User1
		{
			get
			{
				return this._User1.Entity;
			}
			set
			{
				User previousValue = this._User1.Entity;
				if (((previousValue != value) 
							|| (this._User1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._User1.Entity = null;
						previousValue.Hotels1.Remove(this);
					}
					this._User1.Entity = value;
					if ((value != null))
					{
						value.Hotels1.Add(this);
						this._UserID_Edit = value.UserID;
					}
					else
					{
						this._UserID_Edit = default(Nullable<int>);
					}
					this.SendPropertyChanged("User1");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before every change, including association and collection changes, always with
		/// the shared empty args. A change tracker listening here can record the entity's state
		/// before the write.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args for each raise, carrying the property or association name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a photo is added to HotelPhotos: it raises PropertyChanging on this hotel and
		/// points the photo's Hotel reference here.
		/// </summary>
		private void attach_HotelPhotos(HotelPhoto entity)
		{
			this.SendPropertyChanging();
			entity.Hotel = this;
		}
		
		/// <summary>
		/// Runs when a photo is removed from HotelPhotos, and clears the photo's Hotel reference.
		/// </summary>
		private void detach_HotelPhotos(HotelPhoto entity)
		{
			this.SendPropertyChanging();
			entity.Hotel = null;
		}
		
		/// <summary>
		/// Same pattern for OfferHotels: adding a row points its Hotel here, and removing it clears
		/// that reference.
		/// </summary>
		private void attach_OfferHotels(OfferHotel entity)
		{
			this.SendPropertyChanging();
			entity.Hotel = this;
		}
		
		private void detach_OfferHotels(OfferHotel entity)
		{
			this.SendPropertyChanging();
			entity.Hotel = null;
		}
	}
}
