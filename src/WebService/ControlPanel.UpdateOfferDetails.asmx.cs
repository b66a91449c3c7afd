/*
 * Rewrites all detail rows of one offer from a posted array, then rebuilds the offer's city list
 * and recomputes its section, all in one transaction. Entries are grouped by DetailTypeID, and
 * each group is synchronized against the offer's stored rows: a row whose id appears in the
 * payload is updated, a row whose id is missing is deleted, and entries with ID 0 are inserted. A
 * detail type absent from the payload removes every stored row of that type. Afterwards the
 * offer's city rows are replaced by one per entry, and the section is derived from the destination
 * countries.
 */
using PelnoTec.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Compilation;

using System.Xml.Serialization;

using System.Web.Script.Serialization;



namespace PelnoTec.WebService
{
    public partial class ControlPanel : System.Web.Services.WebService
    {
        [WebMethod()]
        public void UpdateOfferDetails(object jsonarray)
        {
            using PelnoTec.Entity.ZalreRex3DataContext db = new PelnoTec.Entity.ZalreRex3DataContext();
            // Every SubmitChanges below runs inside this transaction. Only the Commit at the end
            // keeps the work; an exception ends the using scope with the transaction uncommitted.
            db.Connection.Open();
            db.Transaction = db.Connection.BeginTransaction();
            JavaScriptSerializer ser = new JavaScriptSerializer();

            var _newList = new List<OfferDetails>();

            List<OfferCity> offerCities = new List<OfferCity>();

            List<Country> countries = new List<Country>();


            var parsedobject = (object[])ser.DeserializeObject(jsonarray.ToString());

            for (int i = 0; i < parsedobject.Count(); i++)
            {
                var obj = ser.ConvertToType<OfferDetails>(parsedobject[i]);
                _newList.Add(obj);

                // Unlike AddOfferDetails, a city row is queued for every entry, whatever its
                // DetailTypeID.
                OfferCity city = new OfferCity
                {
                    CountryID = obj.CountryID,
                    CityID = obj.CityID,
                    OfferID = obj.OfferID,
                };
                offerCities.Add(city);
            }

            // The offer being edited takes the OfferID of the first entry, so all entries are
            // expected to share it. An empty array yields 0 here and fails later, at the city
            // cleanup.
            var _OfferID = _newList.Select(k => k.OfferID).Distinct().FirstOrDefault();


            //====================Hotel========================

             var hotelDetails = _newList.Where(x => x.DetailTypeID == 1).ToList();

             if (hotelDetails.Count > 0)
             {
                 List<OfferHotel> newHotels = new List<OfferHotel>();

                 foreach(var item in hotelDetails)
                 {
                    // The payload ID becomes OfferHotelID so that stored rows can be matched
                    // against it. Entries with ID 0 are inserted further down.
                    OfferHotel objOfferHotel=new OfferHotel
                    {
                        OfferHotelID = item.ID,
                        HotelID = item.DetailID,
                        MealID = item.MealID,
                        OfferID = item.OfferID,
                        PeriodID = item.PeriodID,
                        PlanID = item.PlanID,
                        Show = item.Show,
                        Sort = item.Sort,
                    };

                     newHotels.Add(objOfferHotel);
                 }


                 var _OfferHotel = db.OfferHotels.Where(dd => dd.OfferID == _OfferID).ToList();

                 foreach (var item in _OfferHotel)
                 {
                      // SingleOrDefault throws if two posted hotel entries share the id being
                      // matched, which aborts the whole transaction.
                      var edit = newHotels.Where(w => w.OfferHotelID == item.OfferHotelID).SingleOrDefault();

                      if (edit != null)
                       {

                          // The re-query returns the same tracked instance as item, so these
                          // assignments change that stored row.
                          var editsub = db.OfferHotels.Where(f => f.OfferHotelID == item.OfferHotelID).FirstOrDefault();
                          editsub.PlanID = edit.PlanID;
                          editsub.HotelID = edit.HotelID;
                          editsub.MealID = edit.MealID;
                          editsub.OfferID = edit.OfferID;
                          editsub.PeriodID = edit.PeriodID;
                          editsub.Show = edit.Show;
                          editsub.Sort = edit.Sort;
                          editsub.Date_Edit = DateTime.Now;
                          editsub.UserID_Edit = _UserID;
                      }
                      else
                      {
                          var editsub = db.OfferHotels.Where(f => f.OfferHotelID == item.OfferHotelID).FirstOrDefault();
                          db.OfferHotels.DeleteOnSubmit(editsub);
                      }
                 }

             }
             else
             {
                 // With no hotel entries in the payload, every stored hotel of the offer is
                 // deleted.
                 var _OfferHotel = db.OfferHotels.Where(f => f.OfferID == _OfferID).ToList();
                 foreach (var item in _OfferHotel)
                 {
                     item.Date_Edit = DateTime.Now;
                     item.UserID_Edit = _UserID;
                     db.OfferHotels.DeleteOnSubmit(item);
                 }
             }

             // New rows are picked by ID 0, whichever branch ran above.
             var AddHotel_new = _newList.Where(x => x.ID == 0 && x.DetailTypeID == 1).ToList();
             foreach (var item in AddHotel_new)
             {

                 var t = new OfferHotel();
                 t.PlanID = item.PlanID;
                 t.HotelID = item.DetailID;
                 t.MealID = item.MealID;
                 t.OfferID = item.OfferID;
                 t.PeriodID = item.PeriodID;
                 t.Show = item.Show;
                 t.Sort = item.Sort;
                 t.Date_Add = DateTime.Now;
                 t.UserID_Add = _UserID;
                 db.OfferHotels.InsertOnSubmit(t);

             }

             //=======================Level============================

             var levelDetails = _newList.Where(x => x.DetailTypeID == 2).ToList();

             // Hotel levels follow the same synchronization, matched on OfferHotelLevelID; updates
             // also copy CityID.
             if (levelDetails.Count > 0)
             {
                 
                 List<OfferHotelLevel> newLevels = new List<OfferHotelLevel>();

                 foreach (var item in levelDetails)
                 {
                     OfferHotelLevel objOfferHotelLevel = new OfferHotelLevel
                     {
                         OfferHotelLevelID=item.ID,
                         LevelID =item.DetailID,
                         MealID =item.MealID,
                         OfferID = item.OfferID,
                         PeriodID = item.PeriodID,
                         PlanID = item.PlanID,
                         Show = item.Show,
                         Sort = item.Sort,
                         CityID=item.CityID
                     };

                     newLevels.Add(objOfferHotelLevel);
                 }
                 
                 var _OfferHotelLevel = db.OfferHotelLevels.Where(dd => dd.OfferID == _OfferID).ToList();

                 foreach (var item in _OfferHotelLevel)
                 {
                     var edit = newLevels.Where(w => w.OfferHotelLevelID == item.OfferHotelLevelID).SingleOrDefault();

                     if (edit != null)
                     {

                         var editsub = db.OfferHotelLevels.Where(f => f.OfferHotelLevelID == item.OfferHotelLevelID).FirstOrDefault();
                         editsub.PlanID = edit.PlanID;
                         editsub.LevelID = edit.LevelID;
                         editsub.MealID = edit.MealID;
                         editsub.OfferID = edit.OfferID;
                         editsub.PeriodID = edit.PeriodID;
                         editsub.CityID = edit.CityID;
                         editsub.Show = edit.Show;
                         editsub.Sort = edit.Sort;
                         editsub.Date_Edit = DateTime.Now;
                         editsub.UserID_Edit = _UserID;
                     }
                     else
                     {
                         var editsub = db.OfferHotelLevels.Where(f => f.OfferHotelLevelID == item.OfferHotelLevelID).FirstOrDefault();
                         db.OfferHotelLevels.DeleteOnSubmit(editsub);
                     }
                 }

             }
             else
             {
                 var _OfferHotelLevel = db.OfferHotelLevels.Where(f => f.OfferID == _OfferID).ToList();
                 foreach (var item in _OfferHotelLevel)
                 {
                     item.Date_Add = DateTime.Now;
                     item.UserID_Add = _UserID;
                     db.OfferHotelLevels.DeleteOnSubmit(item);
                 }
             }

             // Level entries with ID 0 become new rows.
             var AddLevel_new = _newList.Where(x => x.ID == 0 && x.DetailTypeID == 2).ToList();
             foreach (var item in AddLevel_new)
             {

                 var t = new OfferHotelLevel();
                 t.PlanID = item.PlanID;
                 t.LevelID = item.DetailID;
                 t.MealID = item.MealID;
                 t.OfferID = item.OfferID;
                 t.PeriodID = item.PeriodID;
                 t.Show = item.Show;
                 t.Sort = item.Sort;
                 t.Date_Add = DateTime.Now;
                 t.UserID_Add = _UserID;
                 db.OfferHotelLevels.InsertOnSubmit(t);

             }

             //===========================Cruise========================
             
             var cruiseDetails = _newList.Where(x => x.DetailTypeID == 3).ToList();

             if (cruiseDetails.Count > 0)
             {

                 List<OfferCruise> newCruises = new List<OfferCruise>();

                 foreach (var item in cruiseDetails)
                 {
                     OfferCruise objOfferCruise = new OfferCruise
                     {
                         OfferCruiseID=item.ID,
                         CruiseID = item.DetailID,
                         MealID = item.MealID,
                         OfferID = item.OfferID,
                         PeriodID = item.PeriodID,
                         PlanID = item.PlanID,
                         Show = item.Show,
                         Sort = item.Sort,
                     };

                     newCruises.Add(objOfferCruise);
                 }
                
                 // Stored cruises are found by the OfferID of the first cruise entry rather than
                 // by _OfferID.
                 var _OfferCruise = db.OfferCruises.Where(dd => dd.OfferID == newCruises.FirstOrDefault().OfferID).ToList();

                 foreach (var item in _OfferCruise)
                 {
                     var edit = newCruises.Where(w => w.OfferCruiseID == item.OfferCruiseID).SingleOrDefault();

                     if (edit != null)
                     {

                         var editsub = db.OfferCruises.Where(f => f.OfferCruiseID == item.OfferCruiseID).FirstOrDefault();
                         editsub.PlanID = edit.PlanID;
                         editsub.CruiseID = edit.CruiseID;
                         editsub.MealID = edit.MealID;
                         editsub.OfferID = edit.OfferID;
                         editsub.PeriodID = edit.PeriodID;
                         editsub.Show = edit.Show;
                         editsub.Sort = edit.Sort;
                         editsub.Date_Edit = DateTime.Now;
                         editsub.UserID_Edit = _UserID;

                         // At most one city row per cruise is handled. The first one found is
                         // updated with the posted city and period; if there is none, one is
                         // created.
                         var _OfferCruisesCities=db.OfferCruisesCities.Where(x => x.OfferCruiseID == editsub.OfferCruiseID).FirstOrDefault();

                         if (_OfferCruisesCities != null)
                         {
                             // The city comes from the posted entry whose ID equals this cruise's
                             // id, which is the entry that produced edit.
                             _OfferCruisesCities.CityID = cruiseDetails.Where(w => w.ID == edit.OfferCruiseID).FirstOrDefault().CityID;
                             _OfferCruisesCities.PeriodID = edit.PeriodID;
                         }
                         else
                         {
                             OfferCruisesCity objOfferCruisesCity = new OfferCruisesCity
                             {
                                 CityID = cruiseDetails.Where(w => w.ID == edit.OfferCruiseID).FirstOrDefault().CityID,
                                 OfferCruiseID = editsub.OfferCruiseID,
                                 Show = true,
                                 PeriodID = editsub.PeriodID
                             };
                             db.OfferCruisesCities.InsertOnSubmit(objOfferCruisesCity);
                         }
                     }

                     
                     else
                     {
                         var editsub = db.OfferCruises.Where(f => f.OfferCruiseID == item.OfferCruiseID).FirstOrDefault();
                         db.OfferCruises.DeleteOnSubmit(editsub);


                         // Deleting a cruise also deletes its first city row, and both deletes go
                         // out in the same submit.
                         var _OfferCruisesCities = db.OfferCruisesCities.Where(x => x.OfferCruiseID == editsub.OfferCruiseID).FirstOrDefault();
                         if (_OfferCruisesCities != null)
                             db.OfferCruisesCities.DeleteOnSubmit(_OfferCruisesCities);
                     }
                 }

             }
             else
             {
                 var _OfferCruise = db.OfferCruises.Where(f => f.OfferID == _OfferID).ToList();
                 foreach (var item in _OfferCruise)
                 {
                     db.OfferCruises.DeleteOnSubmit(item);
                     // Here each cruise's city rows are reached through its OfferCruisesCities
                     // association and deleted together with it.
                     db.OfferCruisesCities.DeleteAllOnSubmit(item.OfferCruisesCities);
                 }
             }
            
             var AddCruise_new = _newList.Where(x => x.ID == 0 && x.DetailTypeID == 3).ToList();
             foreach (var item in AddCruise_new)
             {

                var t = new OfferCruise();
                t.PlanID = item.PlanID;
                t.CruiseID = item.DetailID;
                t.MealID = item.MealID;
                t.OfferID = item.OfferID;
                t.PeriodID = item.PeriodID;
                t.Show = item.Show;
                t.Sort = item.Sort;
                t.Date_Add = DateTime.Now;
                t.UserID_Add = _UserID;
                db.OfferCruises.InsertOnSubmit(t);
                // Submitting inside the loop writes each new cruise, along with everything queued
                // so far, before its city row is queued. The city row links through the
                // OfferCruise reference and is written by a later submit.
                db.SubmitChanges();
                db.OfferCruisesCities.InsertOnSubmit(new OfferCruisesCity { CityID = item.CityID, OfferCruise = t, Show = true, PeriodID = item.PeriodID });
                                 
             }

             //=============================Tour===========================

             var tourDetails = _newList.Where(x => x.DetailTypeID == 4).ToList();

             // Sightseeing tours follow the same synchronization, matched on
             // OfferSightseeingtoursID.
             if (tourDetails.Count > 0)
             {

                 List<OfferSightseeingtour> newTours = new List<OfferSightseeingtour>();

                 foreach (var item in tourDetails)
                 {
                     OfferSightseeingtour objOfferSightseeingtour = new OfferSightseeingtour
                     {

                         OfferSightseeingtoursID=item.ID,
                         SightseeingtoursID = item.DetailID,
                         MealID = item.MealID,
                         OfferID = item.OfferID,
                         PeriodID = item.PeriodID,
                         PlanID = item.PlanID,
                         Show = item.Show,
                         Sort = item.Sort,
                     };

                     newTours.Add(objOfferSightseeingtour);
                 }

                 // Stored tours are found by the OfferID of the first tour entry.
                 var _OfferSightseeingtour = db.OfferSightseeingtours.Where(dd => dd.OfferID == newTours.FirstOrDefault().OfferID).ToList();

                 foreach (var item in _OfferSightseeingtour)
                 {
                     var edit = newTours.Where(w => w.OfferSightseeingtoursID == item.OfferSightseeingtoursID).SingleOrDefault();

                     if (edit != null)
                     {

                         var editsub = db.OfferSightseeingtours.Where(f => f.OfferSightseeingtoursID == item.OfferSightseeingtoursID).FirstOrDefault();
                         editsub.PlanID = edit.PlanID;
                         editsub.SightseeingtoursID = edit.SightseeingtoursID;
                         editsub.MealID = edit.MealID;
                         editsub.OfferID = edit.OfferID;
                         editsub.PeriodID = edit.PeriodID;
                         editsub.Show = edit.Show;
                         editsub.Sort = edit.Sort;
                         editsub.Date_Edit = DateTime.Now;
                         editsub.UserID_Edit = _UserID;
                     }
                     else
                     {
                         var editsub = db.OfferSightseeingtours.Where(f => f.OfferSightseeingtoursID == item.OfferSightseeingtoursID).FirstOrDefault();
                         db.OfferSightseeingtours.DeleteOnSubmit(editsub);
                     }
                 }

             }
             else
             {
                 var _OfferSightseeingtour = db.OfferSightseeingtours.Where(f => f.OfferID == _OfferID).ToList();
                 foreach (var item in _OfferSightseeingtour)
                 {
                     db.OfferSightseeingtours.DeleteOnSubmit(item);
                 }
             }

             var AddTour_new = _newList.Where(x => x.ID == 0 && x.DetailTypeID == 4).ToList();
             foreach (var item in AddTour_new)
             {

                 var t = new OfferSightseeingtour();
                 t.PlanID = item.PlanID;
                 t.SightseeingtoursID = item.DetailID;
                 t.MealID = item.MealID;
                 t.OfferID = item.OfferID;
                 t.PeriodID = item.PeriodID;
                 t.Show = item.Show;
                 t.Sort = item.Sort;
                 t.Date_Add = DateTime.Now;
                 t.UserID_Add = _UserID;
                 db.OfferSightseeingtours.InsertOnSubmit(t);

             }

             //================================General========================

             var generalDetails = _newList.Where(x => x.DetailTypeID == 5).ToList();

             // General details follow the same synchronization, matched on OfferGeneralDetailsID;
             // updates also copy CityID and CountryID.
             if (generalDetails.Count > 0)
             {

                 List<OfferGeneralDetail> newGeneralDetails = new List<OfferGeneralDetail>();

                 foreach (var item in generalDetails)
                 {
                     OfferGeneralDetail objOfferGeneralDetail = new OfferGeneralDetail
                     {
                         OfferGeneralDetailsID = item.ID,
                         GeneralDetailsID = item.DetailID,
                         MealID = item.MealID,
                         OfferID = item.OfferID,
                         PeriodID = item.PeriodID,
                         PlanID = item.PlanID,
                         Show = item.Show,
                         Sort = item.Sort,
                         CityID = item.CityID,
                         CountryID=item.CountryID
                     };

                     newGeneralDetails.Add(objOfferGeneralDetail);
                 }


                 // Stored general details are found by the OfferID of the first general entry.
                 var _OfferGeneralDetail = db.OfferGeneralDetails.Where(dd => dd.OfferID == newGeneralDetails.FirstOrDefault().OfferID).ToList();

                 foreach (var item in _OfferGeneralDetail)
                 {
                     var edit = newGeneralDetails.Where(w => w.OfferGeneralDetailsID == item.OfferGeneralDetailsID).SingleOrDefault();

                     if (edit != null)
                     {

                         var editsub = db.OfferGeneralDetails.Where(f => f.OfferGeneralDetailsID == item.OfferGeneralDetailsID).FirstOrDefault();
                         editsub.PlanID = edit.PlanID;
                         editsub.GeneralDetailsID = edit.GeneralDetailsID;
                         editsub.MealID = edit.MealID;
                         editsub.OfferID = edit.OfferID;
                         editsub.PeriodID = edit.PeriodID;
                         editsub.Show = edit.Show;
                         editsub.Sort = edit.Sort;
                         editsub.CityID = edit.CityID;
                         editsub.Date_Edit = DateTime.Now;
                         editsub.UserID_Edit = _UserID;
                         editsub.CountryID = edit.CountryID;
                     }
                     else
                     {
                         var editsub = db.OfferGeneralDetails.Where(f => f.OfferGeneralDetailsID == item.OfferGeneralDetailsID).FirstOrDefault();
                         db.OfferGeneralDetails.DeleteOnSubmit(editsub);
                     }
                 }

             }
             else
             {
                 var _OfferGeneralDetail = db.OfferGeneralDetails.Where(f => f.OfferID == _OfferID).ToList();
                 foreach (var item in _OfferGeneralDetail)
                 {
                     db.OfferGeneralDetails.DeleteOnSubmit(item);
                 }
             }

             var AddGeneral_new = _newList.Where(x => x.ID == 0 && x.DetailTypeID == 5).ToList();
             foreach (var item in AddGeneral_new)
             {

                 var t = new OfferGeneralDetail();
                 t.PlanID = item.PlanID;
                 t.GeneralDetailsID = item.DetailID;
                 t.MealID = item.MealID;
                 t.OfferID = item.OfferID;
                 t.PeriodID = item.PeriodID;
                 t.Show = item.Show;
                 t.Sort = item.Sort;
                 t.Date_Add = DateTime.Now;
                 t.UserID_Add = _UserID;
                 t.CountryID = item.CountryID;
                 db.OfferGeneralDetails.InsertOnSubmit(t);

             }


             // The old city rows are deleted and submitted together with all the detail changes
             // before the new set is inserted. The table therefore ends up holding only the cities
             // of this payload.
             var oldOfferCities = db.OfferCities.Where(x=>x.OfferID==_newList.FirstOrDefault().OfferID).ToList();

             foreach (var item in oldOfferCities)
             {
                 db.OfferCities.DeleteOnSubmit(item);
             }

             db.SubmitChanges();
             db.Refresh(RefreshMode.OverwriteCurrentValues);

             // Distinct relies on OfferCity's own equality; every posted entry contributed one
             // candidate.
             var distinctCities = offerCities.Distinct().ToList();

             foreach (var item in distinctCities)
             {
                 db.OfferCities.InsertOnSubmit(item);

                 // Countries loaded through one context share one instance per CountryID, so the
                 // Distinct below removes repeats by reference. An unknown CountryID adds null.
                 var country = db.Countries.Where(x => x.CountryID == item.CountryID).FirstOrDefault();

                 countries.Add(country);

             }

             db.SubmitChanges();
             db.Refresh(RefreshMode.OverwriteCurrentValues);


             List<Country> distinctCountries = countries.Distinct().ToList();
             // The offer to classify is the one named by the first entry.
             var offer = db.Offers.Where(x => x.OfferID == _newList.FirstOrDefault().OfferID).FirstOrDefault();

             // For offer types 1 and 2, and for a single destination country, the section rules
             // are the same as in AddOfferDetails.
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
                 // C is the one destination country, K the country of the company's city and T the
                 // target nationality. For example, K 7, T null, C 7 gives 3; C 9 gives 4; T 9
                 // with K 7 gives 5.
                 if (distinctCountries.Count() == 1)
                 {
                     //all--local==3
                     if ((db.Cities.Where(x => x.CityID == offer.Company.CityID).FirstOrDefault().CountryID == offer.TargetNationaltyID
                         && distinctCountries.FirstOrDefault().CountryID == offer.TargetNationaltyID)
                         || (offer.TargetNationaltyID == null
                         && distinctCountries.FirstOrDefault().CountryID == db.Cities.Where(x => x.CityID == offer.Company.CityID).FirstOrDefault().CountryID))
                    {
                        offer.OfferSectionID = 3;
                    }

                     //all--out==4
                     else if ((db.Cities.Where(x => x.CityID == offer.Company.CityID).FirstOrDefault().CountryID == offer.TargetNationaltyID
                         && distinctCountries.FirstOrDefault().CountryID != offer.TargetNationaltyID)
                         || (offer.TargetNationaltyID == null
                         && distinctCountries.FirstOrDefault().CountryID != db.Cities.Where(x => x.CityID == offer.Company.CityID).FirstOrDefault().CountryID))
                    {
                        offer.OfferSectionID = 4;
                    }
                     else
                     {
                         offer.OfferSectionID = 5;
                     }
                 }
                 //mixed[all or som one]--out=5

                 if (distinctCountries.Count() > 1)
                {
                    // With several destination countries, the rule differs from AddOfferDetails.
                    // The section is 5 when some country differs from the target nationality and 4
                    // otherwise; Promotion is not consulted.
                    var foreignCountry = distinctCountries.Where(t => t.CountryID != offer.TargetNationaltyID).FirstOrDefault();
                    if (foreignCountry == null)
                        offer.OfferSectionID = 4;
                    else
                        offer.OfferSectionID = 5;

                }

            }
             
             // Date_Edit records the time of this edit, and Date_Add keeps its stored value.
             offer.Date_Edit = DateTime.Now;
             db.SubmitChanges(); 
             // Commit makes the detail, city and section changes durable together.
             db.Transaction.Commit();
        }

    }
}
