/*
 * Builds a JSON summary of every detail row attached to one offer, across five detail tables. It
 * collects hotel, hotel level, cruise, sightseeing tour and general detail rows, maps each to one
 * common row shape, tags it with a source number from 1 to 5, and merges them in a single query.
 * It then serializes each row to JSON and serializes the list of those strings again.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.Services;
using PelnoTec.Entity;

namespace PelnoTec.WebService
{
    public partial class ControlPanel : System.Web.Services.WebService
    {
        [WebMethod]
        public object GetOfferDetails(string _OfferId)
        {
            // A non-numeric id throws FormatException here. A null id becomes 0 and is still used
            // as the filter.
            int OfferId = Convert.ToInt32(_OfferId);

            System.Web.Script.Serialization.JavaScriptSerializer oSerializerOutter = new System.Web.Script.Serialization.JavaScriptSerializer();

            ZalreRex3DataContext db = new ZalreRex3DataContext();
            // Holds JSON strings, not row objects, so the outer Serialize call yields an array of
            // strings.
            ArrayList list = new ArrayList();

            // Union only compiles if all five anonymous shapes have identical member names, order
            // and types. DetailTypeID tells the caller which table a row came from, because the ID
            // values of different tables can overlap. Union also drops rows that are identical in
            // every field. No ordering is applied, so Sort is only returned to the caller.
            var sresult = db.OfferHotels.Where(a => a.OfferID == OfferId).
                Select(a => new { ID = a.OfferHotelID, DetailTypeID = 1, CountryID = a.Hotel.CountryID, CityID = a.Hotel.CityID, DetailID = a.HotelID, MealID = a.MealID, PeriodID = a.PeriodID, PlanID = a.PlanID, Show = a.Show, Sort = a.Sort })
                .Union(db.OfferHotelLevels.Where(b => b.OfferID == OfferId).Select(b => new
                {
                    ID = b.OfferHotelLevelID,
                    DetailTypeID = 2,
                    CountryID = db.Cities.FirstOrDefault(g => g.CityID == b.CityID).CountryID,
                    CityID = b.CityID,
                    DetailID = b.LevelID,
                    MealID = b.MealID,
                    PeriodID = b.PeriodID,
                    PlanID = b.PlanID,
                    Show = b.Show,
                    Sort = b.Sort
                }))
                .Union(db.OfferCruises.Where(c => c.OfferID == OfferId).Select(c => new
                {
                    ID = c.OfferCruiseID,
                    DetailTypeID = 3,
                    CountryID = c.OfferCruisesCities.FirstOrDefault(o => o.OfferCruiseID == c.OfferCruiseID).City.CountryID,
                    CityID = c.OfferCruisesCities.FirstOrDefault(o => o.OfferCruiseID == c.OfferCruiseID).CityID,
                    DetailID = c.CruiseID,
                    MealID = c.MealID,
                    PeriodID = c.PeriodID,
                    PlanID = c.PlanID,
                    Show = c.Show,
                    Sort = c.Sort
                }))
                .Union(db.OfferSightseeingtours.Where(d => d.OfferID == OfferId).Select(d => new
                {
                    ID = d.OfferSightseeingtoursID,
                    DetailTypeID = 4,
                    CountryID = d.SightseeingTour.CountryID,
                    CityID = d.SightseeingTour.CityID,
                    DetailID = d.SightseeingtoursID,
                    MealID = d.MealID,
                    PeriodID = d.PeriodID,
                    PlanID = d.PlanID,
                    Show = d.Show,
                    Sort = d.Sort
                }))
                .Union(db.OfferGeneralDetails.Where(e => e.OfferID == OfferId).Select(e => new
                {
                    ID = e.OfferGeneralDetailsID,
                    DetailTypeID = 5,
                    CountryID = e.GeneralDetail.OfferGeneralDetails.FirstOrDefault(q => q.OfferGeneralDetailsID == e.OfferGeneralDetailsID).CountryID,
                    CityID = e.GeneralDetail.OfferGeneralDetails.FirstOrDefault(q => q.OfferGeneralDetailsID == e.OfferGeneralDetailsID).CityID,
                    DetailID = e.GeneralDetailsID,
                    MealID = e.MealID,
                    PeriodID = e.PeriodID,
                    PlanID = e.PlanID,
                    Show = e.Show,
                    Sort = e.Sort
                }
                )
                );

            // The query is deferred and runs against the database here, when enumeration starts.
            foreach (var result in sresult)
            {
                // Each row becomes a string such as {"ID":7,"DetailTypeID":1,...}, so the client
                // must parse every element a second time.
                list.Add(oSerializerOutter.Serialize(result));
            }

            return oSerializerOutter.Serialize(list);
        }
    }
}
