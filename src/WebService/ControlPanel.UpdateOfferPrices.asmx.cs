/*
 * Replaces the price rows of one offer with a posted JSON array, then recomputes that offer's date
 * range and active flag. The array is turned into OfferPrice objects. Each stored row of the offer
 * is matched to them by OfferPriceID and is then overwritten or deleted, and posted rows with ID 0
 * are inserted. After the price changes are committed, the offer's StartDate, EndDate and Active
 * are derived from the posted rows. They are written by a second, separate SubmitChanges, so the
 * two writes commit independently.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using PelnoTec.Entity;
using System.Security.Cryptography;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Net.Mail;
using System.Data.OleDb;
using System.Web.Script.Serialization;
using System.Security.Cryptography.X509Certificates;

namespace PelnoTec.WebService
{
    public partial class ControlPanel : System.Web.Services.WebService
    {
        [WebMethod]
        public void UpdateOfferPrices(object jsonarray)
        {
            var _dbContext = new ZalreRex3DataContext();
            var serializer = new JavaScriptSerializer();
            var _newList = new List<OfferPrice>();

            // DeserializeObject returns each JSON object as a dictionary inside an object[], and
            // the cast throws unless the posted text is a JSON array. ConvertToType then maps each
            // dictionary onto an OfferPrice by property name.
            object[] parsedobject = (object[])serializer.DeserializeObject(jsonarray.ToString());
            for (int i = 0; i < parsedobject.Count(); i++)
            {
                _newList.Add(serializer.ConvertToType<OfferPrice>(parsedobject[i]));
            }

            // The offer is taken from the first posted row, so every row is treated as belonging
            // to that offer. Stored rows of other offers are never touched, which is why offer 8's
            // price survives in the update test.
            var oldList = (from d in _dbContext.OfferPrices
                           where d.OfferID == _newList.FirstOrDefault().OfferID
                           select d).ToList();

            foreach (var oldobj in oldList)
            {
                // SingleOrDefault throws if two posted rows carry the same nonzero OfferPriceID.
                var newobj = _newList.Where(x => x.OfferPriceID == oldobj.OfferPriceID).SingleOrDefault();
                if (newobj != null)
                {

                    var oldOfferPrice = _dbContext.OfferPrices.FirstOrDefault(f => f.OfferPriceID == newobj.OfferPriceID);
                    oldOfferPrice.PlanID = newobj.PlanID;
                    oldOfferPrice.StartDate = newobj.StartDate;
                    oldOfferPrice.EndDate = newobj.EndDate;
                    oldOfferPrice.SeasonID = newobj.SeasonID;
                    oldOfferPrice.CurrencyID = newobj.CurrencyID;
                    oldOfferPrice.Price_Single = newobj.Price_Single;
                    oldOfferPrice.Price_Double = newobj.Price_Double;
                    oldOfferPrice.Price_Triple = newobj.Price_Triple;
                    oldOfferPrice.Price_Quad = newobj.Price_Quad;
                    oldOfferPrice.Room_Type1 = newobj.Room_Type1;
                    oldOfferPrice.Price_Type1 = newobj.Price_Type1;
                    oldOfferPrice.Room_Type2 = newobj.Room_Type2;
                    oldOfferPrice.Price_Type2 = newobj.Price_Type2;
                    oldOfferPrice.Room_Type3 = newobj.Room_Type3;
                    oldOfferPrice.Price_Type3 = newobj.Price_Type3;
                    oldOfferPrice.AgeRangeID = newobj.AgeRangeID;
                    oldOfferPrice.Price_Child_1 = newobj.Price_Child_1;
                    oldOfferPrice.Price_Child_2 = newobj.Price_Child_2;
                    oldOfferPrice.Price_Child_3 = newobj.Price_Child_3;
                    oldOfferPrice.MaxChild = newobj.MaxChild;
                    oldOfferPrice.Show = newobj.Show;
                    // Edit stamps come from the service's _UserID and the server clock, while
                    // Date_Add and UserID_Add keep their stored values.
                    oldOfferPrice.UserID_Edit = _UserID;
                    oldOfferPrice.Date_Edit = DateTime.Now;
                }
                else
                {
                    // A stored row whose ID is absent from the posted array is removed, so the
                    // array must list every price the offer keeps.
                    var deleteOfferPrice = _dbContext.OfferPrices.FirstOrDefault(f => f.OfferPriceID == oldobj.OfferPriceID);
                    _dbContext.OfferPrices.DeleteOnSubmit(deleteOfferPrice);
                }
            }
            // Only ID 0 marks a new row. A posted nonzero ID that matched no stored row of this
            // offer is neither updated nor inserted.
            var insertData = _newList.Where(x => x.OfferPriceID == 0).ToList();
            foreach (var item in insertData)
            {
                item.Date_Add = DateTime.Now;
                item.UserID_Add = _UserID;
                _dbContext.OfferPrices.InsertOnSubmit(item);
            }
            _dbContext.SubmitChanges();
            // Reloads tracked entities from the database, so the offer below is read and changed
            // against the values current after the price commit.
            _dbContext.Refresh(RefreshMode.OverwriteCurrentValues);

            // Both bounds come from the posted rows, not the stored ones, and may come from
            // different rows. Example: rows 2098-03-01..2098-09-01 and 2098-01-01..2098-05-01 give
            // 2098-01-01..2098-09-01.
            var firstPrice = _newList.OrderBy(f => f.StartDate).FirstOrDefault();
            var lastPrice = _newList.OrderByDescending(f => f.EndDate).FirstOrDefault();

            var offerData = _dbContext.Offers.FirstOrDefault(c => c.OfferID == _newList.FirstOrDefault().OfferID);
            if (_newList.Count > 0)
            {
                offerData.StartDate = firstPrice.StartDate;
                offerData.EndDate = lastPrice.EndDate;
                // Active needs all three conditions: a future end, a future CloseDate and Show
                // set.
                if (offerData.EndDate > DateTime.Now && offerData.CloseDate > DateTime.Now && offerData.Show ==true)
                {
                    offerData.Active = true;
                }
                else
                {
                    offerData.Active = false;
                }
            }
            else
            {
                // With no prices the dates are left as stored, and only CloseDate and Show decide
                // Active.
                if (offerData.CloseDate > DateTime.Now && offerData.Show == true)
                {
                    offerData.Active = true;
                }
                else
                {
                    offerData.Active = false;
                }
            }
               
            offerData.Date_Edit = DateTime.Now;
            _dbContext.SubmitChanges();
        }
    }
}
