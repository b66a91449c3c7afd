/*
 * Checks the offer-editing service calls against a seeded database. Offer 7 already has
 * categories, start days, prices, hotels, a hotel level, two cruises with city rows, a tour, a
 * general detail and one OfferCities row in city 20. Rows of offer 8 sit beside them, and no edit
 * to offer 7 may touch them. Every list update is expected to follow one rule: a posted row with a
 * known ID overwrites it, a stored row left out is deleted, and an ID of 0 is inserted. The tests
 * check this for each kind and check the offer fields derived afterwards.
 */
using System;
using System.Linq;
using Xunit;

namespace PelnoTec.Tests
{
    public class OfferUpdateTests : ServiceTest
    {
        public OfferUpdateTests(Site site) : base(site)
        {
            Sql(@"INSERT INTO Country (CountryID, Promotion) VALUES (1, 0), (2, 1);
                  INSERT INTO City (CityID, CountryID) VALUES (10, 1), (11, 1), (20, 2);
                  INSERT INTO Company (CompanyID, CityID) VALUES (3, 10);
                  INSERT INTO Offers (OfferID, OfferTypeID, CompanyID, TargetNationaltyID, Title, Photo, Domain, Show, Active, CloseDate)
                         VALUES (7, 3, 3, 1, 'Old', 'a.jpg', 'http://old', 1, 0, '2099-01-01 00:00:00');
                  INSERT INTO OfferCategories (OfferCategoryID, OfferID, CategoryID) VALUES (1, 7, 70), (2, 7, 71), (3, 8, 72);
                  INSERT INTO OfferStartDays (OfferStartDaysID, OfferID, DayID) VALUES (1, 7, 1), (2, 7, 2), (3, 8, 3);
                  INSERT INTO OfferPrices (OfferPriceID, OfferID, PlanID, Price_Double) VALUES (1, 7, 1, 500), (2, 7, 2, 600), (3, 8, 1, 900);
                  INSERT INTO OfferHotel (OfferHotelID, OfferID, HotelID) VALUES (1, 7, 100), (2, 7, 101);
                  INSERT INTO OfferHotelLevel (OfferHotelLevelID, OfferID, LevelID, CityID) VALUES (1, 7, 5, 10);
                  INSERT INTO OfferCruise (OfferCruiseID, OfferID, CruiseID) VALUES (1, 7, 50), (2, 7, 51);
                  INSERT INTO OfferCruisesCities (OfferCruisesCitiesID, OfferCruiseID, CityID) VALUES (1, 1, 10), (2, 2, 10);
                  INSERT INTO OfferSightseeingtours (OfferSightseeingtoursID, OfferID, SightseeingtoursID) VALUES (1, 7, 300);
                  INSERT INTO OfferGeneralDetails (OfferGeneralDetailsID, OfferID, GeneralDetailsID) VALUES (1, 7, 400);
                  INSERT INTO OfferCities (OfferID, CountryID, CityID) VALUES (7, 2, 20);");
        }

        /// <summary>
        /// Builds the offer JSON with one date used as both StartDate and EndDate, or null for
        /// both.
        /// </summary>
        private static string Offer(string photo, DateTime? start)
        {
            return Json.Serialize(new { OfferID = 7, Title = "New", Photo = photo, Show = true, CloseDate = new DateTime(2099, 1, 1), StartDate = start, EndDate = start });
        }

        [Fact]
        public void UpdateOfferCopiesTheEditedFieldsAndSetsDomainAndActive()
        {
            // A new photo and a future end date: the domain is expected to be reset to the local
            // host and the offer turned active.
            Call("UpdateOffer", new { _jsonobject = Offer("b.jpg", new DateTime(2098, 1, 1)) });
            var offer = Db().Offers.Single();
            Assert.Equal(new object[] { "New", "b.jpg", UserID, true }, new object[] { offer.Title, offer.Photo, offer.UserID_Edit, offer.Active });
            Assert.StartsWith("http://127.0.0.1:", offer.Domain);
            Assert.NotNull(offer.Date_Edit);
        }

        [Fact]
        public void UpdateOfferKeepsDomainForTheSamePhotoAndActiveWithoutDates()
        {
            // The same photo as stored keeps the old domain. With null dates the offer stays
            // inactive even though it is shown and its CloseDate is in 2099.
            Call("UpdateOffer", new { _jsonobject = Offer("a.jpg", null) });
            var offer = Db().Offers.Single();
            Assert.Equal(new object[] { "New", "http://old", false }, new object[] { offer.Title, offer.Domain, offer.Active });
        }

        [Fact]
        public void UpdateOfferCategoriesAndStartDaysUpdateDeleteAndInsert()
        {
            // Category 1 is edited, category 2 is left out, and one is added with ID 0; start days
            // get the same treatment.
            Call("UpdateOfferCategories", new { jsonarray = "[{\"OfferCategoryID\":1,\"OfferID\":7,\"CategoryID\":75},{\"OfferCategoryID\":0,\"OfferID\":7,\"CategoryID\":76}]" });
            Call("UpdateOfferStartDays", new { jsonarray = "[{\"OfferStartDaysID\":1,\"OfferID\":7,\"DayID\":5},{\"OfferStartDaysID\":0,\"OfferID\":7,\"DayID\":6}]" });
            var db = Db();
            // Each expected string reads ID, offer, value and UserID_Edit, with 42 stamped on the
            // edited row. Row 2 is gone, the new row takes ID 4 after the seeded 3, and offer 8's
            // row keeps an empty UserID_Edit.
            Assert.Equal(new[] { "1 7 75 42", "3 8 72 ", "4 7 76 " }, db.OfferCategories.OrderBy(c => c.OfferCategoryID).ToList().Select(c => c.OfferCategoryID + " " + c.OfferID + " " + c.CategoryID + " " + c.UserID_Edit));
            Assert.Equal(new[] { "1 7 5 42", "3 8 3 ", "4 7 6 " }, db.OfferStartDays.OrderBy(c => c.OfferStartDaysID).ToList().Select(c => c.OfferStartDaysID + " " + c.OfferID + " " + c.DayID + " " + c.UserID_Edit));
        }

        [Fact]
        public void UpdateOfferPricesUpdatesDeletesInsertsAndSetsTheOffersDates()
        {
            // Price 1 is edited, price 2 is left out, and a new price is sent with ID 0; offer 8's
            // price 3 must survive.
            Call("UpdateOfferPrices", new { jsonarray = Json.Serialize(new[] {
                new { OfferPriceID = 1, OfferID = 7, PlanID = 1, Price_Double = 550.0, StartDate = new DateTime(2098, 3, 1), EndDate = new DateTime(2098, 9, 1) },
                new { OfferPriceID = 0, OfferID = 7, PlanID = 3, Price_Double = 800.0, StartDate = new DateTime(2098, 1, 1), EndDate = new DateTime(2098, 5, 1) } }) });
            var db = Db();
            // Price 2 is deleted, the new price becomes ID 4, and only rows of offer 7 change.
            Assert.Equal(new[] { "1 7 550", "3 8 900", "4 7 800" }, db.OfferPrices.OrderBy(p => p.OfferPriceID).ToList().Select(p => p.OfferPriceID + " " + p.OfferID + " " + p.Price_Double));
            var offer = db.Offers.Single();
            // The start comes from the new row (2098-01-01) and the end from the edited row
            // (2098-09-01), so the range spans both rows.
            Assert.Equal(new DateTime(2098, 1, 1), offer.StartDate.Value.ToLocalTime().Date);
            Assert.Equal(new DateTime(2098, 9, 1), offer.EndDate.Value.ToLocalTime().Date);
            // Active holds because 2098-09-01 is in the future, the CloseDate is in 2099 and Show
            // is set.
            Assert.True(offer.Active);
        }

        [Fact]
        public void UpdateOfferDetailsUpdatesDeletesInsertsEachKindAndRebuildsOfferCities()
        {
            // For each kind, rows sent with id 1 update the seeded row and rows without an id are
            // inserted. Seeded rows not sent, such as hotel 2, cruise 2 and tour 1, are deleted.
            Call("UpdateOfferDetails", new { jsonarray = "[" + string.Join(",",
                OfferAddTests.Detail(1, 102, 1, 10, id: 1), OfferAddTests.Detail(1, 103, 1, 11),
                OfferAddTests.Detail(2, 6, 1, 11, id: 1), OfferAddTests.Detail(3, 52, 1, 11, id: 1, period: 5), OfferAddTests.Detail(3, 53, 1, 10, period: 6),
                OfferAddTests.Detail(4, 301, 1, 11), OfferAddTests.Detail(5, 401, 1, 10, id: 1)) + "]" });
            var db = Db();
            // Hotel 1 now holds 102 with the editor stamped, and 103 takes ID 3 because IDs 1 and
            // 2 were already used.
            Assert.Equal(new[] { "1 102 42", "3 103 " }, db.OfferHotels.OrderBy(h => h.OfferHotelID).ToList().Select(h => h.OfferHotelID + " " + h.HotelID + " " + h.UserID_Edit));
            // The hotel level takes both the new level and the posted row's city, 11.
            Assert.Equal(new[] { "1 6 11" }, db.OfferHotelLevels.ToList().Select(l => l.OfferHotelLevelID + " " + l.LevelID + " " + l.CityID));
            Assert.Equal(new[] { "1 52", "3 53" }, db.OfferCruises.ToList().Select(c => c.OfferCruiseID + " " + c.CruiseID));
            // Each cruise's city row takes that cruise's own city and period.
            Assert.Equal(new[] { "1 11 5", "3 10 6" }, db.OfferCruisesCities.ToList().Select(c => c.OfferCruiseID + " " + c.CityID + " " + c.PeriodID));
            // The tour was sent without an ID, so the seeded tour 300 is replaced by a new row for
            // 301.
            Assert.Equal(new[] { 301 }, db.OfferSightseeingtours.Select(t => t.SightseeingtoursID));
            // CountryID 1 comes from the posted detail's country.
            Assert.Equal(new[] { "1 401 1" }, db.OfferGeneralDetails.ToList().Select(g => g.OfferGeneralDetailsID + " " + g.GeneralDetailsID + " " + g.CountryID));
            // OfferCities is rebuilt from the posted rows, so cities 10 and 11 replace the seeded
            // city 20.
            Assert.Equal(new int?[] { 10, 11 }, db.OfferCities.Where(c => c.OfferID == 7).Select(c => c.CityID).OrderBy(c => c));
            // Section 3 follows from type 3, target 1 and country 1 alone.
            Assert.Equal(3, db.Offers.Single().OfferSectionID);
        }

        /// <summary>
        /// Only the mixed case differs from OfferAddTests. Countries 1 and 2 expect 5 here, where
        /// country 2 is seeded with Promotion, but 4 there, where it is not.
        /// </summary>
        [Theory]
        [InlineData(1, 1, new[] { 2 }, 1)]
        [InlineData(2, 1, new[] { 2 }, 2)]
        [InlineData(3, 1, new[] { 1 }, 3)]
        [InlineData(3, null, new[] { 1 }, 3)]
        [InlineData(3, 1, new[] { 2 }, 4)]
        [InlineData(3, null, new[] { 2 }, 4)]
        [InlineData(3, 2, new[] { 2 }, 5)]
        [InlineData(3, 1, new[] { 1, 2 }, 5)]
        public void UpdateOfferDetailsSetsTheSectionFromTypeAndDestinations(int offerType, int? target, int[] countries, int section)
        {
            Sql("UPDATE Offers SET OfferTypeID = " + offerType + ", TargetNationaltyID = " + (target?.ToString() ?? "NULL"));
            // Only hotels are sent, one per country in city c*10.
            Call("UpdateOfferDetails", new { jsonarray = "[" + string.Join(",", countries.Select(c => OfferAddTests.Detail(1, 100 + c, c, c * 10))) + "]" });
            Assert.Equal(section, Db().Offers.Single().OfferSectionID);
            // No cruise was sent: the offer's cruises go, and their city rows with them.
            Assert.Empty(Db().OfferCruisesCities);
        }

        [Fact]
        public void UpdateOfferDetailsThatFailsLeavesTheOfferAsItWas()
        {
            // Clearing the company's city makes the call fail.
            Sql("UPDATE Company SET CityID = NULL");
            Assert.False(Send("UpdateOfferDetails", new { jsonarray = "[" + OfferAddTests.Detail(1, 102, 1, 10) + "]" }).IsSuccessStatusCode);
            var db = Db();
            // Hotels 100 and 101 and city 20 are still present, so none of the partial edit was
            // committed.
            Assert.Equal(new[] { 100, 101 }, db.OfferHotels.Select(h => h.HotelID).OrderBy(h => h));
            Assert.Equal(new int?[] { 20 }, db.OfferCities.Select(c => c.CityID));
        }
    }
}
