using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Caching;
using System.Web.Script.Serialization;
using System.Web.Script.Services;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using PelnoTec.Entity;


namespace PelnoTec.WebService
{
    /// <summary>
    /// Summary description for ControlPanel
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    public partial class ControlPanel : System.Web.Services.WebService
    {
         
        /// <summary>
        /// Looks up a user whose username and password both match, signs them in with a
        /// session-only forms cookie, and returns two encoded numbers separated by a slash, or
        /// "-20" when no user matches.
        /// </summary>
        [WebMethod]
        public string CheckRole(string Name, string PassWord)
        {
            try
            {
                ZalreRex3DataContext ObjZalreRex3DataContext = new ZalreRex3DataContext();
                var _Result=ObjZalreRex3DataContext.Users.FirstOrDefault(s => s.Username == Name && s.Password == PassWord);
                if (_Result != null) 
                {
                    // The cookie name is the numeric UserID, which the constructor parses back
                    // into _UserID on later authenticated requests.
                    System.Web.Security.FormsAuthentication.SetAuthCookie(_Result.UserID.ToString(), false);
                    // Traced with UserTypeID 1 and CompanyID 2: (1+6665)*30 = 199980 and
                    // (2+8555)*25464 = 217895448, giving "199980/217895448". Products are computed
                    // in Int32, so large CompanyID values exceed its range.
                    return Convert.ToString(((Convert.ToInt32(_Result.UserTypeID) + 6665)*30) + "/" + ((Convert.ToInt32(_Result.CompanyID) + 8555)*25464));
                }
               
                return "-20";

            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace.
                throw;
            }
        }
      /// <summary>
      /// Stays 0 when the request is not authenticated.
      /// </summary>
      public int _UserID { get; set; }
      
      public ControlPanel()
        {
          // Requires an HttpContext, so the service must be created within a web request.
          if (System.Web.HttpContext.Current.Request.IsAuthenticated)
              _UserID = Convert.ToInt32(System.Web.HttpContext.Current.User.Identity.Name);
        }
        [WebMethod]
        public ArrayList GetCitiesForCountry(string _CountryId)
        {
            ZalreRex3DataContext db = new ZalreRex3DataContext();
            ArrayList Result = new ArrayList();
            // A null id converts to 0, while non-numeric text throws a FormatException.
            int countryId = Convert.ToInt32(_CountryId);
            // Only shown cities of the country are returned, sorted by Name_Unused. The single &
            // is a plain AND in the query.
            List<City> lstCity = (from x in db.Cities where x.CountryID == countryId & x.Show == true orderby x.Name_Unused select x).ToList();
            foreach (City objCity in lstCity)
            {
                // Each ListItem carries the name as its text and the CityID as its value.
                Result.Add(new ListItem(objCity.Name_Unused, objCity.CityID.ToString()));
            }
            return Result;
        }

        [WebMethod]
        public Object GetOfferTypesForCompany(string _CompanyID)
        {
            ZalreRex3DataContext db = new ZalreRex3DataContext();
            JavaScriptSerializer javaScriptSerializer = new JavaScriptSerializer();
            int companyId = Convert.ToInt32(_CompanyID);
            // The double from with the OfferTypeID match works as an inner join. Only active
            // company links to shown offer types are kept.
            var lstOfferTypes = (from o in db.OfferTypes
                                              from c in db.CompanyOfferTypes
                                               where o.OfferTypeID == c.OfferTypeID && c.Active == true
                                              where c.CompanyID == companyId
                                              where o.Show == true
                                              select new { o.OfferTypeID, o.Name_Unused }).ToList();
            // The result is already serialized, so the caller gets JSON text inside a string, not
            // an object.
            return javaScriptSerializer.Serialize(lstOfferTypes);
        }

        [WebMethod]
        public ArrayList GetCountriesForOfferDetailType(string _OfferDetailTypeId)
        {
            ZalreRex3DataContext db = new ZalreRex3DataContext();
            ArrayList Result = new ArrayList();
            // DetailTypeID is compared as a string without conversion. Distinct works on the
            // (CountryID, CountryName) pair, and no ordering is applied.
            var lstCountry = (from x in db.CP_Lists where x.DetailTypeID==_OfferDetailTypeId select new { x.CountryID, x.CountryName }).Distinct().ToList();
            foreach (var objCountry in lstCountry)
            {
                Result.Add(new ListItem(objCountry.CountryName, objCountry.CountryID.ToString()));
            }
            return Result;
        }
        [WebMethod]
        public ArrayList GetDetailsForOfferDetailType(string _OfferDetailTypeId, string _CountryId, string _CityId)
        {
            ZalreRex3DataContext db = new ZalreRex3DataContext();
            ArrayList Result = new ArrayList();
            int CountryId = Convert.ToInt32(_CountryId);
            int CityId = Convert.ToInt32(_CityId );
            // Country and city must both match. The distinct (DetailID, DetailName) pairs are
            // sorted by DetailName.
            var lstDetails = (from x in db.CP_Lists where x.DetailTypeID == _OfferDetailTypeId & (x.CountryID == CountryId & x.CityID == CityId)  select new { x.DetailID, x.DetailName }).Distinct().OrderBy(x=>x.DetailName).ToList();
            foreach (var objDetail in lstDetails)
            {
                Result.Add(new ListItem(objDetail.DetailName, objDetail.DetailID.ToString()));
            }
            return Result;
        }
    }
}
