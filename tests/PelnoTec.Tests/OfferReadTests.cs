/*
 * Seeds offer 7 with hotels, hotel levels, cruises, sightseeing tours, general details,
 * categories, start days and prices, and also adds category, start-day and price rows for an offer
 * 8 that has no Offers row, to check that ControlPanel's read methods give only offer 7's rows.
 * Cities and countries are seeded so that the tests can check the country each method derives from
 * a city. Most methods reply with a JSON array of strings that are each a JSON object, which Rows
 * decodes in two steps.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace PelnoTec.Tests
{
    public class OfferReadTests : ServiceTest
    {
        public OfferReadTests(Site site) : base(site)
        {
            Sql(@"INSERT INTO Country (CountryID, Name_Unused) VALUES (1, 'Egypt'), (2, 'Turkey');
                  INSERT INTO City (CityID, CountryID, Name_Unused) VALUES (10, 1, 'Luxor'), (11, 1, 'Cairo'), (20, 2, 'Istanbul');
                  INSERT INTO Hotel (HotelID, CountryID, CityID) VALUES (100, 1, 10), (101, 2, 20);
                  INSERT INTO SightseeingTours (SightseeingtoursID, CountryID, CityID) VALUES (300, 2, 20), (301, 1, 11);
                  INSERT INTO GeneralDetails (GeneralDetailsID) VALUES (400), (401);
                  INSERT INTO Offers (OfferID, OfferTypeID, Title, CompanyID, GoFromCityID, GoToCityID, ReturnFromCityID, ReturnToCityID)
                         VALUES (7, 3, 'Nile and Bosphorus', 3, 11, 20, 20, 11);
                  INSERT INTO OfferHotel (OfferHotelID, OfferID, HotelID, PlanID, PeriodID, MealID, Show, Sort) VALUES (1, 7, 100, 1, 2, 3, 1, 1), (2, 7, 101, 1, 2, 3, 1, 2);
                  INSERT INTO OfferHotelLevel (OfferHotelLevelID, OfferID, LevelID, CityID, Sort) VALUES (1, 7, 5, 10, 3), (2, 7, 4, 20, 4);
                  INSERT INTO OfferCruise (OfferCruiseID, OfferID, CruiseID, Sort) VALUES (1, 7, 50, 5), (2, 7, 51, 6);
                  INSERT INTO OfferCruisesCities (OfferCruiseID, CityID) VALUES (1, 10), (2, 20);
                  INSERT INTO OfferSightseeingtours (OfferSightseeingtoursID, OfferID, SightseeingtoursID, Sort) VALUES (1, 7, 300, 7), (2, 7, 301, 8);
                  INSERT INTO OfferGeneralDetails (OfferGeneralDetailsID, OfferID, GeneralDetailsID, CountryID, CityID, Sort) VALUES (1, 7, 400, 1, 11, 9), (2, 7, 401, 2, 20, 10);
                  INSERT INTO OfferCategories (OfferCategoryID, OfferID, CategoryID) VALUES (1, 7, 70), (2, 7, 71), (3, 8, 72);
                  INSERT INTO OfferStartDays (OfferStartDaysID, OfferID, DayID) VALUES (1, 7, 1), (2, 7, 5), (3, 8, 6);
                  INSERT INTO OfferPrices (OfferPriceID, OfferID, PlanID, Price_Double, StartDate, EndDate) VALUES (1, 7, 1, 500, '2027-01-01 00:00:00', '2027-02-01 00:00:00'), (2, 7, 2, 700, '2027-03-01 00:00:00', '2027-04-01 00:00:00'), (3, 8, 1, 900, NULL, NULL);");
        }

        /// <summary>
        /// Always asks for offer 7, decoding the outer array of strings and then each row string
        /// into a dictionary.
        /// </summary>
        private List<Dictionary<string, object>> Rows(string method)
        {
            return Json.Deserialize<string[]>((string)Call(method, new { _OfferId = "7" }))
                .Select(row => Json.Deserialize<Dictionary<string, object>>(row)).ToList();
        }

        [Fact]
        public void GetOfferGivesItsFieldsWithTheCountryOfEachCity()
        {
            // The offer row holds only city IDs; each country comes from the City table, e.g. city
            // 11 (Cairo) in country 1 and city 20 (Istanbul) in country 2, giving 1, 11, 2, 20, 2,
            // 20, 1, 11.
            var offer = Json.Deserialize<Dictionary<string, object>>((string)Call("GetOffer", new { _OfferID = "7" }));
            Assert.Equal("Nile and Bosphorus", offer["Title"]);
            Assert.Equal(new object[] { 1, 11, 2, 20, 2, 20, 1, 11 }, new[] { "GoFromCountryID", "GoFromCityID", "GoToCountryID", "GoToCityID",
                "ReturnFromCountryID", "ReturnFromCityID", "ReturnToCountryID", "ReturnToCityID" }.Select(k => offer[k]));
            // An unknown offer is serialized as null, so the reply is the text "null".
            Assert.Equal("null", Call("GetOffer", new { _OfferID = "99" }));
        }

        [Fact]
        public void GetOfferCategoriesAndStartDaysGiveTheOffersRows()
        {
            // Category 72 and day 6 belong to offer 8 and must not appear.
            Assert.Equal(new object[] { 70, 71 }, Rows("GetOfferCategories").Select(r => r["CategoryID"]));
            Assert.Equal(new object[] { 1, 5 }, Rows("GetOfferStartDays").Select(r => r["DayID"]));
        }

        [Fact]
        public void GetOfferDetailsGivesEachDetailWithItsCountryAndCity()
        {
            // The expected rows show type 1 for hotels, 2 for hotel levels, 3 for cruises, 4 for
            // tours and 5 for general details. Levels and cruises take their country from the city
            // (level 5 sits in city 10, so country 1), tours take theirs from SightseeingTours,
            // and general details carry their own. Sorting by the seeded Sort values 1 to 10 gives
            // the expected order.
            var details = Rows("GetOfferDetails").OrderBy(r => r["Sort"]).Select(r => string.Join(" ", r["DetailTypeID"], r["DetailID"], r["CountryID"], r["CityID"]));
            Assert.Equal(new[] { "1 100 1 10", "1 101 2 20", "2 5 1 10", "2 4 2 20", "3 50 1 10", "3 51 2 20", "4 300 2 20", "4 301 1 11", "5 400 1 11", "5 401 2 20" }, details);
        }

        [Fact]
        public void GetOfferPricesGivesTheOffersPrices()
        {
            // The number may come back as an integer, hence the conversion; the 900 price belongs
            // to offer 8.
            Assert.Equal(new[] { 500.0, 700.0 }, Rows("GetOfferPrices").Select(r => System.Convert.ToDouble(r["Price_Double"])));
        }
    }
}
