/*
 * Seeds users, countries, cities, offer types, hotels, a hotel level and category links, then
 * checks through the running site which rows ControlPanel's lookup methods return and in what
 * order. The seed runs in this constructor, after ServiceTest's constructor has deleted the
 * database and logged in, so every test starts from the same rows. Replies come back either as
 * lists of Text/Value pairs, which Items flattens, or as JSON text compared as strings.
 */
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using Xunit;

namespace PelnoTec.Tests
{
    public class LookupTests : ServiceTest
    {
        public LookupTests(Site site) : base(site)
        {
            Sql(@"INSERT INTO Users (UserID, Username, Password, UserTypeID, CompanyID) VALUES (1, 'admin', 'secret', 2, 3);
                  INSERT INTO Country (CountryID, Name_Unused) VALUES (1, 'Egypt'), (2, 'Turkey');
                  INSERT INTO City (CityID, CountryID, Name_Unused, Show) VALUES (10, 1, 'Luxor', 1), (11, 1, 'Cairo', 1), (12, 1, 'Hidden', 0), (20, 2, 'Istanbul', 1);
                  INSERT INTO OfferType (OfferTypeID, Name_Unused, Show) VALUES (1, 'Umrah', 1), (2, 'Hajj', 1), (3, 'Tours', 0);
                  INSERT INTO CompanyOfferType (CompanyID, OfferTypeID, Active) VALUES (3, 1, 1), (3, 2, 0), (3, 3, 1), (4, 2, 1);
                  INSERT INTO Hotel (HotelID, HotelName_Unsed, CountryID, CityID) VALUES (100, 'Nile', 1, 10), (101, 'Bosphorus', 2, 20), (102, 'Aswan', 1, 10);
                  INSERT INTO HotelLevel (LevelID, LevelName_Unused) VALUES (5, 'Five stars');
                  INSERT INTO OfferTypeCategory (OfferTypeID, CategoryID) VALUES (1, 7), (2, 8);");
        }

        /// <summary>
        /// JavaScriptSerializer gives each list item as a dictionary, so {Text: "Cairo", Value: 11}
        /// becomes "Cairo=11", which lets whole replies be compared as string arrays.
        /// </summary>
        private static IEnumerable<string> Items(object answer)
        {
            return ((IEnumerable)answer).Cast<Dictionary<string, object>>().Select(i => i["Text"] + "=" + i["Value"]);
        }

        [Fact]
        public void CheckRoleEncodesTypeAndCompanyOfTheUser()
        {
            // The admin row has UserTypeID 2 and CompanyID 3, so the expected reply is (2 + 6665)
            // * 30 = 200010, a slash, then (3 + 8555) * 25464 = 217920912; a wrong password gives
            // "-20" instead.
            Assert.Equal(((2 + 6665) * 30) + "/" + ((3 + 8555) * 25464), Call("CheckRole", new { Name = "admin", PassWord = "secret" }));
            Assert.Equal("-20", Call("CheckRole", new { Name = "admin", PassWord = "wrong" }));
        }

        [Fact]
        public void GetCitiesForCountryListsItsShownCitiesByName()
        {
            // Hidden has Show 0 and Istanbul lies in country 2, so only Cairo and Luxor remain,
            // Cairo first by name.
            Assert.Equal(new[] { "Cairo=11", "Luxor=10" }, Items(Call("GetCitiesForCountry", new { _CountryId = "1" })));
        }

        [Fact]
        public void GetOfferTypesForCompanyListsShownTypesActiveForIt()
        {
            // Of company 3's types, 2 is inactive and 3 has Show 0, so only Umrah is left; this
            // reply is JSON text.
            Assert.Equal("[{\"OfferTypeID\":1,\"Name_Unused\":\"Umrah\"}]", Call("GetOfferTypesForCompany", new { _CompanyID = "3" }));
        }

        [Fact]
        public void GetCountriesForOfferDetailTypeListsEachCountryOnce()
        {
            // Hotels 100 and 102 are both in Egypt, which still appears once; the test sorts
            // because the reply's order isn't asserted. None of the seeded rows answer type 3.
            Assert.Equal(new[] { "Egypt=1", "Turkey=2" }, Items(Call("GetCountriesForOfferDetailType", new { _OfferDetailTypeId = "1" })).OrderBy(c => c));
            Assert.Empty(Items(Call("GetCountriesForOfferDetailType", new { _OfferDetailTypeId = "3" })));
        }

        [Fact]
        public void GetDetailsForOfferDetailTypeListsTheDetailsOfTheCityByName()
        {
            // Bosphorus is in city 20, so city 10 gives Aswan and Nile by name; the level row has
            // no country or city, yet country 2 and city 20 still yield it.
            Assert.Equal(new[] { "Aswan=102", "Nile=100" }, Items(Call("GetDetailsForOfferDetailType", new { _OfferDetailTypeId = "1", _CountryId = "1", _CityId = "10" })));
            Assert.Equal(new[] { "Five stars=5" }, Items(Call("GetDetailsForOfferDetailType", new { _OfferDetailTypeId = "2", _CountryId = "2", _CityId = "20" })));
        }

        [Fact]
        public void GetOfferTypeCategoryGivesEveryRow()
        {
            // Each row comes as its own JSON string; ID, left out of the insert, is given by the
            // database as 1 and 2.
            var rows = Json.Deserialize<string[]>((string)Call("GetOfferTypeCategory", new { }));
            Assert.Equal(new[] { "{\"ID\":1,\"OfferTypeID\":1,\"CategoryID\":7}", "{\"ID\":2,\"OfferTypeID\":2,\"CategoryID\":8}" }, rows);
        }
    }
}
