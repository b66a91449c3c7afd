/*
 * Looks up every price row for one offer by its numeric ID and returns them as JSON text. Each row
 * is projected to an anonymous object and serialized to its own JSON string, then the list of
 * those strings is serialized again. Callers therefore get an array of strings, each needing a
 * second parse.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Collections;
using PelnoTec.Entity;
using System.Web.Script.Serialization;

namespace PelnoTec.WebService
{
    /// <summary>
    /// Summary description for ControlPanel
    /// </summary>
    public partial class ControlPanel : System.Web.Services.WebService
    {

        [WebMethod]
        public object GetOfferPrices(string _OfferId)
        {
            // A null ID becomes 0, while non-numeric text such as "abc" throws FormatException.
            var OfferId = Convert.ToInt32(_OfferId);
            var ser = new JavaScriptSerializer();
            ZalreRex3DataContext dataContext = new ZalreRex3DataContext();
            ArrayList totalItemResults = new ArrayList();
            // ToList runs the database query once, before the loop.
            var prices = dataContext.OfferPrices.Where(x => x.OfferID == OfferId).Select(x => new
            {
                x.AgeRangeID,
                x.CurrencyID,
                x.Date_Add,
                x.Date_Edit,
                x.EndDate,
                x.MaxChild,
                x.OfferPriceID,
                x.PlanID,
                x.Price_Child_1,
                x.Price_Child_2,
                x.Price_Child_3,
                x.Price_Double,
                x.Price_Quad,
                x.Price_Single,
                x.Price_Triple,
                x.Price_Type1,
                x.Price_Type2,
                x.Price_Type3,
                x.Room_Type1,
                x.Room_Type2,
                x.Room_Type3,
                x.SeasonID,
                x.Show,
                x.StartDate,
                x.StartPrice,
                x.UserID_Add,
                x.UserID_Edit
            }).ToList();
            foreach (var a in prices)
            {
                totalItemResults.Add(ser.Serialize(a));
            }
            // A result with no rows still yields the text [].
            return ser.Serialize(totalItemResults);


        }

    }
}
