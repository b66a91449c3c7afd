/*
 * Maps one row of dbo.Offers to an object that LINQ to SQL can query, track and save. Each column
 * lives in a private field behind a property whose setter, on a real change, raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property name. The
 * constructor builds twelve child EntitySets whose attach and detach callbacks set or clear each
 * child's Offer. It also prepares eight parent EntityRefs whose setters keep the matching key
 * field and the parent's Offers collection in step. Once a parent reference is loaded or assigned,
 * its raw key setter throws, so key changes must then go through the reference property.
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

	/// <summary>
	/// Implementing both change-notification interfaces lets a DataContext that tracks this object
	/// hear about each edit just before and just after it happens. The table name in the attribute
	/// is the table that queries and saves for this type address.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Offers")]
	public class Offer : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args object with an empty property name is reused for every PropertyChanging
		/// raise, so no allocation happens per change. The cost is that listeners to that event
		/// cannot tell which property is about to change; only PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity primary key. It stays 0 on a new object until an insert, after which
		/// AutoSync.OnInsert copies the database-generated value back into this field.
		/// </summary>
		private int _OfferID;
		
		/// <summary>
		/// Key for the OfferType association. Its setter is locked once _OfferType holds a loaded
		/// or assigned value.
		/// </summary>
		private int? _OfferTypeID;
		
		/// <summary>
		/// Plain nullable column with no association declared in this class, so its setter has no
		/// lock check. The same holds for CompanyCountryID, the four city IDs, CruiseID, PeriodID,
		/// StartPriceID, StartPriceCurrencyID and both user IDs.
		/// </summary>
		private int? _OfferSectionID;
		
		private int? _CompanyCountryID;
		
		/// <summary>
		/// Key for the Country association. It is matched against Country.CountryID rather than a
		/// column of the same name, and the Country setter is what writes it.
		/// </summary>
		private int? _TargetNationaltyID;
		
		private string _OfferCode;
		
		/// <summary>
		/// Key for the Company association. The Company setter writes it, and it is locked against
		/// direct change once _Company has a value.
		/// </summary>
		private int? _CompanyID;
		
		/// <summary>
		/// Key for the TitleType association, locked by _TitleType in the same way.
		/// </summary>
		private int? _TitleTypeID;
		
		private string _Title;
		
		/// <summary>
		/// Key for the Language association, locked by _Language.
		/// </summary>
		private int? _LanguageID;
		
		private string _Photo;
		
		/// <summary>
		/// Key for the FlightCompany association, locked by _FlightCompany.
		/// </summary>
		private int? _FlightCompanyID;
		
		/// <summary>
		/// Key for the Transportation association, locked by _Transportation.
		/// </summary>
		private int? _TransportationID;
		
		private int? _ReturnFromCityID;
		
		private int? _ReturnToCityID;
		
		private int? _GoFromCityID;
		
		private int? _GoToCityID;
		
		private string _OtherTransportationNote;
		
		/// <summary>
		/// No order among StartDate, EndDate and CloseDate is enforced here. Any combination,
		/// including nulls, is stored as given.
		/// </summary>
		private System.Nullable<System.DateTime> _StartDate;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private System.Nullable<System.DateTime> _CloseDate;
		
		/// <summary>
		/// Key for the HotelLevel association, matched against HotelLevel.LevelID. The field and
		/// the reference have different names, so trace this one through the association attribute
		/// rather than by name.
		/// </summary>
		private int? _OfferLevelID;
		
		/// <summary>
		/// These flags have three states. Null is distinct from false, and the setters' lifted !=
		/// treats a move from null to false as a real change that raises both events.
		/// </summary>
		private System.Nullable<bool> _Show;
		
		private System.Nullable<bool> _Show_BestOffers;
		
		private System.Nullable<bool> _Show_UmrahPrice;
		
		private System.Nullable<bool> _Active;
		
		private System.Nullable<bool> _Special;
		
		private int? _CruiseID;
		
		private int? _PeriodID;
		
		/// <summary>
		/// Float column. Since NaN != NaN is true, assigning NaN when NaN is already stored still
		/// counts as a change every time.
		/// </summary>
		private System.Nullable<double> _StartPrice;
		
		private int? _StartPriceID;
		
		private int? _StartPriceCurrencyID;
		
		private string _Include;
		
		private string _Exclude;
		
		private string _Notes;
		
		private string _FlightRoute;
		
		private string _PhotoMap;
		
		/// <summary>
		/// 64-bit (BigInt) counter, while the three view counters further down are 32-bit Int
		/// columns. Nothing in this class increments any of them.
		/// </summary>
		private System.Nullable<long> _Views;
		
		private string _Domain;
		
		private string _BrowserTitle;
		
		private string _URLTitle;
		
		private string _Meta_Keywords;
		
		private string _Meta_Description;
		
		/// <summary>
		/// Audit columns. This class never fills them itself; they hold only what callers assign.
		/// </summary>
		private int? _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private int? _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;
		
		private int? _ViewsBestOffer;
		
		private int? _ViewsUmraPrice;
		
		private int? _ViewsZalreRex;
		
		/// <summary>
		/// Each EntitySet is created once in the constructor and never replaced, so it is never
		/// null. The collection property setters only swap contents.
		/// </summary>
		private EntitySet<OfferCategory> _OfferCategories;
		
		private EntitySet<OfferCity> _OfferCities;
		
		private EntitySet<OfferCruise> _OfferCruises;
		
		private EntitySet<OfferDay> _OfferDays;
		
		private EntitySet<OfferGeneralDetail> _OfferGeneralDetails;
		
		private EntitySet<OfferHotel> _OfferHotels;
		
		private EntitySet<OfferHotelLevel> _OfferHotelLevels;
		
		private EntitySet<OfferPhoto> _OfferPhotos;
		
		private EntitySet<OfferPrice> _OfferPrices;
		
		private EntitySet<OfferRating> _OfferRatings;
		
		private EntitySet<OfferSightseeingtour> _OfferSightseeingtours;
		
		private EntitySet<OfferStartDay> _OfferStartDays;
		
		/// <summary>
		/// EntityRef is a struct. Its default state holds no entity and reports
		/// HasLoadedOrAssignedValue false, which keeps the matching key setter unlocked.
		/// </summary>
		private EntityRef<Company> _Company;
		
		private EntityRef<Country> _Country;
		
		private EntityRef<FlightCompany> _FlightCompany;
		
		private EntityRef<HotelLevel> _HotelLevel;
		
		private EntityRef<Language> _Language;
		
		private EntityRef<OfferType> _OfferType;
		
		private EntityRef<TitleType> _TitleType;
		
		private EntityRef<Transportation> _Transportation;
		
		/// <summary>
		/// Each EntitySet gets this instance's attach and detach methods, so adding a child to a
		/// collection also sets that child's Offer, and removing it clears it. The EntityRef
		/// assignments store the struct default, the state the fields already start in. Every
		/// parent reference is left unloaded and every key setter unlocked.
		/// </summary>
		public Offer()
		{
			this._OfferCategories = new EntitySet<OfferCategory>(new Action<OfferCategory>(this.attach_OfferCategories), new Action<OfferCategory>(this.detach_OfferCategories));
			this._OfferCities = new EntitySet<OfferCity>(new Action<OfferCity>(this.attach_OfferCities), new Action<OfferCity>(this.detach_OfferCities));
			this._OfferCruises = new EntitySet<OfferCruise>(new Action<OfferCruise>(this.attach_OfferCruises), new Action<OfferCruise>(this.detach_OfferCruises));
			this._OfferDays = new EntitySet<OfferDay>(new Action<OfferDay>(this.attach_OfferDays), new Action<OfferDay>(this.detach_OfferDays));
			this._OfferGeneralDetails = new EntitySet<OfferGeneralDetail>(new Action<OfferGeneralDetail>(this.attach_OfferGeneralDetails), new Action<OfferGeneralDetail>(this.detach_OfferGeneralDetails));
			this._OfferHotels = new EntitySet<OfferHotel>(new Action<OfferHotel>(this.attach_OfferHotels), new Action<OfferHotel>(this.detach_OfferHotels));
			this._OfferHotelLevels = new EntitySet<OfferHotelLevel>(new Action<OfferHotelLevel>(this.attach_OfferHotelLevels), new Action<OfferHotelLevel>(this.detach_OfferHotelLevels));
			this._OfferPhotos = new EntitySet<OfferPhoto>(new Action<OfferPhoto>(this.attach_OfferPhotos), new Action<OfferPhoto>(this.detach_OfferPhotos));
			this._OfferPrices = new EntitySet<OfferPrice>(new Action<OfferPrice>(this.attach_OfferPrices), new Action<OfferPrice>(this.detach_OfferPrices));
			this._OfferRatings = new EntitySet<OfferRating>(new Action<OfferRating>(this.attach_OfferRatings), new Action<OfferRating>(this.detach_OfferRatings));
			this._OfferSightseeingtours = new EntitySet<OfferSightseeingtour>(new Action<OfferSightseeingtour>(this.attach_OfferSightseeingtours), new Action<OfferSightseeingtour>(this.detach_OfferSightseeingtours));
			this._OfferStartDays = new EntitySet<OfferStartDay>(new Action<OfferStartDay>(this.attach_OfferStartDays), new Action<OfferStartDay>(this.detach_OfferStartDays));
			this._Company = default(EntityRef<Company>);
			this._Country = default(EntityRef<Country>);
			this._FlightCompany = default(EntityRef<FlightCompany>);
			this._HotelLevel = default(EntityRef<HotelLevel>);
			this._Language = default(EntityRef<Language>);
			this._OfferType = default(EntityRef<OfferType>);
			this._TitleType = default(EntityRef<TitleType>);
			this._Transportation = default(EntityRef<Transportation>);
		}
		
		/// <summary>
		/// IsDbGenerated leaves this column for the database to assign on insert. No parent
		/// association uses it, so its setter has no lock, but all twelve child associations use it
		/// as ThisKey.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int OfferID
		{
			get
			{
				return this._OfferID;
			}
			set
			{
				// The inequality test makes assigning the current value a no-op: no events fire,
				// and a tracking context records no change.
				if ((this._OfferID != value))
				{
					// PropertyChanging has to come before the store so a tracker can capture the
					// old value. PropertyChanged comes after the store, once the new value is
					// visible.
					this.SendPropertyChanging();
					this._OfferID = value;
					this.SendPropertyChanged("OfferID");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this column out of optimistic-concurrency checks on update and
		/// delete. Every column here except OfferID is mapped that way, so only OfferID takes part
		/// in those checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferTypeID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? OfferTypeID
		{
			get
			{
				return this._OfferTypeID;
			}
			set
			{
				if ((this._OfferTypeID != value))
				{
					// Once OfferType holds an object, changing the raw key would let the key and
					// the object disagree, so it throws instead. Example: after offer.OfferType =
					// t with t.OfferTypeID 3, offer.OfferTypeID = 3 returns quietly at the
					// equality test, while offer.OfferTypeID = 5 throws. Set offer.OfferType
					// instead.
					if (this._OfferType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OfferTypeID = value;
					this.SendPropertyChanged("OfferTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferSectionID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? OfferSectionID
		{
			get
			{
				return this._OfferSectionID;
			}
			set
			{
				if ((this._OfferSectionID != value))
				{
					this.SendPropertyChanging();
					this._OfferSectionID = value;
					this.SendPropertyChanged("OfferSectionID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyCountryID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? CompanyCountryID
		{
			get
			{
				return this._CompanyCountryID;
			}
			set
			{
				if ((this._CompanyCountryID != value))
				{
					this.SendPropertyChanging();
					this._CompanyCountryID = value;
					this.SendPropertyChanged("CompanyCountryID");
				}
			}
		}
		
		/// <summary>
		/// The column name is used here exactly as mapped; its pairing with the Country association
		/// is declared on the Country property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TargetNationaltyID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? TargetNationaltyID
		{
			get
			{
				return this._TargetNationaltyID;
			}
			set
			{
				if ((this._TargetNationaltyID != value))
				{
					// The lock checks _Country because this key belongs to the Country
					// association. Once Country has been assigned, even with null, later writes
					// here throw unless the value is unchanged.
					if (this._Country.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TargetNationaltyID = value;
					this.SendPropertyChanged("TargetNationaltyID");
				}
			}
		}
		
		/// <summary>
		/// The setter does not check length. The NVarChar(50) limit applies only when the value
		/// reaches the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferCode", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string OfferCode
		{
			get
			{
				return this._OfferCode;
			}
			set
			{
				// String != compares by value, so assigning an equal but separate string is a
				// no-op. Null and the empty string count as different, so moving between them
				// raises both events.
				if ((this._OfferCode != value))
				{
					this.SendPropertyChanging();
					this._OfferCode = value;
					this.SendPropertyChanged("OfferCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? CompanyID
		{
			get
			{
				return this._CompanyID;
			}
			set
			{
				if ((this._CompanyID != value))
				{
					// Same lock as OfferTypeID, tied to _Company. Assigning Company, even with
					// null, blocks later direct changes to CompanyID.
					if (this._Company.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CompanyID = value;
					this.SendPropertyChanged("CompanyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TitleTypeID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? TitleTypeID
		{
			get
			{
				return this._TitleTypeID;
			}
			set
			{
				if ((this._TitleTypeID != value))
				{
					// Locked by _TitleType. Change the title type through the TitleType property
					// once it has been touched.
					if (this._TitleType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TitleTypeID = value;
					this.SendPropertyChanged("TitleTypeID");
				}
			}
		}
		
		/// <summary>
		/// Free text up to 500 characters in the database; the setter does no trimming or
		/// validation.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LanguageID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? LanguageID
		{
			get
			{
				return this._LanguageID;
			}
			set
			{
				if ((this._LanguageID != value))
				{
					// Locked by _Language. Reading Language only loads it through a DataContext,
					// but once loaded or assigned the lock applies.
					if (this._Language.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LanguageID = value;
					this.SendPropertyChanged("LanguageID");
				}
			}
		}
		
		/// <summary>
		/// Stored as given; this class does not interpret the string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Photo", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlightCompanyID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? FlightCompanyID
		{
			get
			{
				return this._FlightCompanyID;
			}
			set
			{
				if ((this._FlightCompanyID != value))
				{
					// Locked by _FlightCompany, in the same pattern as the other association keys.
					if (this._FlightCompany.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FlightCompanyID = value;
					this.SendPropertyChanged("FlightCompanyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransportationID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? TransportationID
		{
			get
			{
				return this._TransportationID;
			}
			set
			{
				if ((this._TransportationID != value))
				{
					// Locked by _Transportation, in the same pattern as the other association
					// keys.
					if (this._Transportation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TransportationID = value;
					this.SendPropertyChanged("TransportationID");
				}
			}
		}
		
		/// <summary>
		/// The four city IDs carry no association in this class, so their setters have no lock and
		/// can change at any time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnFromCityID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? ReturnFromCityID
		{
			get
			{
				return this._ReturnFromCityID;
			}
			set
			{
				if ((this._ReturnFromCityID != value))
				{
					this.SendPropertyChanging();
					this._ReturnFromCityID = value;
					this.SendPropertyChanged("ReturnFromCityID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnToCityID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? ReturnToCityID
		{
			get
			{
				return this._ReturnToCityID;
			}
			set
			{
				if ((this._ReturnToCityID != value))
				{
					this.SendPropertyChanging();
					this._ReturnToCityID = value;
					this.SendPropertyChanged("ReturnToCityID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoFromCityID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? GoFromCityID
		{
			get
			{
				return this._GoFromCityID;
			}
			set
			{
				if ((this._GoFromCityID != value))
				{
					this.SendPropertyChanging();
					this._GoFromCityID = value;
					this.SendPropertyChanged("GoFromCityID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoToCityID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? GoToCityID
		{
			get
			{
				return this._GoToCityID;
			}
			set
			{
				if ((this._GoToCityID != value))
				{
					this.SendPropertyChanging();
					this._GoToCityID = value;
					this.SendPropertyChanged("GoToCityID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OtherTransportationNote", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string OtherTransportationNote
		{
			get
			{
				return this._OtherTransportationNote;
			}
			set
			{
				if ((this._OtherTransportationNote != value))
				{
					this.SendPropertyChanging();
					this._OtherTransportationNote = value;
					this.SendPropertyChanged("OtherTransportationNote");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				// Lifted != on DateTime? compares presence, then ticks. DateTime equality ignores
				// Kind, so replacing a Local value with a Utc value of equal ticks is treated as
				// no change and raises no events.
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CloseDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> CloseDate
		{
			get
			{
				return this._CloseDate;
			}
			set
			{
				if ((this._CloseDate != value))
				{
					this.SendPropertyChanging();
					this._CloseDate = value;
					this.SendPropertyChanged("CloseDate");
				}
			}
		}
		
		/// <summary>
		/// Despite the name, this is the key of the HotelLevel association.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferLevelID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? OfferLevelID
		{
			get
			{
				return this._OfferLevelID;
			}
			set
			{
				if ((this._OfferLevelID != value))
				{
					// Locked by _HotelLevel. Once HotelLevel is set, a different value here
					// throws.
					if (this._HotelLevel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OfferLevelID = value;
					this.SendPropertyChanged("OfferLevelID");
				}
			}
		}
		
		/// <summary>
		/// Bit column. The setter stores true, false or null as given, with no link to Active or
		/// the other flags.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Show_BestOffers", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Show_BestOffers
		{
			get
			{
				return this._Show_BestOffers;
			}
			set
			{
				if ((this._Show_BestOffers != value))
				{
					this.SendPropertyChanging();
					this._Show_BestOffers = value;
					this.SendPropertyChanged("Show_BestOffers");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Show_UmrahPrice", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Show_UmrahPrice
		{
			get
			{
				return this._Show_UmrahPrice;
			}
			set
			{
				if ((this._Show_UmrahPrice != value))
				{
					this.SendPropertyChanging();
					this._Show_UmrahPrice = value;
					this.SendPropertyChanged("Show_UmrahPrice");
				}
			}
		}
		
		/// <summary>
		/// Independent of Show and the other flags. Nothing here derives one flag from another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Active
		{
			get
			{
				return this._Active;
			}
			set
			{
				if ((this._Active != value))
				{
					this.SendPropertyChanging();
					this._Active = value;
					this.SendPropertyChanged("Active");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Special", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Special
		{
			get
			{
				return this._Special;
			}
			set
			{
				if ((this._Special != value))
				{
					this.SendPropertyChanging();
					this._Special = value;
					this.SendPropertyChanged("Special");
				}
			}
		}
		
		/// <summary>
		/// A plain column, separate from the OfferCruises collection, which joins on OfferID.
		/// Neither one updates the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CruiseID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? CruiseID
		{
			get
			{
				return this._CruiseID;
			}
			set
			{
				if ((this._CruiseID != value))
				{
					this.SendPropertyChanging();
					this._CruiseID = value;
					this.SendPropertyChanged("CruiseID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? PeriodID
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
		
		/// <summary>
		/// StartPrice, StartPriceID and StartPriceCurrencyID are independent columns. Setting one
		/// does not touch the others or the OfferPrices collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartPrice", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> StartPrice
		{
			get
			{
				return this._StartPrice;
			}
			set
			{
				// With a NaN already stored, this test is still true for NaN, so both events fire
				// on every such assignment.
				if ((this._StartPrice != value))
				{
					this.SendPropertyChanging();
					this._StartPrice = value;
					this.SendPropertyChanged("StartPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartPriceID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? StartPriceID
		{
			get
			{
				return this._StartPriceID;
			}
			set
			{
				if ((this._StartPriceID != value))
				{
					this.SendPropertyChanging();
					this._StartPriceID = value;
					this.SendPropertyChanged("StartPriceID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartPriceCurrencyID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? StartPriceCurrencyID
		{
			get
			{
				return this._StartPriceCurrencyID;
			}
			set
			{
				if ((this._StartPriceCurrencyID != value))
				{
					this.SendPropertyChanging();
					this._StartPriceCurrencyID = value;
					this.SendPropertyChanged("StartPriceCurrencyID");
				}
			}
		}
		
		/// <summary>
		/// NText columns map to plain strings here; Include, Exclude and Notes are stored exactly
		/// as assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Include", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Include
		{
			get
			{
				return this._Include;
			}
			set
			{
				if ((this._Include != value))
				{
					this.SendPropertyChanging();
					this._Include = value;
					this.SendPropertyChanged("Include");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Exclude", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Exclude
		{
			get
			{
				return this._Exclude;
			}
			set
			{
				if ((this._Exclude != value))
				{
					this.SendPropertyChanging();
					this._Exclude = value;
					this.SendPropertyChanged("Exclude");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Notes", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Notes
		{
			get
			{
				return this._Notes;
			}
			set
			{
				if ((this._Notes != value))
				{
					this.SendPropertyChanging();
					this._Notes = value;
					this.SendPropertyChanged("Notes");
				}
			}
		}
		
		/// <summary>
		/// Unbounded text. The setter does not parse or check the route.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlightRoute", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string FlightRoute
		{
			get
			{
				return this._FlightRoute;
			}
			set
			{
				if ((this._FlightRoute != value))
				{
					this.SendPropertyChanging();
					this._FlightRoute = value;
					this.SendPropertyChanged("FlightRoute");
				}
			}
		}
		
		/// <summary>
		/// Limited to 200 characters in the database, unlike the other photo column, which is
		/// NVarChar(MAX).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhotoMap", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string PhotoMap
		{
			get
			{
				return this._PhotoMap;
			}
			set
			{
				if ((this._PhotoMap != value))
				{
					this.SendPropertyChanging();
					this._PhotoMap = value;
					this.SendPropertyChanged("PhotoMap");
				}
			}
		}
		
		/// <summary>
		/// 64-bit nullable count. Null is distinct from 0 and counts as a change when replaced with
		/// 0.
		/// </summary>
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
		
		/// <summary>
		/// Domain, BrowserTitle, URLTitle and the two meta columns are unbounded text with no
		/// processing in this class.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Domain = value;
					this.SendPropertyChanged("Domain");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrowserTitle", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string BrowserTitle
		{
			get
			{
				return this._BrowserTitle;
			}
			set
			{
				if ((this._BrowserTitle != value))
				{
					this.SendPropertyChanging();
					this._BrowserTitle = value;
					this.SendPropertyChanged("BrowserTitle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URLTitle", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string URLTitle
		{
			get
			{
				return this._URLTitle;
			}
			set
			{
				if ((this._URLTitle != value))
				{
					this.SendPropertyChanging();
					this._URLTitle = value;
					this.SendPropertyChanged("URLTitle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Meta_Keywords", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Meta_Keywords
		{
			get
			{
				return this._Meta_Keywords;
			}
			set
			{
				if ((this._Meta_Keywords != value))
				{
					this.SendPropertyChanging();
					this._Meta_Keywords = value;
					this.SendPropertyChanged("Meta_Keywords");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Meta_Description", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Meta_Description
		{
			get
			{
				return this._Meta_Description;
			}
			set
			{
				if ((this._Meta_Description != value))
				{
					this.SendPropertyChanging();
					this._Meta_Description = value;
					this.SendPropertyChanged("Meta_Description");
				}
			}
		}
		
		/// <summary>
		/// Plain audit column with no association and no lock.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID_Add", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? UserID_Add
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
		
		/// <summary>
		/// Only stored when assigned; this class sets no timestamp on insert or edit.
		/// </summary>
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
		public int? UserID_Edit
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
		
		/// <summary>
		/// 32-bit counters, unlike Views. Incrementing past int.MaxValue in caller code would
		/// overflow before reaching the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewsBestOffer", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? ViewsBestOffer
		{
			get
			{
				return this._ViewsBestOffer;
			}
			set
			{
				if ((this._ViewsBestOffer != value))
				{
					this.SendPropertyChanging();
					this._ViewsBestOffer = value;
					this.SendPropertyChanged("ViewsBestOffer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewsUmraPrice", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? ViewsUmraPrice
		{
			get
			{
				return this._ViewsUmraPrice;
			}
			set
			{
				if ((this._ViewsUmraPrice != value))
				{
					this.SendPropertyChanging();
					this._ViewsUmraPrice = value;
					this.SendPropertyChanged("ViewsUmraPrice");
				}
			}
		}
		
		/// <summary>
		/// Same Int counter shape as the two above, with no behavior beyond the notifying setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewsZalreRex", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? ViewsZalreRex
		{
			get
			{
				return this._ViewsZalreRex;
			}
			set
			{
				if ((this._ViewsZalreRex != value))
				{
					this.SendPropertyChanging();
					this._ViewsZalreRex = value;
					this.SendPropertyChanged("ViewsZalreRex");
				}
			}
		}
		
		/// <summary>
		/// Parent side of the join: children are rows whose OfferID equals this OfferID.
		/// IsForeignKey is absent because the key lives on the child.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Offer_OfferCategory", Storage="_OfferCategories", ThisKey="OfferID", OtherKey="OfferID")]
		public EntitySet<OfferCategory> OfferCategories
		{
			get
			{
				return this._OfferCategories;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself. The
				// attach and detach callbacks wired in the constructor therefore stay in place for
				// children added through it.
				this._OfferCategories.Assign(value);
			}
		}
		
		/// <summary>
		/// Joined on OfferID like the other child sets. Adding a city here runs attach_OfferCities.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Offer_OfferCity", Storage="_OfferCities", ThisKey="OfferID", OtherKey="OfferID")]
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
		
		/// <summary>
		/// Unrelated to the CruiseID column; membership here comes only from the OfferID join.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Offer_OfferCruise", Storage="_OfferCruises", ThisKey="OfferID", OtherKey="OfferID")]
		public EntitySet<OfferCruise> OfferCruises
		{
			get
			{
				return this._OfferCruises;
			}
			set
			{
				this._OfferCruises.Assign(value);
			}
		}
		
		/// <summary>
		/// Joined on OfferID. Adding or removing a day runs the matching attach or detach callback.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Offer_OfferDay", Storage="_OfferDays", ThisKey="OfferID", OtherKey="OfferID")]
		public EntitySet<OfferDay> OfferDays
		{
			get
			{
				return this._OfferDays;
			}
			set
			{
				this._OfferDays.Assign(value);
			}
		}
		
		/// <summary>
		/// Joined on OfferID, with the same Assign behavior as the other child collections.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Offer_OfferGeneralDetail", Storage="_OfferGeneralDetails", ThisKey="OfferID", OtherKey="OfferID")]
		public EntitySet<OfferGeneralDetail> OfferGeneralDetails
		{
			get
			{
				return this._OfferGeneralDetails;
			}
			set
			{
				this._OfferGeneralDetails.Assign(value);
			}
		}
		
		/// <summary>
		/// Joined on OfferID. Adding a hotel sets its Offer through attach_OfferHotels.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Offer_OfferHotel", Storage="_OfferHotels", ThisKey="OfferID", OtherKey="OfferID")]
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
		/// A separate child table from the HotelLevel parent reference. This set is joined on
		/// OfferID, while HotelLevel is joined on OfferLevelID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Offer_OfferHotelLevel", Storage="_OfferHotelLevels", ThisKey="OfferID", OtherKey="OfferID")]
		public EntitySet<OfferHotelLevel> OfferHotelLevels
		{
			get
			{
				return this._OfferHotelLevels;
			}
			set
			{
				this._OfferHotelLevels.Assign(value);
			}
		}
		
		/// <summary>
		/// Joined on OfferID. It is independent of the Photo and PhotoMap columns on the offer
		/// itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Offer_OfferPhoto", Storage="_OfferPhotos", ThisKey="OfferID", OtherKey="OfferID")]
		public EntitySet<OfferPhoto> OfferPhotos
		{
			get
			{
				return this._OfferPhotos;
			}
			set
			{
				this._OfferPhotos.Assign(value);
			}
		}
		
		/// <summary>
		/// Joined on OfferID. Nothing here keeps StartPrice in step with these rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Offer_OfferPrice", Storage="_OfferPrices", ThisKey="OfferID", OtherKey="OfferID")]
		public EntitySet<OfferPrice> OfferPrices
		{
			get
			{
				return this._OfferPrices;
			}
			set
			{
				this._OfferPrices.Assign(value);
			}
		}
		
		/// <summary>
		/// Joined on OfferID. Ratings are not aggregated into any column of this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Offer_OfferRating", Storage="_OfferRatings", ThisKey="OfferID", OtherKey="OfferID")]
		public EntitySet<OfferRating> OfferRatings
		{
			get
			{
				return this._OfferRatings;
			}
			set
			{
				this._OfferRatings.Assign(value);
			}
		}
		
		/// <summary>
		/// Joined on OfferID, with the same callbacks pattern as the other child sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Offer_OfferSightseeingtour", Storage="_OfferSightseeingtours", ThisKey="OfferID", OtherKey="OfferID")]
		public EntitySet<OfferSightseeingtour> OfferSightseeingtours
		{
			get
			{
				return this._OfferSightseeingtours;
			}
			set
			{
				this._OfferSightseeingtours.Assign(value);
			}
		}
		
		/// <summary>
		/// Joined on OfferID. This is the last of the twelve child collections built in the
		/// constructor.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Offer_OfferStartDay", Storage="_OfferStartDays", ThisKey="OfferID", OtherKey="OfferID")]
		public EntitySet<OfferStartDay> OfferStartDays
		{
			get
			{
				return this._OfferStartDays;
			}
			set
			{
				this._OfferStartDays.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as holding the key: CompanyID is matched to
		/// Company.CompanyID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Company_Offer", Storage="_Company", ThisKey="CompanyID", OtherKey="CompanyID", IsForeignKey=true)]
		public Company Company
		{
			get
			{
				return this._Company.Entity;
			}
			set
			{
				Company previousValue = this._Company.Entity;
				// The setter proceeds when the object differs, or when the reference has never
				// been loaded or assigned. That second case lets assigning null to an untouched
				// reference still mark it assigned, which then locks CompanyID.
				if (((previousValue != value) 
							|| (this._Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before the old parent's Offers is touched. If that
						// removal calls back into this setter, the call finds null equal to null
						// on an assigned reference and returns at once.
						this._Company.Entity = null;
						previousValue.Offers.Remove(this);
					}
					// The new entity is stored before value.Offers.Add for the same reason. A
					// re-entrant set with the same object fails the guard and does nothing.
					this._Company.Entity = value;
					if ((value != null))
					{
						value.Offers.Add(this);
						// The key goes straight into the field, skipping the CompanyID setter and
						// its lock, and no PropertyChanged fires for CompanyID itself. Example:
						// assigning a company whose CompanyID is 7 leaves CompanyID 7; assigning
						// null leaves it null.
						this._CompanyID = value.CompanyID;
					}
					else
					{
						this._CompanyID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Company");
				}
			}
		}
		
		/// <summary>
		/// ThisKey is TargetNationaltyID and OtherKey is CountryID, so the key names differ across
		/// the two sides.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Country_Offer", Storage="_Country", ThisKey="TargetNationaltyID", OtherKey="CountryID", IsForeignKey=true)]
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
						previousValue.Offers.Remove(this);
					}
					this._Country.Entity = value;
					if ((value != null))
					{
						value.Offers.Add(this);
						// Copies the country's CountryID into TargetNationaltyID. A country with
						// CountryID 12 gives TargetNationaltyID 12.
						this._TargetNationaltyID = value.CountryID;
					}
					else
					{
						this._TargetNationaltyID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Country");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Company, joined on FlightCompanyID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FlightCompany_Offer", Storage="_FlightCompany", ThisKey="FlightCompanyID", OtherKey="FlightCompanyID", IsForeignKey=true)]
		public FlightCompany FlightCompany
		{
			get
			{
				return this._FlightCompany.Entity;
			}
			set
			{
				FlightCompany previousValue = this._FlightCompany.Entity;
				if (((previousValue != value) 
							|| (this._FlightCompany.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._FlightCompany.Entity = null;
						previousValue.Offers.Remove(this);
					}
					this._FlightCompany.Entity = value;
					if ((value != null))
					{
						value.Offers.Add(this);
						// Written through the field, so the FlightCompanyID lock does not block
						// this update.
						this._FlightCompanyID = value.FlightCompanyID;
					}
					else
					{
						this._FlightCompanyID = default(Nullable<int>);
					}
					this.SendPropertyChanged("FlightCompany");
				}
			}
		}
		
		/// <summary>
		/// Joins OfferLevelID here to LevelID on HotelLevel.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelLevel_Offer", Storage="_HotelLevel", ThisKey="OfferLevelID", OtherKey="LevelID", IsForeignKey=true)]
		public HotelLevel HotelLevel
		{
			get
			{
				return this._HotelLevel.Entity;
			}
			set
			{
				HotelLevel previousValue = this._HotelLevel.Entity;
				if (((previousValue != value) 
							|| (this._HotelLevel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._HotelLevel.Entity = null;
						previousValue.Offers.Remove(this);
					}
					this._HotelLevel.Entity = value;
					if ((value != null))
					{
						value.Offers.Add(this);
						// Copies LevelID into OfferLevelID. A level with LevelID 4 leaves
						// OfferLevelID 4; null clears it.
						this._OfferLevelID = value.LevelID;
					}
					else
					{
						this._OfferLevelID = default(Nullable<int>);
					}
					this.SendPropertyChanged("HotelLevel");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Company, joined on LanguageID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Language_Offer", Storage="_Language", ThisKey="LanguageID", OtherKey="LanguageID", IsForeignKey=true)]
		public Language Language
		{
			get
			{
				return this._Language.Entity;
			}
			set
			{
				Language previousValue = this._Language.Entity;
				if (((previousValue != value) 
							|| (this._Language.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Language.Entity = null;
						previousValue.Offers.Remove(this);
					}
					this._Language.Entity = value;
					if ((value != null))
					{
						value.Offers.Add(this);
						// Keeps LanguageID equal to the assigned language's key, or null when the
						// reference is cleared.
						this._LanguageID = value.LanguageID;
					}
					else
					{
						this._LanguageID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Language");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Company, joined on OfferTypeID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OfferType_Offer", Storage="_OfferType", ThisKey="OfferTypeID", OtherKey="OfferTypeID", IsForeignKey=true)]
		public OfferType OfferType
		{
			get
			{
				return this._OfferType.Entity;
			}
			set
			{
				OfferType previousValue = this._OfferType.Entity;
				if (((previousValue != value) 
							|| (this._OfferType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OfferType.Entity = null;
						previousValue.Offers.Remove(this);
					}
					this._OfferType.Entity = value;
					if ((value != null))
					{
						value.Offers.Add(this);
						// Writes OfferTypeID without raising a change event under that name; only
						// "OfferType" is announced.
						this._OfferTypeID = value.OfferTypeID;
					}
					else
					{
						this._OfferTypeID = default(Nullable<int>);
					}
					this.SendPropertyChanged("OfferType");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Company, joined on TitleTypeID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TitleType_Offer", Storage="_TitleType", ThisKey="TitleTypeID", OtherKey="TitleTypeID", IsForeignKey=true)]
		public TitleType TitleType
		{
			get
			{
				return this._TitleType.Entity;
			}
			set
			{
				TitleType previousValue = this._TitleType.Entity;
				if (((previousValue != value) 
							|| (this._TitleType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TitleType.Entity = null;
						previousValue.Offers.Remove(this);
					}
					this._TitleType.Entity = value;
					if ((value != null))
					{
						value.Offers.Add(this);
						// Keeps TitleTypeID equal to the assigned title type's key.
						this._TitleTypeID = value.TitleTypeID;
					}
					else
					{
						this._TitleTypeID = default(Nullable<int>);
					}
					this.SendPropertyChanged("TitleType");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Company, joined on TransportationID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Transportation_Offer", Storage="_Transportation", ThisKey="TransportationID", OtherKey="TransportationID", IsForeignKey=true)]
		public Transportation Transportation
		{
			get
			{
				return this._Transportation.Entity;
			}
			set
			{
				Transportation previousValue = this._Transportation.Entity;
				if (((previousValue != value) 
							|| (this._Transportation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Transportation.Entity = null;
						previousValue.Offers.Remove(this);
					}
					this._Transportation.Entity = value;
					if ((value != null))
					{
						value.Offers.Add(this);
						// Keeps TransportationID equal to the assigned object's key, so later
						// direct writes of a different value throw.
						this._TransportationID = value.TransportationID;
					}
					else
					{
						this._TransportationID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Transportation");
				}
			}
		}
		
		/// <summary>
		/// Raised before every real change, including child attach and detach, always with an empty
		/// property name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after scalar and parent-reference changes with the property's name. Child attach
		/// and detach raise only PropertyChanging.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can extend it. With no subscriber, nothing happens, and the shared
		/// empty args are passed every time.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object per call carries the name. Reference setters pass the reference's
		/// name, such as "Company", not the key's.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// EntitySet calls this when a child is added. Raising PropertyChanging marks this offer as
		/// changing, then the child's back reference is pointed here.
		/// </summary>
		private void attach_OfferCategories(OfferCategory entity)
		{
			this.SendPropertyChanging();
			entity.Offer = this;
		}
		
		/// <summary>
		/// EntitySet calls this when a child is removed. The child's Offer is set to null after the
		/// offer announces the change.
		/// </summary>
		private void detach_OfferCategories(OfferCategory entity)
		{
			this.SendPropertyChanging();
			entity.Offer = null;
		}
		
		/// <summary>
		/// Runs when a city is added; same steps as attach_OfferCategories.
		/// </summary>
		private void attach_OfferCities(OfferCity entity)
		{
			this.SendPropertyChanging();
			entity.Offer = this;
		}
		
		/// <summary>
		/// Runs when a city is removed, clearing its back reference.
		/// </summary>
		private void detach_OfferCities(OfferCity entity)
		{
			this.SendPropertyChanging();
			entity.Offer = null;
		}
		
		/// <summary>
		/// Points an added cruise row back at this offer.
		/// </summary>
		private void attach_OfferCruises(OfferCruise entity)
		{
			this.SendPropertyChanging();
			entity.Offer = this;
		}
		
		/// <summary>
		/// Clears the back reference of a removed cruise row.
		/// </summary>
		private void detach_OfferCruises(OfferCruise entity)
		{
			this.SendPropertyChanging();
			entity.Offer = null;
		}
		
		/// <summary>
		/// Points an added day back at this offer.
		/// </summary>
		private void attach_OfferDays(OfferDay entity)
		{
			this.SendPropertyChanging();
			entity.Offer = this;
		}
		
		/// <summary>
		/// Clears the back reference of a removed day.
		/// </summary>
		private void detach_OfferDays(OfferDay entity)
		{
			this.SendPropertyChanging();
			entity.Offer = null;
		}
		
		/// <summary>
		/// Points an added general detail back at this offer.
		/// </summary>
		private void attach_OfferGeneralDetails(OfferGeneralDetail entity)
		{
			this.SendPropertyChanging();
			entity.Offer = this;
		}
		
		/// <summary>
		/// Clears the back reference of a removed general detail.
		/// </summary>
		private void detach_OfferGeneralDetails(OfferGeneralDetail entity)
		{
			this.SendPropertyChanging();
			entity.Offer = null;
		}
		
		/// <summary>
		/// Points an added hotel row back at this offer.
		/// </summary>
		private void attach_OfferHotels(OfferHotel entity)
		{
			this.SendPropertyChanging();
			entity.Offer = this;
		}
		
		/// <summary>
		/// Clears the back reference of a removed hotel row.
		/// </summary>
		private void detach_OfferHotels(OfferHotel entity)
		{
			this.SendPropertyChanging();
			entity.Offer = null;
		}
		
		/// <summary>
		/// Points an added hotel level row back at this offer. This is separate from the HotelLevel
		/// parent reference.
		/// </summary>
		private void attach_OfferHotelLevels(OfferHotelLevel entity)
		{
			this.SendPropertyChanging();
			entity.Offer = this;
		}
		
		/// <summary>
		/// Clears the back reference of a removed hotel level row.
		/// </summary>
		private void detach_OfferHotelLevels(OfferHotelLevel entity)
		{
			this.SendPropertyChanging();
			entity.Offer = null;
		}
		
		/// <summary>
		/// Points an added photo back at this offer.
		/// </summary>
		private void attach_OfferPhotos(OfferPhoto entity)
		{
			this.SendPropertyChanging();
			entity.Offer = this;
		}
		
		/// <summary>
		/// Clears the back reference of a removed photo.
		/// </summary>
		private void detach_OfferPhotos(OfferPhoto entity)
		{
			this.SendPropertyChanging();
			entity.Offer = null;
		}
		
		/// <summary>
		/// Points an added price row back at this offer.
		/// </summary>
		private void attach_OfferPrices(OfferPrice entity)
		{
			this.SendPropertyChanging();
			entity.Offer = this;
		}
		
		/// <summary>
		/// Clears the back reference of a removed price row.
		/// </summary>
		private void detach_OfferPrices(OfferPrice entity)
		{
			this.SendPropertyChanging();
			entity.Offer = null;
		}
		
		/// <summary>
		/// Points an added rating back at this offer.
		/// </summary>
		private void attach_OfferRatings(OfferRating entity)
		{
			this.SendPropertyChanging();
			entity.Offer = this;
		}
		
		/// <summary>
		/// Clears the back reference of a removed rating.
		/// </summary>
		private void detach_OfferRatings(OfferRating entity)
		{
			this.SendPropertyChanging();
			entity.Offer = null;
		}
		
		/// <summary>
		/// Points an added sightseeing tour row back at this offer.
		/// </summary>
		private void attach_OfferSightseeingtours(OfferSightseeingtour entity)
		{
			this.SendPropertyChanging();
			entity.Offer = this;
		}
		
		/// <summary>
		/// Clears the back reference of a removed sightseeing tour row.
		/// </summary>
		private void detach_OfferSightseeingtours(OfferSightseeingtour entity)
		{
			this.SendPropertyChanging();
			entity.Offer = null;
		}
		
		/// <summary>
		/// Points an added start day back at this offer. This is the last attach callback wired in
		/// the constructor.
		/// </summary>
		private void attach_OfferStartDays(OfferStartDay entity)
		{
			this.SendPropertyChanging();
			entity.Offer = this;
		}
		
		/// <summary>
		/// Clears the back reference of a removed start day, after PropertyChanging fires on this
		/// offer.
		/// </summary>
		private void detach_OfferStartDays(OfferStartDay entity)
		{
			this.SendPropertyChanging();
			entity.Offer = null;
		}
	}
}
