/*
 * Web methods that create an offer and its child rows from JSON posted by a client. AddOffer
 * returns the new OfferID; the detail, category, start-day and price arrays sent afterwards each
 * carry that OfferID. AddOfferDetails also sets the parent offer's section, and AddOfferPrices
 * sets its date range and Active flag. Every method parses the string form of its argument with
 * JavaScriptSerializer, maps the entries onto entity types, and stamps the audit fields with the
 * current time and the _UserID member. Each call builds its own data context, and only
 * AddOfferDetails runs inside an explicit transaction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using PelnoTec.Entity;
using System.Web.Script.Serialization;
using System.Data.Linq;

namespace PelnoTec.WebService
{
    public partial class ControlPanel : System.Web.Services.WebService
    {
        [WebMethod]
        public object GetOfferTypeCategory()
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            ZalreRex3DataContext _ZalreRex3DataContext = new ZalreRex3DataContext();
            ArrayList json_array = new ArrayList();
            var myCategories = _ZalreRex3DataContext.OfferTypeCategories.ToList();
            foreach (var NewCategory in myCategories)
            {
                // Each category is serialized to its own JSON string, and the list of strings is
                // serialized again. The client therefore receives an array of JSON-encoded strings
                // and must parse each element a second time.
                json_array.Add(serializer.Serialize(NewCategory));


            }
            return serializer.Serialize(json_array);

        }


        [WebMethod]
        public int AddOffer(object _jsonobject)
        {
            var db = new ZalreRex3DataContext();
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // DeserializeObject turns the posted text into dictionaries. ConvertToType maps those
            // onto Offer by property name and leaves unmatched properties at their defaults.
            var jsonObject = serializer.DeserializeObject(_jsonobject.ToString());
            Offer offer = serializer.ConvertToType<Offer>(jsonObject);
            offer.Date_Add = DateTime.Now;
            offer.UserID_Add = _UserID;
            offer.UserID_Edit = null;
            offer.Views = 0;
            offer.Show_BestOffers = true;
            offer.Show_UmrahPrice = true;
            // Takes the country of the city where the offer's company is located. If no city row
            // matches, FirstOrDefault returns null and reading CountryID throws before anything is
            // saved.
            offer.CompanyCountryID = db.Cities.FirstOrDefault(d => d.CityID == db.Companies.FirstOrDefault(x => x.CompanyID == offer.CompanyID).CityID).CountryID;
            // Records the scheme, host and port of the current request URL with the offer.
            offer.Domain = HttpContext.Current.Request.Url.GetLeftPart(UriPartial.Authority);
            offer.ViewsBestOffer = 0;
            offer.ViewsZalreRex = 0;
            offer.ViewsUmraPrice = 0;
            offer.Active = true;
            db.Offers.InsertOnSubmit(offer);
            // The first submit inserts the row, so the database-generated OfferID is filled in on
            // the entity before the line below uses it.
            db.SubmitChanges();
            // Only an empty code is replaced; a null one is kept. For example, company code "AB"
            // and OfferID 512 give "AB512", which the second submit writes.
            if (offer.OfferCode == "") offer.OfferCode = db.Companies.FirstOrDefault(x => x.CompanyID == offer.CompanyID).CompanyCode + offer.OfferID.ToString();
            db.SubmitChanges();
            return offer.OfferID;
        }

        [WebMethod]
        public void AddOfferDetails(object jsonarray)
        {
            using ZalreRex3DataContext _db = new ZalreRex3DataContext();
            // Opening the connection and assigning the transaction makes every SubmitChanges in
            // this method run inside it. Nothing is kept unless the Commit at the end is reached;
            // after an exception, the transaction is left to the context's disposal at the end of
            // the using scope.
            _db.Connection.Open();
            _db.Transaction = _db.Connection.BeginTransaction();
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // The argument must be a JSON array, because a single object fails the cast to
            // object[].
            object[] parsedobject = (object[])serializer.DeserializeObject(jsonarray.ToString());
            List<OfferCity> offerCities = new List<OfferCity>();
            var _newList = new List<OfferDetails>();
            List<Country> listOfCountry = new List<Country>();
            for (int i = 0; i < parsedobject.Count(); i++)
            {
                OfferDetails NewOfferDetails = serializer.ConvertToType<OfferDetails>(parsedobject[i]);
                _newList.Add(NewOfferDetails);
            }
            foreach (var newDetails in _newList)
            {
                // DetailTypeID selects the table: 1 OfferHotels, 2 OfferHotelLevels, 3
                // OfferCruises, 4 OfferSightseeingtours, 5 OfferGeneralDetails. Entries with any
                // other value add neither a row nor a city.
                if (newDetails.DetailTypeID == 1)
                {
                    var newHotel = new OfferHotel
                    {
                        OfferID = newDetails.OfferID,
                        HotelID = newDetails.DetailID,
                        PlanID = newDetails.PlanID,
                        PeriodID = newDetails.PeriodID,
                        MealID = newDetails.MealID,
                        Sort = newDetails.Sort,
                        Show = newDetails.Show,
                        Date_Add = DateTime.Now,
                        UserID_Add = _UserID,
                        UserID_Edit = null
                    };

                    _db.OfferHotels.InsertOnSubmit(newHotel);

                    var item = new OfferCity
                    {
                        CountryID = newDetails.CountryID,
                        CityID = newDetails.CityID,
                        OfferID = newDetails.OfferID
                    };
                    // Every handled entry also queues its country and city for the offer; the list
                    // is deduplicated after the loop.
                    offerCities.Add(item);


                }
                if (newDetails.DetailTypeID == 2)
                {
                    var newHotel = new OfferHotelLevel
                    {
                        OfferID = newDetails.OfferID,
                        LevelID = newDetails.DetailID,
                        PlanID = newDetails.PlanID,
                        PeriodID = newDetails.PeriodID,
                        MealID = newDetails.MealID,
                        Sort = newDetails.Sort,
                        Show = newDetails.Show,
                        CityID = newDetails.CityID,
                        Date_Add = DateTime.Now,
                        UserID_Add = _UserID,
                        UserID_Edit = null
                    };

                    _db.OfferHotelLevels.InsertOnSubmit(newHotel);

                    var item = new OfferCity
                    {
                        CountryID = newDetails.CountryID,
                        CityID = newDetails.CityID,
                        OfferID = newDetails.OfferID
                    };
                    offerCities.Add(item);


                }
                if (newDetails.DetailTypeID == 3)
                {
                    var newCruise = new OfferCruise
                    {
                        OfferID = newDetails.OfferID,
                        CruiseID = newDetails.DetailID,
                        PlanID = newDetails.PlanID,
                        PeriodID = newDetails.PeriodID,
                        MealID = newDetails.MealID,
                        Sort = newDetails.Sort,
                        Show = newDetails.Show,
                        Date_Add = DateTime.Now,
                        UserID_Add = _UserID,
                        UserID_Edit = null

                    };
                    _db.OfferCruises.InsertOnSubmit(newCruise);
                    // The city row links to the cruise through the OfferCruise reference rather
                    // than an id. The cruise has no generated OfferCruiseID until submit, so LINQ
                    // to SQL inserts the cruise first and then fills in the key.
                    var NewOfferCruisesCity = new OfferCruisesCity()
                    {
                        CityID = newDetails.CityID,
                        OfferCruise = newCruise,
                        Show = true,
                        PeriodID = newDetails.PeriodID

                    };
                    _db.OfferCruisesCities.InsertOnSubmit(NewOfferCruisesCity);
                    var item = new OfferCity
                    {
                        CountryID = newDetails.CountryID,
                        CityID = newDetails.CityID,
                        OfferID = newDetails.OfferID
                    };
                    offerCities.Add(item);


                }
                if (newDetails.DetailTypeID == 4)
                {
                    var newSightseeingtour = new OfferSightseeingtour
                    {
                        OfferID = newDetails.OfferID,
                        SightseeingtoursID = newDetails.DetailID,
                        PlanID = newDetails.PlanID,
                        PeriodID = newDetails.PeriodID,
                        MealID = newDetails.MealID,
                        Sort = newDetails.Sort,
                        Show = newDetails.Show,
                        Date_Add = DateTime.Now,
                        UserID_Add = _UserID,
                        UserID_Edit = null


                    };
                    _db.OfferSightseeingtours.InsertOnSubmit(newSightseeingtour);


                    var item = new OfferCity
                    {
                        CountryID = newDetails.CountryID,
                        CityID = newDetails.CityID,
                        OfferID = newDetails.OfferID
                    };
                    offerCities.Add(item);


                }
                if (newDetails.DetailTypeID == 5)
                {
                    var newGeneralDetail = new OfferGeneralDetail
                    {
                        OfferID = newDetails.OfferID,
                        GeneralDetailsID = newDetails.DetailID,
                        PlanID = newDetails.PlanID,
                        PeriodID = newDetails.PeriodID,
                        MealID = newDetails.MealID,
                        Sort = newDetails.Sort,
                        Show = newDetails.Show,
                        CityID = newDetails.CityID,
                        CountryID = newDetails.CountryID,
                        Date_Add = DateTime.Now,
                        UserID_Add = _UserID,
                        UserID_Edit = null
                    };
                    _db.OfferGeneralDetails.InsertOnSubmit(newGeneralDetail);
                    var item = new OfferCity
                    {
                        CountryID = newDetails.CountryID,
                        CityID = newDetails.CityID,
                        OfferID = newDetails.OfferID
                    };
                    offerCities.Add(item);


                }
            }
            var distinctCities = offerCities.Distinct().ToList();
            foreach (var item in distinctCities)
            {

                _db.OfferCities.InsertOnSubmit(item);
                // Countries loaded through one context share a single instance per CountryID, so
                // Distinct below collapses repeats by reference. An unknown CountryID adds null.
                var country = _db.Countries.FirstOrDefault(x => x.CountryID == item.CountryID);
                listOfCountry.Add(country);
            }
            _db.SubmitChanges();
            _db.Refresh(RefreshMode.OverwriteCurrentValues);
            var distinctCountries = listOfCountry.Distinct().ToList();
            // The offer to classify is the one named by the first entry. All entries are therefore
            // expected to carry the same OfferID, and the array must not be empty.
            var offer = _db.Offers.FirstOrDefault(x => x.OfferID == _newList.FirstOrDefault().OfferID);

            // Offer types 1 and 2 map straight to sections 1 and 2. Other types are classified by
            // comparing the destination countries with the company country and the target
            // nationality.
            if (offer.OfferTypeID == 1 || offer.OfferTypeID == 2)
            {

                if (offer.OfferTypeID == 1)
                {
                    offer.OfferSectionID = 1;
                }
                if (offer.OfferTypeID == 2)
                {
                    offer.OfferSectionID = 2;
                }
            }
            else
            {


                // If no entry was handled, the country list is empty and the offer keeps its
                // current section.
                if (distinctCountries.Count() == 1)
                {
                    // The rule uses C for the one destination country, K for the company's country
                    // and T for the target nationality. Section 3 applies when T equals K and C
                    // equals T, or when T is null and C equals K. Section 4 applies when T equals
                    // K or is null and C differs. Section 5 covers the rest. For example, K 7, T
                    // 7, C 7 gives 3; C 9 gives 4; T 9 gives 5.
                    var companyCountryId = _db.Cities.FirstOrDefault(x => x.CityID == offer.Company.CityID).CountryID;
                    if ((companyCountryId == offer.TargetNationaltyID && distinctCountries.FirstOrDefault().CountryID == offer.TargetNationaltyID) || (offer.TargetNationaltyID == null && companyCountryId == distinctCountries.FirstOrDefault().CountryID))
                    {
                        offer.OfferSectionID = 3;
                    }
                    else if ((companyCountryId == offer.TargetNationaltyID && distinctCountries.FirstOrDefault().CountryID != offer.TargetNationaltyID) || (offer.TargetNationaltyID == null && companyCountryId != distinctCountries.FirstOrDefault().CountryID))
                    {
                        offer.OfferSectionID = 4;
                    }
                    else
                    {
                        offer.OfferSectionID = 5;
                    }

                }
                if (distinctCountries.Count() > 1)
                {
                    // With several destination countries, the section is 5 if any of them has
                    // Promotion set to true, and 4 otherwise.
                    Country promo = distinctCountries.FirstOrDefault(x => x.Promotion == true);
                    if (promo == null)
                        offer.OfferSectionID = 4;
                    else
                        offer.OfferSectionID = 5;
                }
            }
            // Date_Add is overwritten with the time of this call.
            offer.Date_Add = DateTime.Now;
            _db.SubmitChanges();
            // Commit makes the detail rows, city rows and section change durable together.
            _db.Transaction.Commit();




        }

        [WebMethod]
        public void AddOfferCategories(object jsonarray)
        {
            ZalreRex3DataContext _db = new ZalreRex3DataContext();
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            object[] parsedobject = (object[])serializer.DeserializeObject(jsonarray.ToString());
            for (int i = 0; i < parsedobject.Count(); i++)
            {
                OfferCategory NewOfferCategory = serializer.ConvertToType<OfferCategory>(parsedobject[i]);
                NewOfferCategory.Date_Add = DateTime.Now;
                NewOfferCategory.UserID_Add = _UserID;
                NewOfferCategory.UserID_Edit = null;

                // All entries are queued and sent in one SubmitChanges, which LINQ to SQL wraps in
                // its own transaction, so a failing row leaves none of them stored. An empty array
                // submits nothing.
                _db.OfferCategories.InsertOnSubmit(NewOfferCategory);

            }
            _db.SubmitChanges();


        }

        [WebMethod]
        public void AddOfferStartDays(object jsonarray)
        {
            ZalreRex3DataContext _db = new ZalreRex3DataContext();
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            object[] parsedobject = (object[])serializer.DeserializeObject(jsonarray.ToString());
            for (int i = 0; i < parsedobject.Count(); i++)
            {
                OfferStartDay NewOfferStartDay = serializer.ConvertToType<OfferStartDay>(parsedobject[i]);
                NewOfferStartDay.Date_Add = DateTime.Now;
                NewOfferStartDay.UserID_Add = _UserID;
                NewOfferStartDay.UserID_Edit = null;
                _db.OfferStartDays.InsertOnSubmit(NewOfferStartDay);


            }
            // Same single-submit pattern as AddOfferCategories, so start days are stored all
            // together or not at all.
            _db.SubmitChanges();


        }

        [WebMethod]
        public void AddOfferPrices(object jsonarray)
        {
            ZalreRex3DataContext _db = new ZalreRex3DataContext();
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            object[] parsedobject = (object[])serializer.DeserializeObject(jsonarray.ToString());
            var _list = new List<OfferPrice>();
            for (int i = 0; i < parsedobject.Count(); i++)
            {

                OfferPrice NewOfferPrice = serializer.ConvertToType<OfferPrice>(parsedobject[i]);
                NewOfferPrice.Date_Add = DateTime.Now;
                NewOfferPrice.UserID_Add = _UserID;
                NewOfferPrice.UserID_Edit = null;
                _list.Add(NewOfferPrice);
                _db.OfferPrices.InsertOnSubmit(NewOfferPrice);


            }
            // The prices are written first; the parent offer is then read and updated by a second
            // submit.
            _db.SubmitChanges();
            _db.Refresh(RefreshMode.OverwriteCurrentValues);

            // The offer's range runs from the earliest start to the latest end across the posted
            // prices. For example, prices covering days 1–10 and 5–20 give a range from day 1 to
            // day 20.
            var firstPrice = _list.OrderBy(f => f.StartDate).FirstOrDefault();
            var lastPrice = _list.OrderByDescending(f => f.EndDate).FirstOrDefault();
            // The parent offer is named by the first price, so the array must not be empty.
            var offer = _db.Offers.FirstOrDefault(c => c.OfferID == _list.FirstOrDefault().OfferID);
            offer.StartDate = firstPrice.StartDate;
            offer.EndDate = lastPrice.EndDate;
            // A comparison with a null EndDate or CloseDate is false, so a missing date makes the
            // offer inactive.
            if (offer.EndDate > DateTime.Now && offer.CloseDate > DateTime.Now && offer.Show == true)
            {
                offer.Active = true;
            }
            else
            {
                offer.Active = false;

            }
            offer.Date_Add = DateTime.Now;
            _db.SubmitChanges();


        }


        [WebMethod]
        public void AddOfferPlanPeriod(string OfferID)
        {
            // Convert.ToInt32 turns a null string into 0 and throws FormatException on non-numeric
            // text.
            var offid = Convert.ToInt32(OfferID);
            ZalreRex3DataContext _db = new ZalreRex3DataContext();
            // The integer the procedure returns is ignored.
            _db.SP_Add_OfferPlanPeriod(offid, _UserID);


        }

    }
}
