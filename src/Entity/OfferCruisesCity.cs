/*
 * Maps one row of dbo.OfferCruisesCities, a child of an OfferCruise that can also point at a City
 * and a Period, to a LINQ to SQL entity with change notification. Scalar setters skip unchanged
 * values and otherwise raise PropertyChanging, store the field and raise PropertyChanged. Each of
 * the three references has a key column (OfferCruiseID, CityID, PeriodID) whose setter throws once
 * that reference is loaded or assigned, so while a reference is live its key changes only through
 * the reference property. Each reference setter removes this row from the old parent's
 * OfferCruisesCities collection, adds it to the new one's and copies the new parent's key.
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
	[Table(Name="dbo.OfferCruisesCities")]
	public class OfferCruisesCity : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared PropertyChanging arguments with an empty property name, reused for every event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _OfferCruisesCitiesID;
		
		private int _OfferCruiseID;
		
		private System.Nullable<int> _CityID;
		
		private System.Nullable<int> _PeriodID;
		
		private System.Nullable<int> _Sort;
		
		private System.Nullable<bool> _Show;
		
		private System.Nullable<int> _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private System.Nullable<int> _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;
		
		private EntityRef<OfferCruise> _OfferCruise;
		
		private EntityRef<Period> _Period;
		
		private EntityRef<City> _City;
		
		/// <summary>
		/// The references start empty and unassigned, so the first assignment to OfferCruise,
		/// Period or City always passes its setter's guard, even with null.
		/// </summary>
		public OfferCruisesCity()
		{
			this._OfferCruise = default(EntityRef<OfferCruise>);
			this._Period = default(EntityRef<Period>);
			this._City = default(EntityRef<City>);

		}
		
		/// <summary>
		/// Identity key filled by the database; AutoSync.OnInsert copies the generated value back
		/// into the field after an insert.
		/// </summary>
		[Column(Storage="_OfferCruisesCitiesID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int OfferCruisesCitiesID
		{
			get
			{
				return this._OfferCruisesCitiesID;
			}
			set
			{
				if ((this._OfferCruisesCitiesID != value))
				{
					this.SendPropertyChanging();
					this._OfferCruisesCitiesID = value;
					this.SendPropertyChanged("OfferCruisesCitiesID");
				}
			}
		}
		
		/// <summary>
		/// Required key of the parent OfferCruise; UpdateCheck.Never here and on the columns below
		/// leaves the column out of concurrency checks on update.
		/// </summary>
		[Column(Storage="_OfferCruiseID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int OfferCruiseID
		{
			get
			{
				return this._OfferCruiseID;
			}
			set
			{
				if ((this._OfferCruiseID != value))
				{
					// With OfferCruise loaded or assigned, a direct key change could contradict
					// it, so this throws; change the OfferCruise property instead.
					if (this._OfferCruise.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OfferCruiseID = value;
					this.SendPropertyChanged("OfferCruiseID");
				}
			}
		}
		
		/// <summary>
		/// Nullable key where null means no City, guarded by the City reference in the same way as
		/// OfferCruiseID.
		/// </summary>
		[Column(Storage="_CityID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					if (this._City.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CityID = value;
					this.SendPropertyChanged("CityID");
				}
			}
		}
		
		/// <summary>
		/// Nullable key guarded by the Period reference; the check runs before
		/// SendPropertyChanging, so a rejected write raises no event and leaves the field
		/// unchanged.
		/// </summary>
		[Column(Storage="_PeriodID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					if (this._Period.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PeriodID = value;
					this.SendPropertyChanged("PeriodID");
				}
			}
		}
		
		[Column(Storage="_Sort", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Show", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_UserID_Add", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Date_Add", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_UserID_Edit", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Date_Edit", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Unlike OfferCruise.Offer, this association has no DeleteOnNull, so setting the reference
		/// to null detaches the row and sets OfferCruiseID to 0 rather than marking it for
		/// deletion.
		/// </summary>
		[Association(Name="OfferCruise_OfferCruisesCity", Storage="_OfferCruise", ThisKey="OfferCruiseID", OtherKey="OfferCruiseID", IsForeignKey=true)]
		public OfferCruise OfferCruise
		{
			get
			{
				return this._OfferCruise.Entity;
			}
			set
			{
				OfferCruise previousValue = this._OfferCruise.Entity;
				// The second test lets a first assignment through even when both old and new
				// values are null.
				if (((previousValue != value) 
							|| (this._OfferCruise.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove matters: Remove runs
						// OfferCruise.detach_OfferCruisesCities, which assigns null back to this
						// property, and with the reference already null and assigned that nested
						// call changes nothing.
						this._OfferCruise.Entity = null;
						previousValue.OfferCruisesCities.Remove(this);
					}
					// Stored before Add because Add runs OfferCruise.attach_OfferCruisesCities,
					// which assigns this property again; since it already holds the value, the
					// nested call is a no-op.
					this._OfferCruise.Entity = value;
					if ((value != null))
					{
						value.OfferCruisesCities.Add(this);
						// Writes the field directly because the OfferCruiseID setter would throw
						// now that the reference is assigned. For example, assigning an
						// OfferCruise whose key is 42 sets OfferCruiseID to 42, and assigning null
						// sets it to 0.
						this._OfferCruiseID = value.OfferCruiseID;
					}
					else
					{
						this._OfferCruiseID = default(int);
					}
					this.SendPropertyChanged("OfferCruise");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for the optional Period: the old Period's OfferCruisesCities loses this row
		/// and the new one gains it.
		/// </summary>
		[Association(Name="Period_OfferCruisesCity", Storage="_Period", ThisKey="PeriodID", OtherKey="PeriodID", IsForeignKey=true)]
		public Period Period
		{
			get
			{
				return this._Period.Entity;
			}
			set
			{
				Period previousValue = this._Period.Entity;
				if (((previousValue != value) 
							|| (this._Period.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Period.Entity = null;
						previousValue.OfferCruisesCities.Remove(this);
					}
					this._Period.Entity = value;
					if ((value != null))
					{
						value.OfferCruisesCities.Add(this);
						this._PeriodID = value.PeriodID;
					}
					else
					{
						// Because PeriodID is nullable, a null Period leaves the key null rather
						// than 0.
						this._PeriodID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Period");
				}
			}
		}
		
		/// <summary>
		/// City follows the same steps as Period, and a null City sets CityID to null.
		/// </summary>
		[Association(Name="City_OfferCruisesCity", Storage="_City", ThisKey="CityID", OtherKey="CityID", IsForeignKey=true)]
		public City City
		{
			get
			{
				return this._City.Entity;
			}
			set
			{
				City previousValue = this._City.Entity;
				if (((previousValue != value) 
							|| (this._City.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._City.Entity = null;
						previousValue.OfferCruisesCities.Remove(this);
					}
					this._City.Entity = value;
					if ((value != null))
					{
						value.OfferCruisesCities.Add(this);
						this._CityID = value.CityID;
					}
					else
					{
						this._CityID = default(Nullable<int>);
					}
					this.SendPropertyChanged("City");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before every write so a tracking DataContext can snapshot the original values;
		/// nothing runs when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds fresh arguments naming the changed property, such as "City" or "Sort", on every
		/// call.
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
