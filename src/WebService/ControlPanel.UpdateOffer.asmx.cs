/*
 * Web methods that edit an existing offer and resynchronize its categories and start days from
 * posted JSON. UpdateOffer copies a fixed set of fields from the posted offer onto the stored row.
 * The two list methods treat the posted array as the complete new set for one offer: they update
 * stored rows whose ids appear, delete stored rows whose ids are absent, and insert entries with
 * id 0. Each call uses its own data context and writes everything in a single SubmitChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Script.Serialization;
using PelnoTec.Entity;
using System.Data.Linq;

namespace PelnoTec.WebService
{
    public partial class ControlPanel : System.Web.Services.WebService
    {
        [WebMethod]
        public void UpdateOffer(object _jsonobject)
        {
            ZalreRex3DataContext _db = new ZalreRex3DataContext();
            JavaScriptSerializer jSerializer = new JavaScriptSerializer();

            object res = jSerializer.DeserializeObject(_jsonobject.ToString());
            var NewOffer = jSerializer.ConvertToType<Offer>(res);
            // The stored row is found by the posted OfferID. An unknown id leaves currentoffer
            // null, and the next line then throws.
            var currentoffer = (from x in _db.Offers
                                where x.OfferID == NewOffer.OfferID
                                select x).FirstOrDefault();
            // Only the fields listed here come from the client. Others, such as the view counters,
            // CompanyID and the add audit fields, keep their stored values.
            currentoffer.TargetNationaltyID = NewOffer.TargetNationaltyID;
            currentoffer.OfferCode = NewOffer.OfferCode;
            currentoffer.TitleTypeID = NewOffer.TitleTypeID;
            currentoffer.Title = NewOffer.Title;
            currentoffer.LanguageID = NewOffer.LanguageID;
            currentoffer.FlightCompanyID = NewOffer.FlightCompanyID;
            currentoffer.TransportationID = NewOffer.TransportationID;
            currentoffer.ReturnFromCityID = NewOffer.ReturnFromCityID;
            currentoffer.ReturnToCityID = NewOffer.ReturnToCityID;
            currentoffer.GoFromCityID = NewOffer.GoFromCityID;
            currentoffer.GoToCityID = NewOffer.GoToCityID;
            currentoffer.OtherTransportationNote = NewOffer.OtherTransportationNote;
            currentoffer.StartDate = NewOffer.StartDate;
            currentoffer.EndDate = NewOffer.EndDate;
            currentoffer.CloseDate = NewOffer.CloseDate;
            currentoffer.OfferLevelID = NewOffer.OfferLevelID;
            currentoffer.Show = NewOffer.Show;
            currentoffer.Special = NewOffer.Special;
            currentoffer.Include = NewOffer.Include;
            currentoffer.Exclude = NewOffer.Exclude;
            currentoffer.Notes = NewOffer.Notes;
            currentoffer.FlightRoute = NewOffer.FlightRoute;
            currentoffer.PhotoMap = NewOffer.PhotoMap;
            currentoffer.BrowserTitle = NewOffer.BrowserTitle;
            currentoffer.URLTitle = NewOffer.URLTitle;
            currentoffer.Meta_Keywords = NewOffer.Meta_Keywords;
            currentoffer.Meta_Description = NewOffer.Meta_Description;
            currentoffer.CruiseID = NewOffer.CruiseID;

            currentoffer.Date_Edit = DateTime.Now;
            currentoffer.UserID_Edit = _UserID;

            // The domain is refreshed only together with a new photo, so it records the host that
            // received the current photo.
            if (currentoffer.Photo != NewOffer.Photo)
            {
                currentoffer.Domain = HttpContext.Current.Request.Url.GetLeftPart(UriPartial.Authority);
                currentoffer.Photo = NewOffer.Photo;
            }           

            // This can switch an offer on but never off; an offer that fails the test keeps its
            // previous Active value.
            if (currentoffer.CloseDate > DateTime.Now && currentoffer.Show == true &&
                currentoffer.StartDate != null && currentoffer.EndDate != null)
                currentoffer.Active = true;

            _db.SubmitChanges();



        }
        [WebMethod]
        public void UpdateOfferCategories(object jsonarray)
        {
            ZalreRex3DataContext _db = new ZalreRex3DataContext();
            JavaScriptSerializer jSerializer = new JavaScriptSerializer();
            List<OfferCategory> _newList = new List<OfferCategory>();
            var parsedobject = (object[])jSerializer.DeserializeObject(jsonarray.ToString());
            for (int i = 0; i < parsedobject.Count(); i++)
            {
                _newList.Add(jSerializer.ConvertToType<OfferCategory>(parsedobject[i]));
               
            }
            
                // The offer id comes from the first posted entry, so an empty array throws here.
                // The stored rows are listed once and matched against the payload by
                // OfferCategoryID.
                foreach (OfferCategory oldobj in _db.OfferCategories.Where(d => d.OfferID == _newList.FirstOrDefault().OfferID).ToList())
                {
                    // SingleOrDefault throws if two posted entries share the id being matched.
                    OfferCategory newobj = _newList.Where(x => x.OfferCategoryID == oldobj.OfferCategoryID).SingleOrDefault();
                    if (newobj != null)
                    {
                        // The re-query returns the same tracked instance as oldobj through the
                        // context's identity cache, so these edits land on that row.
                        OfferCategory currobj = _db.OfferCategories.Where(f => f.OfferCategoryID == newobj.OfferCategoryID).FirstOrDefault();
                        currobj.CategoryID = newobj.CategoryID;
                        currobj.UserID_Edit = _UserID;
                    }
                    else
                    {
                        OfferCategory currobj = _db.OfferCategories.Where(f => f.OfferCategoryID == oldobj.OfferCategoryID).FirstOrDefault();
                        _db.OfferCategories.DeleteOnSubmit(currobj);
                    }
                }
           
            // Example: stored rows 11 and 12, posted {11, category 4} and {0, category 9}. Row 11
            // gets category 4, row 12 is deleted, and a new row with category 9 is inserted.
            foreach (OfferCategory newobj in _newList.Where(x => x.OfferCategoryID == 0).ToList())
            {
                newobj.UserID_Add = _UserID;
                newobj.Date_Add = DateTime.Now;
                _db.OfferCategories.InsertOnSubmit(newobj);
            }

            _db.SubmitChanges();



        }
        [WebMethod]
        public void UpdateOfferStartDays(object jsonarray)
        {
            ZalreRex3DataContext _db = new ZalreRex3DataContext();
            JavaScriptSerializer jSerializer = new JavaScriptSerializer();
            List<OfferStartDay> _newList = new List<OfferStartDay>();
            var parsedobject = (object[])jSerializer.DeserializeObject(jsonarray.ToString());
            for (int i = 0; i < parsedobject.Count(); i++)
            {
                _newList.Add(jSerializer.ConvertToType<OfferStartDay>(parsedobject[i]));

            }

            // Same synchronization as the categories, matched by OfferStartDaysID. An empty array
            // throws here as well.
            foreach (OfferStartDay oldobj in _db.OfferStartDays.Where(d => d.OfferID == _newList.FirstOrDefault().OfferID).ToList())
            {
                OfferStartDay newobj = _newList.Where(x => x.OfferStartDaysID == oldobj.OfferStartDaysID).SingleOrDefault();
                if (newobj != null)
                {
                    OfferStartDay currobj = _db.OfferStartDays.Where(f => f.OfferStartDaysID == newobj.OfferStartDaysID).FirstOrDefault();
                    currobj.DayID = newobj.DayID;
                    currobj.UserID_Edit = _UserID;
                    currobj.Date_Edit = DateTime.Now;
                }
                else
                {
                    OfferStartDay currobj = _db.OfferStartDays.Where(f => f.OfferStartDaysID == oldobj.OfferStartDaysID).FirstOrDefault();
                    _db.OfferStartDays.DeleteOnSubmit(currobj);
                }
            }

            foreach (OfferStartDay newobj in _newList.Where(x => x.OfferStartDaysID == 0).ToList())
            {
                newobj.Date_Add = DateTime.Now;
                newobj.UserID_Add = _UserID;
                _db.OfferStartDays.InsertOnSubmit(newobj);
            }

            // Updates, deletes and inserts all reach the database in this one submit.
            _db.SubmitChanges();



        }

    }
}
