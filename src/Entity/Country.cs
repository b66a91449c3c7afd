/*
 * Maps dbo.Country to a LINQ to SQL entity with three relations: the cities whose CountryID
 * matches, the offers whose TargetNationaltyID matches, and one City reached through
 * CapitalCityID. The two EntitySets point each member's Country back here through their attach and
 * detach handlers. The City property keeps CapitalCityID and that city's Countries collection in
 * step, and all changes are announced through PropertyChanging and PropertyChanged for the change
 * tracker.
 */
namespace PelnoTec.Entity
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Country")]
	public partial class Country : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CountryID;
		
		private System.Nullable<int> _CapitalCityID;
		
		private System.Nullable<bool> _Promotion;
		
		private EntitySet<City> _Cities;
		
		private EntitySet<Offer> _Offers;
		
		private EntityRef<City> _City;
		
		public Country()
		{
			this._Cities = new EntitySet<City>(new Action<City>(this.attach_Cities), new Action<City>(this.detach_Cities));
			this._Offers = new EntitySet<Offer>(new Action<Offer>(this.attach_Offers), new Action<Offer>(this.detach_Offers));
			this._City = default(EntityRef<City>);
		}
		
		/// <summary>
		/// Identity key: 0 on a new Country until it is inserted, then filled in by
		/// AutoSync.OnInsert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CountryID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CapitalCityID", DbType="Int")]
		public System.Nullable<int> CapitalCityID
		{
			get
			{
				return this._CapitalCityID;
			}
			set
			{
				if ((this._CapitalCityID != value))
				{
					// After the City reference is loaded or assigned, CapitalCityID can change
					// only through the City property; setting it directly throws before any event
					// is raised.
					if (this._City.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CapitalCityID = value;
					this.SendPropertyChanged("CapitalCityID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Promotion", DbType="Bit")]
		public System.Nullable<bool> Promotion
		{
			get
			{
				return this._Promotion;
			}
			set
			{
				if ((this._Promotion != value))
				{
					this.SendPropertyChanging();
					this._Promotion = value;
					this.SendPropertyChanged("Promotion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Country_City", Storage="_Cities", ThisKey="CountryID", OtherKey="CountryID")]
		public EntitySet<City> Cities
		{
			get
			{
				return this._Cities;
			}
			set
			{
				this._Cities.Assign(value);
			}
		}
		
		/// <summary>
		/// Offers link on TargetNationaltyID rather than a CountryID column, so this set holds the
		/// offers whose TargetNationaltyID equals this CountryID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Country_Offer", Storage="_Offers", ThisKey="CountryID", OtherKey="TargetNationaltyID")]
		public EntitySet<Offer> Offers
		{
			get
			{
				return this._Offers;
			}
			set
			{
				this._Offers.Assign(value);
			}
		}
		
		/// <summary>
		/// The city named by CapitalCityID; on the city's side this country shows up in its
		/// Countries collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="City_Country", Storage="_City", ThisKey="CapitalCityID", OtherKey="CityID", IsForeignKey=true)]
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
						// The reference is nulled first, so a callback from Countries.Remove that
						// clears City here finds nothing to change.
						previousValue.Countries.Remove(this);
					}
					this._City.Entity = value;
					if ((value != null))
					{
						value.Countries.Add(this);
						this._CapitalCityID = value.CityID;
					}
					else
					{
						// CapitalCityID is nullable, so unlinking stores null.
						this._CapitalCityID = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("City");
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
		
		/// <summary>
		/// Cities and Offers both point their members' Country back here, each raising this
		/// country's PropertyChanging first.
		/// </summary>
		private void attach_Cities(City entity)
		{
			this.SendPropertyChanging();
			entity.Country = this;
		}
		
		private void detach_Cities(City entity)
		{
			this.SendPropertyChanging();
			entity.Country = null;
		}
		
		private void attach_Offers(Offer entity)
		{
			this.SendPropertyChanging();
			entity.Country = this;
		}
		
		private void detach_Offers(Offer entity)
		{
			this.SendPropertyChanging();
			entity.Country = null;
		}
	}
}
