/*
 * Exposes two web methods that read the category rows and the start-day rows linked to one offer
 * and return them as JSON text. Each one parses the offer id from a string, filters one table by
 * it, turns each matching row into its own JSON string, and then serializes the list of those
 * strings.
 */
using System;
using System.Collections;
using System.Linq;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using PelnoTec;
using PelnoTec.Entity;

namespace PelnoTec.WebService {
    /// <summary>
    /// Summary description for ControlPanel
    /// </summary>
    public partial class ControlPanel : System.Web.Services.WebService {
        
        [WebMethod]
        public object GetOfferCategories(string _OfferId)
        {
            var serializer = new JavaScriptSerializer();
            var dataContext = new PelnoTec.Entity.ZalreRex3DataContext();

            var returns = new ArrayList();

            // Convert.ToInt32 gives 0 for a null id and throws FormatException for non-numeric
            // text such as "abc".
            int OfferId = Convert.ToInt32(_OfferId);

            var query = from x in dataContext.OfferCategories
                        where x.OfferID == OfferId
                        select new { x.OfferID, x.CategoryID, x.OfferCategoryID };

            foreach (var i in query)
            {
                // Each element is already a JSON string, so the outer array holds strings that the
                // client must parse a second time, e.g.
                // ["{\"OfferID\":5,\"CategoryID\":2,\"OfferCategoryID\":9}"].
                returns.Add(serializer.Serialize(i));
            }

            // An offer with no matching rows yields the text [].
            return serializer.Serialize(returns);
        }
        [WebMethod]
        public object GetOfferStartDays(string _OfferId)
        {
            var serializer = new JavaScriptSerializer();
            var dataContext = new PelnoTec.Entity.ZalreRex3DataContext();

            var returns = new ArrayList();

            int OfferId = Convert.ToInt32(_OfferId);

            // This follows the same steps as GetOfferCategories but projects the day id and the
            // start-day row key.
            var query = from x in dataContext.OfferStartDays
                        where x.OfferID == OfferId
                        select new { x.OfferID, x.DayID, x.OfferStartDaysID };

            foreach (var i in query)
            {
                returns.Add(serializer.Serialize(i));
            }

            return serializer.Serialize(returns);
        }

    }

}
