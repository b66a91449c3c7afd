/*
 * Checks the offer-creation service calls against a seeded database. They cover the offer insert,
 * detail rows and their city links, the section chosen from offer type and destinations,
 * all-or-nothing failure, categories and start days, price-derived dates, and plan/period
 * collection. The constructor seeds countries 1 and 2 without Promotion and country 3 with it,
 * cities under each, company 3 with code ZR in city 10, and offer 7, shown, with a CloseDate in
 * 2099. Tests act through Call, Send and Sql and read back with Db, all from ServiceTest.
 */
using System;
using System.Linq;
using Xunit;

namespace PelnoTec.Tests
{
    public class OfferAddTests : ServiceTest
    {
        public OfferAddTests(Site site) : base(site)
        {
            Sql(@"INSERT INTO Country (CountryID, Promotion) VALUES (1, 0), (2, 0), (3, 1);
                  INSERT INTO City (CityID, CountryID) VALUES (10, 1), (11, 1), (20, 2), (30, 3);
                  INSERT INTO Company (CompanyID, CityID, CompanyCode) VALUES (3, 10, 'ZR');
                  INSERT INTO Offers (OfferID, OfferTypeID, CompanyID, TargetNationaltyID, Show, CloseDate) VALUES (7, 3, 3, 1, 1, '2099-01-01 00:00:00');");
        }

        /// <summary>
        /// Builds one detail row of offer 7 as JSON. Type picks the kind of row, detail is its item
        /// ID and also its Sort, and the default id 0 makes it a new row.
        /// </summary>
        internal static string Detail(int type, int detail, int country, int city, int id = 0, int plan = 1, int period = 2)
        {
            return Json.Serialize(new { ID = id, DetailTypeID = type, OfferID = 7, DetailID = detail, CountryID = country, CityID = city, PlanID = plan, PeriodID = period, MealID = 3, Sort = detail, Show = true });
        }

        [Fact]
        public void AddOfferInsertsTheOfferWithTheFieldsItSetsItself()
        {
            // OfferCode is sent empty, and the expectation is that it comes back as the company
            // code plus the new ID, so an ID of 15 would give ZR15.
            var id = (int)Call("AddOffer", new { _jsonobject = Json.Serialize(new { OfferTypeID = 3, CompanyID = 3, Title = "Nile", OfferCode = "" }) });
            var offer = Db().Offers.Single(o => o.OfferID == id);
            // CompanyCountryID 1 follows from company 3 sitting in city 10 of country 1. Views is
            // expected as 0L because a boxed int 0 does not equal a boxed long 0.
            Assert.Equal(new object[] { "Nile", "ZR" + id, UserID, 0L, 1, true },
                new object[] { offer.Title, offer.OfferCode, offer.UserID_Add, offer.Views, offer.CompanyCountryID, offer.Active });
            // Domain is expected to point at the local test host, whatever its port.
            Assert.StartsWith("http://127.0.0.1:", offer.Domain);
            Assert.NotNull(offer.Date_Add);
        }

        [Fact]
        public void AddOfferDetailsInsertsEachKindAndOneOfferCityPerPlace()
        {
            // Five rows, one for each DetailTypeID from 1 to 5, spread over cities 10 and 11.
            Call("AddOfferDetails", new { jsonarray = "[" + string.Join(",", Detail(1, 100, 1, 10), Detail(2, 5, 1, 10), Detail(3, 50, 1, 11), Detail(4, 300, 1, 11), Detail(5, 400, 1, 10)) + "]" });
            var db = Db();
            // Counts follow type order: hotels, hotel levels, cruises, sightseeing tours, general
            // details, one row each.
            Assert.Equal(new[] { 1, 1, 1, 1, 1 }, new[] { db.OfferHotels.Count(), db.OfferHotelLevels.Count(), db.OfferCruises.Count(), db.OfferSightseeingtours.Count(), db.OfferGeneralDetails.Count() });
            // Five rows over two cities yield only two OfferCities rows, one per distinct city.
            Assert.Equal(new int?[] { 10, 11 }, db.OfferCities.Where(c => c.OfferID == 7).Select(c => c.CityID).OrderBy(c => c));
            // The cruise's city row belongs to the new cruise.
            Assert.Equal(11, db.OfferCruises.Single().OfferCruisesCities.Single().CityID);
        }

        /// <summary>
        /// With type 1 or 2 the section equals the type. For type 3 the seeds decide: country 1
        /// alone gives 3 with target 1 or none, and non-promoted country 2 gives 4 with target 1 or
        /// none but 5 with target 2. Countries 1 and 2 together give 4, while 2 with promoted
        /// country 3 gives 5.
        /// </summary>
        [Theory]
        [InlineData(1, 1, new[] { 2 }, 1)]
        [InlineData(2, 1, new[] { 2 }, 2)]
        [InlineData(3, 1, new[] { 1 }, 3)]
        [InlineData(3, null, new[] { 1 }, 3)]
        [InlineData(3, 1, new[] { 2 }, 4)]
        [InlineData(3, null, new[] { 2 }, 4)]
        [InlineData(3, 2, new[] { 2 }, 5)]
        [InlineData(3, 1, new[] { 1, 2 }, 4)]
        [InlineData(3, 1, new[] { 2, 3 }, 5)]
        public void AddOfferDetailsSetsTheSectionFromTypeAndDestinations(int offerType, int? target, int[] countries, int section)
        {
            // Rewrites the seeded offer before the call so the section is computed from these
            // values, with a null target written as SQL NULL.
            Sql("UPDATE Offers SET OfferTypeID = " + offerType + ", TargetNationaltyID = " + (target?.ToString() ?? "NULL"));
            // Each country c sends one hotel in city c*10, so country 2 sends one in city 20.
            Call("AddOfferDetails", new { jsonarray = "[" + string.Join(",", countries.Select(c => Detail(1, 100 + c, c, c * 10))) + "]" });
            Assert.Equal(section, Db().Offers.Single().OfferSectionID);
        }

        [Fact]
        public void AddOfferDetailsThatFailsAddsNothing()
        {
            // Removing the company's city makes the call fail. The zero counts then show that
            // neither the hotel nor its city row was kept.
            Sql("UPDATE Company SET CityID = NULL");
            Assert.False(Send("AddOfferDetails", new { jsonarray = "[" + Detail(1, 100, 1, 10) + "]" }).IsSuccessStatusCode);
            var db = Db();
            Assert.Equal(new[] { 0, 0 }, new[] { db.OfferHotels.Count(), db.OfferCities.Count() });
        }

        [Fact]
        public void AddOfferCategoriesAndStartDaysInsertTheRows()
        {
            Call("AddOfferCategories", new { jsonarray = "[{\"OfferID\":7,\"CategoryID\":70},{\"OfferID\":7,\"CategoryID\":71}]" });
            Call("AddOfferStartDays", new { jsonarray = "[{\"OfferID\":7,\"DayID\":1},{\"OfferID\":7,\"DayID\":5}]" });
            var db = Db();
            // Only rows carrying the caller's UserID_Add and a Date_Add are counted, so both must
            // be stamped.
            Assert.Equal(new int?[] { 70, 71 }, db.OfferCategories.Where(c => c.UserID_Add == UserID && c.Date_Add != null).Select(c => c.CategoryID));
            Assert.Equal(new[] { 1, 5 }, db.OfferStartDays.Where(c => c.UserID_Add == UserID && c.Date_Add != null).Select(c => c.DayID));
        }

        [Theory]
        [InlineData("2098-06-01", "2099-01-01", true)]
        [InlineData("2098-06-01", "2000-01-01", false)]
        [InlineData("2000-06-01", "2099-01-01", false)]
        public void AddOfferPricesSetsTheOffersDatesAndActive(string lastEnd, string closeDate, bool active)
        {
            // Each case varies the close date, and lastEnd is the later of the two EndDates sent.
            Sql("UPDATE Offers SET CloseDate = '" + closeDate + " 00:00:00'");
            // The earliest StartDate, 1999-01-01, sits in the second row and the latest EndDate,
            // lastEnd, in the first, so both bounds must be searched across rows.
            Call("AddOfferPrices", new { jsonarray = Json.Serialize(new[] {
                new { OfferID = 7, PlanID = 1, Price_Double = 500.0, StartDate = new DateTime(1999, 3, 1), EndDate = DateTime.Parse(lastEnd) },
                new { OfferID = 7, PlanID = 2, Price_Double = 700.0, StartDate = new DateTime(1999, 1, 1), EndDate = new DateTime(1999, 5, 1) } }) });
            var offer = Db().Offers.Single();
            Assert.Equal(2, Db().OfferPrices.Count(p => p.UserID_Add == UserID));
            // Stored dates are read back through ToLocalTime before their date part is compared.
            Assert.Equal(new DateTime(1999, 1, 1), offer.StartDate.Value.ToLocalTime().Date);
            Assert.Equal(DateTime.Parse(lastEnd), offer.EndDate.Value.ToLocalTime().Date);
            // Only the case with both lastEnd and CloseDate in the future expects an active offer.
            Assert.Equal(active, offer.Active);
        }

        [Fact]
        public void AddOfferPlanPeriodWritesEachPlanAndPeriodOfTheOfferOnce()
        {
            // Offer 7 gets a duplicated hotel pair (1,2) and a tour pair (3,4). Offer 8's hotel
            // and a prior OfferPlanPeriod row (8,8) must not show up in the result.
            Sql(@"INSERT INTO OfferHotel (OfferID, PlanID, PeriodID) VALUES (7, 1, 2), (7, 1, 2), (8, 9, 9);
                  INSERT INTO OfferSightseeingtours (OfferID, PlanID, PeriodID) VALUES (7, 3, 4);
                  INSERT INTO OfferPlanPeriod (OfferID, PlanID, PeriodID) VALUES (7, 8, 8);");
            Call("AddOfferPlanPeriod", new { OfferID = "7" });
            var rows = Db().GetTable<PelnoTec.Entity.OfferPlanPeriod>().Where(r => r.OfferID == 7).OrderBy(r => r.PlanID).ToList();
            // Exactly the two distinct pairs remain, so the duplicate collapsed and the earlier
            // (8,8) row was replaced.
            Assert.Equal(new[] { "1 2", "3 4" }, rows.Select(r => r.PlanID + " " + r.PeriodID));
            // Every written row is flagged IsOffer and stamped with the caller.
            Assert.All(rows, r => Assert.Equal(new object[] { true, UserID }, new object[] { r.IsOffer, r.UserID_Add }));
        }
    }
}
