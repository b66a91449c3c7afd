/*
 * Looks up one offer by its numeric ID and returns it as a JSON string, with the country of each
 * of the four route cities added beside the stored city IDs. The ID text is converted to an int,
 * one query projects the offer's columns plus the city-to-country lookups, and the first matching
 * row is serialized.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Script.Services;
using System.Web.Script.Serialization;
using System.Web.Services;
using PelnoTec.Entity;


namespace PelnoTec.WebService
{


    public partial class ControlPanel : System.Web.Services.WebService
    {
        /// <summary>
        /// Although typed as object, the value returned is the serialized JSON text, so callers
        /// receive a string to parse.
        /// </summary>
        [WebMethod]
        public object GetOffer(string _OfferID)
        {
            // A new data context is created on each call.
            ZalreRex3DataContext db = new ZalreRex3DataContext();

            JavaScriptSerializer ser = new JavaScriptSerializer();
            // Non-numeric text makes Convert.ToInt32 throw FormatException, while null converts to
            // 0.
            int OfferID = Convert.ToInt32(_OfferID);

            // Each derived country ID is read from the Cities row whose CityID equals the offer's
            // matching city column; for example, a GoToCityID of 12 yields the CountryID of city
            // 12.
            var result = (from x in db.Offers
                         where (x.OfferID == OfferID)                          
                         select new
                         {
                             x.OfferID,
                             x.OfferTypeID,
                             x.TargetNationaltyID,
                             x.OfferCode,
                             x.CompanyID,
                             x.TitleTypeID,
                             x.Title,
                             x.LanguageID,
                             x.Photo,
                             x.Domain,
                             x.FlightCompanyID,
                             x.TransportationID,
                             ReturnFromCountryID = db.Cities.FirstOrDefault(ox=>ox.CityID==x.ReturnFromCityID).CountryID,
                             x.ReturnFromCityID,
                             ReturnToCountryID = db.Cities.FirstOrDefault(ox => ox.CityID == x.ReturnToCityID).CountryID,
                             x.ReturnToCityID,
                             GoFromCountryID = db.Cities.FirstOrDefault(ox => ox.CityID == x.GoFromCityID).CountryID,
                             x.GoFromCityID,
                             GoToCountryID = db.Cities.FirstOrDefault(ox => ox.CityID == x.GoToCityID).CountryID,
                             x.GoToCityID,
                             x.OtherTransportationNote,
                             x.StartDate,
                             x.EndDate,
                             x.CloseDate,
                             x.OfferLevelID,
                             x.Show,  
                             x.Special,
                             x.Include,
                             x.Exclude,
                             x.Notes,
                             x.FlightRoute,
                             x.PhotoMap,
                             x.CruiseID,
                             x.UserID_Add, 
                             x.UserID_Edit,
                             x.BrowserTitle,
                             x.Meta_Description,
                             x.Meta_Keywords,
                             x.URLTitle
                             }).FirstOrDefault();

            // If no offer has this ID, result is null and the serializer produces the text null;
            // otherwise the JSON keys are the property names projected above.
            return ser.Serialize(result);
        }
    }
}
