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
            var myCategary = _ZalreRex3DataContext.OfferTypeCategories.ToList();
            foreach (var NewCategary in myCategary)
            {
                string json = serializer.Serialize(NewCategary);
                json_array.Add(json);


            }
            return serializer.Serialize(json_array);

        }


        [WebMethod]
        public int AddOffer(object _jsonobject)
        {
            var db = new ZalreRex3DataContext();
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            var jsonObject = serializer.DeserializeObject(_jsonobject.ToString());
            Offer offer = serializer.ConvertToType<Offer>(jsonObject);
            offer.Date_Add = DateTime.Now;
            offer.UserID_Add = _UserID;
            offer.UserID_Edit = null;
            offer.Views = 0;
            offer.Show_BestOffers = true;
            offer.Show_UmrahPrice = true;
            offer.CompanyCountryID = db.Cities.FirstOrDefault(d => d.CityID == db.Companies.FirstOrDefault(x => x.CompanyID == offer.CompanyID).CityID).CountryID;
            offer.Domain = HttpContext.Current.Request.Url.GetLeftPart(UriPartial.Authority);
            offer.ViewsBestOffer = 0;
            offer.ViewsZalreRex = 0;
            offer.ViewsUmraPrice = 0;
            offer.Active = true;
            db.Offers.InsertOnSubmit(offer);
            db.SubmitChanges();
            var tmp = offer.OfferID;
            if (offer.OfferCode == "") offer.OfferCode = db.Companies.FirstOrDefault(x => x.CompanyID == offer.CompanyID).CompanyCode + tmp.ToString();
            db.SubmitChanges();
            return tmp;
        }

        [WebMethod]
        public void AddOfferDetails(object jsonarray)
        {
            using ZalreRex3DataContext _db = new ZalreRex3DataContext();
            _db.Connection.Open();
            _db.Transaction = _db.Connection.BeginTransaction();
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            object[] lar = (object[])serializer.DeserializeObject(jsonarray.ToString());
            List<OfferCity> City = new List<OfferCity>();
            var _newList = new List<OfferDetails>();
            List<Country> listOfCountry = new List<Country>();
            for (int i = 0; i < lar.Count(); i++)
            {
                OfferDetails NewOfferDetails = serializer.ConvertToType<OfferDetails>(lar[i]);
                _newList.Add(NewOfferDetails);
            }
            foreach (var newDetails in _newList)
            {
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
                    City.Add(item);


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
                    City.Add(item);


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
                    City.Add(item);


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
                    City.Add(item);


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
                    City.Add(item);


                }
            }
            var finalist = City.Distinct().ToList();
            foreach (var item in finalist)
            {

                _db.OfferCities.InsertOnSubmit(item);
                var country = _db.Countries.FirstOrDefault(x => x.CountryID == item.CountryID);
                listOfCountry.Add(country);
            }
            _db.SubmitChanges();
            _db.Refresh(RefreshMode.OverwriteCurrentValues);
            var myListOfCounty = listOfCountry.Distinct().ToList();
            var y = _db.Offers.FirstOrDefault(x => x.OfferID == _newList.FirstOrDefault().OfferID);

            if (y.OfferTypeID == 1 || y.OfferTypeID == 2)
            {

                if (y.OfferTypeID == 1)
                {
                    y.OfferSectionID = 1;
                }
                if (y.OfferTypeID == 2)
                {
                    y.OfferSectionID = 2;
                }
            }
            else
            {


                if (myListOfCounty.Count() == 1)
                {
                    var desCountryId = _db.Cities.FirstOrDefault(x => x.CityID == y.Company.CityID).CountryID;
                    if ((desCountryId == y.TargetNationaltyID && myListOfCounty.FirstOrDefault().CountryID == y.TargetNationaltyID) || (y.TargetNationaltyID == null && desCountryId == myListOfCounty.FirstOrDefault().CountryID))
                    {
                        y.OfferSectionID = 3;
                    }
                    else if ((desCountryId == y.TargetNationaltyID && myListOfCounty.FirstOrDefault().CountryID != y.TargetNationaltyID) || (y.TargetNationaltyID == null && desCountryId != myListOfCounty.FirstOrDefault().CountryID))
                    {
                        y.OfferSectionID = 4;
                    }
                    else
                    {
                        y.OfferSectionID = 5;
                    }

                }
                if (myListOfCounty.Count() > 1)
                {
                    Country promo = myListOfCounty.FirstOrDefault(x => x.Promotion == true);
                    if (promo == null)
                        y.OfferSectionID = 4;
                    else
                        y.OfferSectionID = 5;
                }
            }
            y.Date_Add = DateTime.Now;
            _db.SubmitChanges();
            _db.Transaction.Commit();




        }

        [WebMethod]
        public void AddOfferCategories(object jsonarray)
        {
            ZalreRex3DataContext _db = new ZalreRex3DataContext();
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            object[] lar = (object[])serializer.DeserializeObject(jsonarray.ToString());
            for (int i = 0; i < lar.Count(); i++)
            {
                OfferCategory NewOfferCategory = serializer.ConvertToType<OfferCategory>(lar[i]);
                NewOfferCategory.Date_Add = DateTime.Now;
                NewOfferCategory.UserID_Add = _UserID;
                NewOfferCategory.UserID_Edit = null;

                _db.OfferCategories.InsertOnSubmit(NewOfferCategory);

            }
            _db.SubmitChanges();


        }

        [WebMethod]
        public void AddOfferStartDays(object jsonarray)
        {
            ZalreRex3DataContext _db = new ZalreRex3DataContext();
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            object[] lar = (object[])serializer.DeserializeObject(jsonarray.ToString());
            for (int i = 0; i < lar.Count(); i++)
            {
                OfferStartDay NewOfferStartDay = serializer.ConvertToType<OfferStartDay>(lar[i]);
                NewOfferStartDay.Date_Add = DateTime.Now;
                NewOfferStartDay.UserID_Add = _UserID;
                NewOfferStartDay.UserID_Edit = null;
                _db.OfferStartDays.InsertOnSubmit(NewOfferStartDay);


            }
            _db.SubmitChanges();


        }

        [WebMethod]
        public void AddOfferPrices(object jsonarray)
        {
            ZalreRex3DataContext _db = new ZalreRex3DataContext();
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            object[] lar = (object[])serializer.DeserializeObject(jsonarray.ToString());
            var _list = new List<OfferPrice>();
            for (int i = 0; i < lar.Count(); i++)
            {

                OfferPrice NewOfferStartDay = serializer.ConvertToType<OfferPrice>(lar[i]);
                NewOfferStartDay.Date_Add = DateTime.Now;
                NewOfferStartDay.UserID_Add = _UserID;
                NewOfferStartDay.UserID_Edit = null;
                _list.Add(NewOfferStartDay);
                _db.OfferPrices.InsertOnSubmit(NewOfferStartDay);


            }
            _db.SubmitChanges();
            _db.Refresh(RefreshMode.OverwriteCurrentValues);

            var StartDate = _list.OrderBy(f => f.StartDate).FirstOrDefault();
            var EndDate = _list.OrderByDescending(f => f.EndDate).FirstOrDefault();
            var z = _db.Offers.FirstOrDefault(c => c.OfferID == _list.FirstOrDefault().OfferID);
            z.StartDate = StartDate.StartDate;
            z.EndDate = EndDate.EndDate;
            if (z.EndDate > DateTime.Now && z.CloseDate > DateTime.Now && z.Show == true)
            {
                z.Active = true;
            }
            else
            {
                z.Active = false;

            }
            z.Date_Add = DateTime.Now;
            _db.SubmitChanges();


        }


        [WebMethod]
        public void AddOfferPlanPeriod(string OfferID)
        {
            var offid = Convert.ToInt32(OfferID);
            ZalreRex3DataContext _db = new ZalreRex3DataContext();
            _db.SP_Add_OfferPlanPeriod(offid, _UserID);


        }

    }
}
