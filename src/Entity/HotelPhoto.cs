/*
 * Maps one row of the dbo.HotelPhoto table to an object that LINQ to SQL can load, track and save,
 * and ties it to its owning Hotel. Every column setter acts only on a real change and then runs,
 * in order, the partial Changing hook, PropertyChanging, the field write, PropertyChanged and the
 * partial Changed hook. HotelID and the Hotel reference share state: the Hotel setter copies the
 * key in, and once a Hotel is loaded or assigned, the key can no longer be set directly.
 */
namespace PelnoTec.Entity
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HotelPhoto")]
	public partial class HotelPhoto : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args object is reused for every PropertyChanging event, so a set allocates nothing
		/// for it; it carries the same name whatever property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _HotelPhotoID;
		
		private int _HotelID;
		
		private string _PhotoURL;
		
		private System.Nullable<int> _Sort;
		
		private System.Nullable<bool> _Show;
		
		private System.Nullable<int> _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private System.Nullable<int> _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;

		/// <summary>
		/// Holds the parent Hotel; the Hotel setter keeps _HotelID in step with it by writing that
		/// field directly.
		/// </summary>
		private EntityRef<Hotel> _Hotel;

	#region Extensibility Method Definitions
		/// <summary>
		/// A partial method that no other part of this class implements has its calls dropped by
		/// the language, so these hooks cost nothing unless implemented.
		/// </summary>
		partial void OnCreated();
		partial void OnHotelPhotoIDChanging(int value);
		partial void OnHotelPhotoIDChanged();
		partial void OnHotelIDChanging(int value);
		partial void OnHotelIDChanged();
		partial void OnPhotoURLChanging(string value);
		partial void OnPhotoURLChanged();
		partial void OnSortChanging(System.Nullable<int> value);
		partial void OnSortChanged();
		partial void OnShowChanging(System.Nullable<bool> value);
		partial void OnShowChanged();
		partial void OnUserID_AddChanging(System.Nullable<int> value);
		partial void OnUserID_AddChanged();
		partial void OnDate_AddChanging(System.Nullable<System.DateTime> value);
		partial void OnDate_AddChanged();
		partial void OnUserID_EditChanging(System.Nullable<int> value);
		partial void OnUserID_EditChanged();
		partial void OnDate_EditChanging(System.Nullable<System.DateTime> value);
		partial void OnDate_EditChanged();
		partial void OnHotelChanging(Hotel value);
		partial void OnHotelChanged();
	#endregion

		public HotelPhoto()
		{
			// The empty reference is neither loaded nor assigned, so HotelID can still be set
			// directly on a new photo; OnCreated runs last so an implementation sees this field
			// ready.
			this._Hotel = default(EntityRef<Hotel>);
			OnCreated();
		}

		/// <summary>
		/// The database assigns this identity on insert and AutoSync copies it back, so a new photo
		/// reads 0 here until it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelPhotoID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int HotelPhotoID
		{
			get
			{
				return this._HotelPhotoID;
			}
			set
			{
				if ((this._HotelPhotoID != value))
				{
					this.OnHotelPhotoIDChanging(value);
					// Raised before the field is written, so a listener can still read the old
					// value.
					this.SendPropertyChanging();
					this._HotelPhotoID = value;
					this.SendPropertyChanged("HotelPhotoID");
					this.OnHotelPhotoIDChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency check; every
		/// non-key column of this table is mapped the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int HotelID
		{
			get
			{
				return this._HotelID;
			}
			set
			{
				if ((this._HotelID != value))
				{
					// Changing the key while a Hotel is loaded or assigned would leave the two out
					// of step, so this throws; move a photo by assigning Hotel instead.
					if (this._Hotel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnHotelIDChanging(value);
					this.SendPropertyChanging();
					this._HotelID = value;
					this.SendPropertyChanged("HotelID");
					this.OnHotelIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhotoURL", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string PhotoURL
		{
			get
			{
				return this._PhotoURL;
			}
			set
			{
				if ((this._PhotoURL != value))
				{
					this.OnPhotoURLChanging(value);
					this.SendPropertyChanging();
					this._PhotoURL = value;
					this.SendPropertyChanged("PhotoURL");
					this.OnPhotoURLChanged();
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
				// The lifted != treats two nulls as equal and null against a value as different:
				// null to 3 fires the events, null to null does not.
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hotel_HotelPhoto", Storage="_Hotel", ThisKey="HotelID", OtherKey="HotelID", IsForeignKey=true)]
		public Hotel Hotel
		{
			get
			{
				return this._Hotel.Entity;
			}
			set
			{
				Hotel previousValue = this._Hotel.Entity;
				// Also runs for the same value while nothing is loaded or assigned, so a first
				// assignment of null still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Hotel.HasLoadedOrAssignedValue == false)))
				{
					this.OnHotelChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old hotel's collection, so a
						// call back into this setter during the Remove finds no change and
						// returns.
						this._Hotel.Entity = null;
						previousValue.HotelPhotos.Remove(this);
					}
					this._Hotel.Entity = value;
					if ((value != null))
					{
						value.HotelPhotos.Add(this);
						// Written to the field, not through HotelID, because that setter would now
						// throw; for a hotel with HotelID 7 this photo's key becomes 7, and only
						// the Hotel change is announced.
						this._HotelID = value.HotelID;
					}
					else
					{
						// Clearing the hotel resets the key to 0.
						this._HotelID = default(int);
					}
					this.SendPropertyChanged("Hotel");
					this.OnHotelChanged();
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
