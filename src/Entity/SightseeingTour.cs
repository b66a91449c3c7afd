/*
 * Maps one row of the dbo.SightseeingTours table to an object for LINQ to SQL, with one property
 * per column and two associations: a set of OfferSightseeingtour rows joined on
 * SightseeingtoursID, and a single City joined on CityID. Each column setter compares the new
 * value with the stored one. Only when they differ does it raise PropertyChanging, store the
 * value, then raise PropertyChanged with the property name, so listeners see only real edits. The
 * City setter and the attach/detach callbacks keep both ends of each association in step: the tour
 * is added to or removed from City.SightseeingTours, and an offer added to or removed from the set
 * gets its SightseeingTour pointed at this instance or cleared.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace PelnoTec.Entity
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SightseeingTours")]
	public class SightseeingTour : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single args object with an empty property name is shared by every instance and reused
		/// for every PropertyChanging event, so that event never says which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SightseeingtoursID;
		
		private System.Nullable<int> _CountryID;
		
		private System.Nullable<int> _CityID;
		
		private string _SightseeingToursTitle_Unuse;
		
		private string _SightseeingToursDetails_Unuse;
		
		private string _Photo;
		
		private System.Nullable<int> _Views;
		
		private System.Nullable<bool> _Show;
		
		private System.Nullable<int> _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private System.Nullable<int> _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;
		
		private System.Nullable<bool> _Spical;
		
		private EntitySet<OfferSightseeingtour> _OfferSightseeingtours;
		
		private EntityRef<City> _City;

		public SightseeingTour()
		{
			// The set is built with the attach and detach callbacks, so adding or removing an
			// offer through OfferSightseeingtours also sets or clears that offer's back reference.
			this._OfferSightseeingtours = new EntitySet<OfferSightseeingtour>(new Action<OfferSightseeingtour>(this.attach_OfferSightseeingtours), new Action<OfferSightseeingtour>(this.detach_OfferSightseeingtours));
			this._City = default(EntityRef<City>);
		}
		/// <summary>
		/// The database generates this identity key, and AutoSync.OnInsert reads it back into the
		/// field after an insert. A newly constructed tour therefore holds 0 here until it is
		/// inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SightseeingtoursID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SightseeingtoursID
		{
			get
			{
				return this._SightseeingtoursID;
			}
			set
			{
				if ((this._SightseeingtoursID != value))
				{
					this.SendPropertyChanging();
					this._SightseeingtoursID = value;
					this.SendPropertyChanged("SightseeingtoursID");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never, used on every non-key column here, keeps the column out of the
		/// concurrency comparison when a row is updated.
		/// </summary>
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
					this.SendPropertyChanging();
					this._CountryID = value;
					this.SendPropertyChanged("CountryID");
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
					// Once a City object has been loaded or assigned, the key may change only
					// through the City property. For example, after City is set to a city whose
					// CityID is 3, assigning CityID = 5 throws, while assigning 3 again does
					// nothing.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SightseeingToursTitle_Unuse", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string SightseeingToursTitle_Unuse
		{
			get
			{
				return this._SightseeingToursTitle_Unuse;
			}
			set
			{
				if ((this._SightseeingToursTitle_Unuse != value))
				{
					this.SendPropertyChanging();
					this._SightseeingToursTitle_Unuse = value;
					this.SendPropertyChanged("SightseeingToursTitle_Unuse");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SightseeingToursDetails_Unuse", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string SightseeingToursDetails_Unuse
		{
			get
			{
				return this._SightseeingToursDetails_Unuse;
			}
			set
			{
				if ((this._SightseeingToursDetails_Unuse != value))
				{
					this.SendPropertyChanging();
					this._SightseeingToursDetails_Unuse = value;
					this.SendPropertyChanged("SightseeingToursDetails_Unuse");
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
					this.SendPropertyChanging();
					this._Photo = value;
					this.SendPropertyChanged("Photo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Views", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Views
		{
			get
			{
				return this._Views;
			}
			set
			{
				if ((this._Views != value))
				{
					this.SendPropertyChanging();
					this._Views = value;
					this.SendPropertyChanged("Views");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Spical", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Spical
		{
			get
			{
				return this._Spical;
			}
			set
			{
				if ((this._Spical != value))
				{
					this.SendPropertyChanging();
					this._Spical = value;
					this.SendPropertyChanged("Spical");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SightseeingTour_OfferSightseeingtour", Storage="_OfferSightseeingtours", ThisKey="SightseeingtoursID", OtherKey="SightseeingtoursID")]
		public EntitySet<OfferSightseeingtour> OfferSightseeingtours
		{
			get
			{
				return this._OfferSightseeingtours;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping in the
				// given object, so the attach and detach callbacks stay wired in.
				this._OfferSightseeingtours.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="City_SightseeingTour", Storage="_City", ThisKey="CityID", OtherKey="CityID", IsForeignKey=true)]
		public City City
		{
			get
			{
				return this._City.Entity;
			}
			set
			{
				City previousValue = this._City.Entity;
				// The second test lets the body run even when the new value equals the old one, as
				// long as the reference has never been loaded or assigned. This way a first
				// assignment of null is still recorded as a value.
				if (((previousValue != value) 
							|| (this._City.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the tour is removed from the old city's
						// collection. A callback from that collection that sets City back to null
						// then finds nothing left to change.
						this._City.Entity = null;
						previousValue.SightseeingTours.Remove(this);
					}
					this._City.Entity = value;
					if ((value != null))
					{
						// The tour is added to the new city's collection first, and then the key
						// is copied so that CityID matches the object. Assigning null instead sets
						// CityID to null.
						value.SightseeingTours.Add(this);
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
		/// This is raised before a field changes. It passes the shared empty-name args and does
		/// nothing when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// This is raised after the field is stored. A new args object carries the name of the
		/// property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The OfferSightseeingtours set calls this when an offer is added. It raises
		/// PropertyChanging on this tour, then points the offer at this instance.
		/// </summary>
		private void attach_OfferSightseeingtours(OfferSightseeingtour entity)
		{
			this.SendPropertyChanging();
			entity.SightseeingTour = this;
		}
		
		/// <summary>
		/// The set calls this when an offer is removed. It raises PropertyChanging on this tour,
		/// then clears the offer's SightseeingTour.
		/// </summary>
		private void detach_OfferSightseeingtours(OfferSightseeingtour entity)
		{
			this.SendPropertyChanging();
			entity.SightseeingTour = null;
		}
	}
}
