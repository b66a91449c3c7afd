/*
 * Maps one dbo.OfferHotel row for LINQ to SQL, linking an offer to a hotel with optional plan,
 * period, meal, visibility, sort order and add/edit audit columns. Each property setter compares
 * old and new values and, only on a real change, raises PropertyChanging before writing the field
 * and PropertyChanged after, which is how LINQ to SQL change tracking learns of edits. The raw
 * OfferID and HotelID keys and the Offer and Hotel references describe the same links. The
 * reference setters keep both ends in step, and the key setters refuse changes once the reference
 * is loaded or assigned.
 */
#pragma warning disable 1591
namespace PelnoTec.Entity
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OfferHotel")]
	public class OfferHotel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name, because SendPropertyChanging never
		/// names the property; this avoids allocating new arguments on every change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		#region Event definitions

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called before the field is overwritten so a listener can still capture the original
		/// values; the null check skips the call when nothing is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion

		/// <summary>
		/// These fields are the Storage targets named in the Column attributes, so LINQ to SQL
		/// fills them directly when loading rows, with no change notifications.
		/// </summary>
		private int _OfferHotelID;
		private int _OfferID;
		private int _HotelID;
		private System.Nullable<int> _PlanID;
		private System.Nullable<int> _PeriodID;
		private System.Nullable<int> _MealID;
		private System.Nullable<bool> _Show;
		private System.Nullable<int> _Sort;
		private System.Nullable<int> _UserID_Add;
		private System.Nullable<System.DateTime> _Date_Add;
		private System.Nullable<int> _UserID_Edit;
		private System.Nullable<System.DateTime> _Date_Edit;
		/// <summary>
		/// EntityRef holds the related object, loaded on demand or assigned in code; its
		/// HasLoadedOrAssignedValue flag guards the key setters below.
		/// </summary>
		private EntityRef<Hotel> _Hotel;
		private EntityRef<Offer> _Offer;

		public OfferHotel()
		{
			this._Hotel = default(EntityRef<Hotel>);
			this._Offer = default(EntityRef<Offer>);
		}

		/// <summary>
		/// Identity primary key: the database generates it, and AutoSync.OnInsert reads the new
		/// value back into this field after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferHotelID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int OfferHotelID
		{
			get
			{
				return this._OfferHotelID;
			}
			set
			{
				if ((this._OfferHotelID != value))
				{
					this.SendPropertyChanging();
					this._OfferHotelID = value;
					this.SendPropertyChanged("OfferHotelID");
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never keeps this column out of the optimistic concurrency check on updates.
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
					// Once Offer is loaded or assigned, a new raw OfferID would disagree with the
					// referenced object, so the link must be changed through the Offer property.
					if (this._Offer.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OfferID = value;
					this.SendPropertyChanged("OfferID");
				}
			}
		}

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
					// Same guard as OfferID: change the hotel through the Hotel property once it
					// is loaded or assigned.
					if (this._Hotel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._HotelID = value;
					this.SendPropertyChanged("HotelID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PlanID
		{
			get
			{
				return this._PlanID;
			}
			set
			{
				// Lifted nullable comparison: null to null counts as equal and sends nothing,
				// while null to 5 counts as a change.
				if ((this._PlanID != value))
				{
					this.SendPropertyChanging();
					this._PlanID = value;
					this.SendPropertyChanged("PlanID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PeriodID
		{
			get
			{
				return this._PeriodID;
			}
			set
			{
				if ((this._PeriodID != value))
				{
					this.SendPropertyChanging();
					this._PeriodID = value;
					this.SendPropertyChanged("PeriodID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MealID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MealID
		{
			get
			{
				return this._MealID;
			}
			set
			{
				if ((this._MealID != value))
				{
					this.SendPropertyChanging();
					this._MealID = value;
					this.SendPropertyChanged("MealID");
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
					this.SendPropertyChanging();
					this._Show = value;
					this.SendPropertyChanged("Show");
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
					this.SendPropertyChanging();
					this._Sort = value;
					this.SendPropertyChanged("Sort");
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
					this.SendPropertyChanging();
					this._UserID_Add = value;
					this.SendPropertyChanged("UserID_Add");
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
					this.SendPropertyChanging();
					this._Date_Add = value;
					this.SendPropertyChanged("Date_Add");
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
					this.SendPropertyChanging();
					this._UserID_Edit = value;
					this.SendPropertyChanged("UserID_Edit");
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
					this.SendPropertyChanging();
					this._Date_Edit = value;
					this.SendPropertyChanged("Date_Edit");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hotel_OfferHotel", Storage="_Hotel", ThisKey="HotelID", OtherKey="HotelID", IsForeignKey=true)]
		public Hotel Hotel
		{
			get
			{
				return this._Hotel.Entity;
			}
			set
			{
				Hotel previousValue = this._Hotel.Entity;
				// The second condition lets an assignment through even when the value matches but
				// nothing is loaded yet. For a new OfferHotel, Hotel = null still runs, marks the
				// reference assigned and sets HotelID to 0.
				if (((previousValue != value) 
							|| (this._Hotel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the collection removal. If the removal
						// sets this property to null again, the check above then finds null equal
						// to null with the reference assigned, and does nothing.
						this._Hotel.Entity = null;
						previousValue.OfferHotels.Remove(this);
					}
					this._Hotel.Entity = value;
					if ((value != null))
					{
						value.OfferHotels.Add(this);
						// The key is written to the field rather than the HotelID property,
						// because that setter would throw now that _Hotel is assigned. For
						// example, a Hotel with HotelID 7 leaves _HotelID at 7.
						this._HotelID = value.HotelID;
					}
					else
					{
						this._HotelID = default(int);
					}
					this.SendPropertyChanged("Hotel");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull makes LINQ to SQL delete this row on submit when Offer is set to null,
		/// instead of saving an orphan. The database also cascades deletes from Offer.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Offer_OfferHotel", Storage="_Offer", ThisKey="OfferID", OtherKey="OfferID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Offer Offer
		{
			get
			{
				return this._Offer.Entity;
			}
			set
			{
				Offer previousValue = this._Offer.Entity;
				if (((previousValue != value) 
							|| (this._Offer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Offer.Entity = null;
						previousValue.OfferHotels.Remove(this);
					}
					this._Offer.Entity = value;
					if ((value != null))
					{
						value.OfferHotels.Add(this);
						this._OfferID = value.OfferID;
					}
					else
					{
						// With DeleteOnNull, this 0 is not saved, because the row is deleted on
						// submit.
						this._OfferID = default(int);
					}
					this.SendPropertyChanged("Offer");
				}
			}
		}
	}
}
#pragma warning restore 1591
