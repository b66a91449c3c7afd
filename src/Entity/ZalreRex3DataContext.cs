/*
 * Maps the ZalreRex3 database for LINQ to SQL. A context opens its connection through the provider
 * factory named in configuration, exposes one table per entity and wraps one stored procedure.
 * Each instance owns the connection it creates and closes it when the context is disposed.
 */
namespace PelnoTec.Entity
{
	using System.Configuration;
	using System.Data.Common;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="ZalreRex3")]
	public partial class ZalreRex3DataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so every context reuses one attribute-based mapping model instead of building it
		/// again from the entity attributes for each instance.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Kept so that Dispose can close the connection this context built, because the base class
		/// does not dispose a connection handed to it.
		/// </summary>
		private readonly DbConnection connection;
		
		/// <summary>
		/// Connects through the provider that the config's ZalreRex3ConnectionString entry names:
		/// LINQ to SQL takes a connection other than SqlConnection only as a DbConnection object.
		/// </summary>
		public ZalreRex3DataContext() : 
				base(CreateConnection(), mappingSource)
		{
			this.connection = this.Connection;
		}
		
		private static DbConnection CreateConnection()
		{
			// A missing entry leaves settings null, and the next line then throws. ProviderName
			// must be an invariant name registered with DbProviderFactories.
			ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["ZalreRex3ConnectionString"];
			DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
			// The connection is returned unopened. LINQ to SQL opens it for each query, unless a
			// caller opens it and begins a transaction, as the offer detail methods do.
			connection.ConnectionString = settings.ConnectionString;
			return connection;
		}
		
		/// <summary>Closes the connection that the context made, rolling back a transaction left open.</summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) this.connection.Dispose();
			base.Dispose(disposing);
		}
		
		public Table<User> Users { get { return this.GetTable<User>(); } }
		
		public Table<City> Cities { get { return this.GetTable<City>(); } }
		
		public Table<Country> Countries { get { return this.GetTable<Country>(); } }
		
		public Table<Company> Companies { get { return this.GetTable<Company>(); } }
		
		public Table<CompanyOfferType> CompanyOfferTypes { get { return this.GetTable<CompanyOfferType>(); } }
		
		public Table<OfferType> OfferTypes { get { return this.GetTable<OfferType>(); } }
		
		public Table<OfferTypeCategory> OfferTypeCategories { get { return this.GetTable<OfferTypeCategory>(); } }
		
		public Table<CP_List> CP_Lists { get { return this.GetTable<CP_List>(); } }
		
		public Table<Offer> Offers { get { return this.GetTable<Offer>(); } }
		
		public Table<OfferCategory> OfferCategories { get { return this.GetTable<OfferCategory>(); } }
		
		public Table<OfferStartDay> OfferStartDays { get { return this.GetTable<OfferStartDay>(); } }
		
		public Table<OfferHotel> OfferHotels { get { return this.GetTable<OfferHotel>(); } }
		
		public Table<OfferHotelLevel> OfferHotelLevels { get { return this.GetTable<OfferHotelLevel>(); } }
		
		public Table<OfferCruise> OfferCruises { get { return this.GetTable<OfferCruise>(); } }
		
		public Table<OfferCruisesCity> OfferCruisesCities { get { return this.GetTable<OfferCruisesCity>(); } }
		
		public Table<OfferSightseeingtour> OfferSightseeingtours { get { return this.GetTable<OfferSightseeingtour>(); } }
		
		public Table<OfferGeneralDetail> OfferGeneralDetails { get { return this.GetTable<OfferGeneralDetail>(); } }
		
		public Table<OfferCity> OfferCities { get { return this.GetTable<OfferCity>(); } }
		
		public Table<OfferPrice> OfferPrices { get { return this.GetTable<OfferPrice>(); } }
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SP_Add_OfferPlanPeriod")]
		public int SP_Add_OfferPlanPeriod([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> OfferID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> UserID)
		{
			// ExecuteMethodCall reads this method's Function and Parameter attributes through its
			// MethodInfo, so parameter order and types must match the procedure. The procedure's
			// return value comes back as ReturnValue.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), OfferID, UserID);
			return ((int)(result.ReturnValue));
		}
	}
}
