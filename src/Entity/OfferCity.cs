/*
 * Maps dbo.OfferCities to a LINQ to SQL entity whose rows place an offer in a country and city.
 * Offer and City are guarded references that keep OfferID, CityID and the parents' OfferCities
 * collections in step, while CountryID is a plain column with no reference. Equality is
 * overridden: unsaved rows compare by these three ids and saved rows by identity, and GetHashCode
 * hashes the same three ids so that equal rows hash alike.
 */
namespace PelnoTec.Entity
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OfferCities")]
	public partial class OfferCity : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _OfferCityID;
		
		private System.Nullable<int> _OfferID;
		
		private System.Nullable<int> _CountryID;
		
		private System.Nullable<int> _CityID;
		
		private EntityRef<City> _City;
		
		private EntityRef<Offer> _Offer;
		
		public OfferCity()
		{
			this._City = default(EntityRef<City>);
			this._Offer = default(EntityRef<Offer>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferCityID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int OfferCityID
		{
			get
			{
				return this._OfferCityID;
			}
			set
			{
				if ((this._OfferCityID != value))
				{
					this.SendPropertyChanging();
					this._OfferCityID = value;
					this.SendPropertyChanged("OfferCityID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferID", DbType="Int")]
		public System.Nullable<int> OfferID
		{
			get
			{
				return this._OfferID;
			}
			set
			{
				if ((this._OfferID != value))
				{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryID", DbType="Int")]
		public System.Nullable<int> CountryID
		{
			get
			{
				return this._CountryID;
			}
			set
			{
				// No Country reference exists here, so CountryID can be set at any time and this
				// setter doesn't check it against the city's country.
				if ((this._CountryID != value))
				{
					this.SendPropertyChanging();
					this._CountryID = value;
					this.SendPropertyChanged("CountryID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CityID", DbType="Int")]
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
					// Throws once City is loaded or assigned; relink through the City property
					// instead.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="City_OfferCity", Storage="_City", ThisKey="CityID", OtherKey="CityID", IsForeignKey=true)]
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
						// The city's OfferCities drops this row only after the reference is
						// cleared, so a callback that nulls City here does nothing.
						previousValue.OfferCities.Remove(this);
					}
					this._City.Entity = value;
					if ((value != null))
					{
						value.OfferCities.Add(this);
						this._CityID = value.CityID;
					}
					else
					{
						this._CityID = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("City");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Offer_OfferCity", Storage="_Offer", ThisKey="OfferID", OtherKey="OfferID", IsForeignKey=true)]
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
						previousValue.OfferCities.Remove(this);
					}
					this._Offer.Entity = value;
					if ((value != null))
					{
						value.OfferCities.Add(this);
						// Copies the offer's id: an Offer with OfferID 40 stores 40.
						this._OfferID = value.OfferID;
					}
					else
					{
						this._OfferID = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("Offer");
				}
			}
		}
		
		/// <summary>
		/// Two rows not yet saved (no OfferCityID) for the same offer, country and city are equal,
		/// so Distinct() drops repeats. A saved row equals only itself: the change tracker keeps
		/// its rows by equality, and a deleted row must not stand for a new one of the same place.
		/// </summary>
		public override bool Equals(object obj)
		{
			// Anything that isn't an OfferCity, null included, gives null here and so compares
			// unequal unless it is this same object.
			var other = obj as OfferCity;
			// Both keys must be 0, so a saved row never equals a different object even with the
			// same ids. Nullable == treats two nulls as equal, so two unsaved rows with no city
			// and the same offer and country match.
			return ReferenceEquals(this, other) || (other != null && other._OfferCityID == 0 && this._OfferCityID == 0
				&& other._OfferID == this._OfferID && other._CountryID == this._CountryID && other._CityID == this._CityID);
		}
		
		public override int GetHashCode()
		{
			// Uses only the three place ids, so rows that Equals calls equal hash alike; null
			// counts as 0. Example: OfferID 5, CountryID 2, CityID null gives 5 ^ 794 ^ 0 = 799.
			// The multiplications wrap without error in the default unchecked context.
			return (this._OfferID ?? 0) ^ ((this._CountryID ?? 0) * 397) ^ ((this._CityID ?? 0) * 7919);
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
