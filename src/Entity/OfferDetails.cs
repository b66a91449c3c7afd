namespace PelnoTec.Entity
{
	/// <summary>
	/// One detail of an offer (no table): GetOfferDetails returns these rows and AddOfferDetails
	/// and UpdateOfferDetails take them back. DetailTypeID names the kind: 1 hotel, 2 hotel level,
	/// 3 cruise, 4 sightseeing tour, 5 general detail; DetailID is that row's id and ID the
	/// offer's row (0 for a new one).
	/// </summary>
	public class OfferDetails
	{
		public int ID { get; set; }
		public int DetailTypeID { get; set; }
		public int OfferID { get; set; }
		public int DetailID { get; set; }
		public int? CountryID { get; set; }
		public int? CityID { get; set; }
		public int? MealID { get; set; }
		public int? PeriodID { get; set; }
		public int? PlanID { get; set; }
		public int? Sort { get; set; }
		public bool? Show { get; set; }
	}
}
