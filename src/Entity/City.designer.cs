namespace PelnoTec.Entity
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.City")]
	public class City : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CityID;
		
		private System.Nullable<int> _CountryID;
		
		private string _Name_Unused;
		
		private string _Photo;
		
		private System.Nullable<long> _Views;
		
		private System.Nullable<bool> _Show;
		
		private System.Nullable<bool> _Show_Home;
		
		private System.Nullable<bool> _Show_Menu;
		
		private System.Nullable<bool> _Show_Booking;
		
		private System.Nullable<bool> _HaveAirPort;
		
		private string _Map;
		
		private string _Weather;
		
		private System.Nullable<int> _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private System.Nullable<int> _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;
		
		private EntitySet<Country> _Countries;
		
		private EntitySet<OfferCity> _OfferCities;
		
		private EntitySet<OfferCruisesCity> _OfferCruisesCities;
		
		private EntitySet<SightseeingTour> _SightseeingTours;
		
		private EntityRef<Country> _Country;
		
		private EntityRef<User> _User;

		private EntityRef<User> _User1;

    public City()
		{
			this._Countries = new EntitySet<Country>(new Action<Country>(this.attach_Countries), new Action<Country>(this.detach_Countries));
			this._OfferCities = new EntitySet<OfferCity>(new Action<OfferCity>(this.attach_OfferCities), new Action<OfferCity>(this.detach_OfferCities));
			this._OfferCruisesCities = new EntitySet<OfferCruisesCity>(new Action<OfferCruisesCity>(this.attach_OfferCruisesCities), new Action<OfferCruisesCity>(this.detach_OfferCruisesCities));
			this._SightseeingTours = new EntitySet<SightseeingTour>(new Action<SightseeingTour>(this.attach_SightseeingTours), new Action<SightseeingTour>(this.detach_SightseeingTours));
			this._Country = default(EntityRef<Country>);
			this._User = default(EntityRef<User>);
			this._User1 = default(EntityRef<User>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CityID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CityID
		{
			get
			{
				return this._CityID;
			}
			set
			{
				if ((this._CityID != value))
				{
					this.SendPropertyChanging();
					this._CityID = value;
					this.SendPropertyChanged("CityID");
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
					if (this._Country.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CountryID = value;
					this.SendPropertyChanged("CountryID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name_Unused", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string Name_Unused
		{
			get
			{
				return this._Name_Unused;
			}
			set
			{
				if ((this._Name_Unused != value))
				{
					this.SendPropertyChanging();
					this._Name_Unused = value;
					this.SendPropertyChanged("Name_Unused");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Show_Home", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Show_Home
		{
			get
			{
				return this._Show_Home;
			}
			set
			{
				if ((this._Show_Home != value))
				{
					this.SendPropertyChanging();
					this._Show_Home = value;
					this.SendPropertyChanged("Show_Home");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Show_Menu", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Show_Menu
		{
			get
			{
				return this._Show_Menu;
			}
			set
			{
				if ((this._Show_Menu != value))
				{
					this.SendPropertyChanging();
					this._Show_Menu = value;
					this.SendPropertyChanged("Show_Menu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Show_Booking", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Show_Booking
		{
			get
			{
				return this._Show_Booking;
			}
			set
			{
				if ((this._Show_Booking != value))
				{
					this.SendPropertyChanging();
					this._Show_Booking = value;
					this.SendPropertyChanged("Show_Booking");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HaveAirPort", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> HaveAirPort
		{
			get
			{
				return this._HaveAirPort;
			}
			set
			{
				if ((this._HaveAirPort != value))
				{
					this.SendPropertyChanging();
					this._HaveAirPort = value;
					this.SendPropertyChanged("HaveAirPort");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Map", DbType="NText", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Map = value;
					this.SendPropertyChanged("Map");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Weather", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Weather
		{
			get
			{
				return this._Weather;
			}
			set
			{
				if ((this._Weather != value))
				{
					this.SendPropertyChanging();
					this._Weather = value;
					this.SendPropertyChanged("Weather");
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
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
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
					if (this._User1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="City_Country", Storage="_Countries", ThisKey="CityID", OtherKey="CapitalCityID")]
		public EntitySet<Country> Countries
		{
			get
			{
				return this._Countries;
			}
			set
			{
				this._Countries.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="City_OfferCity", Storage="_OfferCities", ThisKey="CityID", OtherKey="CityID")]
		public EntitySet<OfferCity> OfferCities
		{
			get
			{
				return this._OfferCities;
			}
			set
			{
				this._OfferCities.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="City_OfferCruisesCity", Storage="_OfferCruisesCities", ThisKey="CityID", OtherKey="CityID")]
		public EntitySet<OfferCruisesCity> OfferCruisesCities
		{
			get
			{
				return this._OfferCruisesCities;
			}
			set
			{
				this._OfferCruisesCities.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="City_SightseeingTour", Storage="_SightseeingTours", ThisKey="CityID", OtherKey="CityID")]
		public EntitySet<SightseeingTour> SightseeingTours
		{
			get
			{
				return this._SightseeingTours;
			}
			set
			{
				this._SightseeingTours.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Country_City", Storage="_Country", ThisKey="CountryID", OtherKey="CountryID", IsForeignKey=true, DeleteRule="SET NULL")]
		public Country Country
		{
			get
			{
				return this._Country.Entity;
			}
			set
			{
				Country previousValue = this._Country.Entity;
				if (((previousValue != value) 
							|| (this._Country.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Country.Entity = null;
						previousValue.Cities.Remove(this);
					}
					this._Country.Entity = value;
					if ((value != null))
					{
						value.Cities.Add(this);
						this._CountryID = value.CountryID;
					}
					else
					{
						this._CountryID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Country");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_City", Storage="_User", ThisKey="UserID_Add", OtherKey="UserID", IsForeignKey=true)]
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
						this._User.Entity = null;
						previousValue.Cities.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.Cities.Add(this);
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_City1", Storage="_User1", ThisKey="UserID_Edit", OtherKey="UserID", IsForeignKey=true)]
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
						previousValue.Cities1.Remove(this);
					}
					this._User1.Entity = value;
					if ((value != null))
					{
						value.Cities1.Add(this);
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
		
		private void attach_Countries(Country entity)
		{
			this.SendPropertyChanging();
			entity.City = this;
		}
		
		private void detach_Countries(Country entity)
		{
			this.SendPropertyChanging();
			entity.City = null;
		}
		
		private void attach_OfferCities(OfferCity entity)
		{
			this.SendPropertyChanging();
			entity.City = this;
		}
		
		private void detach_OfferCities(OfferCity entity)
		{
			this.SendPropertyChanging();
			entity.City = null;
		}
		
		private void attach_OfferCruisesCities(OfferCruisesCity entity)
		{
			this.SendPropertyChanging();
			entity.City = this;
		}
		
		private void detach_OfferCruisesCities(OfferCruisesCity entity)
		{
			this.SendPropertyChanging();
			entity.City = null;
		}
		
		private void attach_SightseeingTours(SightseeingTour entity)
		{
			this.SendPropertyChanging();
			entity.City = this;
		}
		
		private void detach_SightseeingTours(SightseeingTour entity)
		{
			this.SendPropertyChanging();
			entity.City = null;
		}
	}
}
#pragma warning restore 1591
