using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Web.Script.Serialization;
using PelnoTec.Entity;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelnoTec.Tests
{
    /// <summary>
    /// Calls ControlPanel through the running site as the browser does (POST JSON to
    /// /WebService/ControlPanel.asmx/Method with the cookie that CheckRole gave user 42), on a fresh
    /// database made from the schema; the test reaches the same database file through the data layer.
    /// </summary>
    [Collection("site")]
    public abstract class ServiceTest
    {
        protected const int UserID = 42;
        protected static readonly JavaScriptSerializer Json = new JavaScriptSerializer();
        private readonly Site site;
        private readonly string cookie;

        protected ServiceTest(Site site)
        {
            this.site = site;
            string data = Path.Combine(site.Path, "App_Data");
            File.Delete(Path.Combine(data, "ZalreRex3.db"));
            AppDomain.CurrentDomain.SetData("DataDirectory", data);
            Sql("INSERT INTO Users (UserID, Username, Password) VALUES (" + UserID + ", 'tester', 'secret')");
            var login = Send("CheckRole", new { Name = "tester", PassWord = "secret" });
            cookie = login.Headers.GetValues("Set-Cookie").Single().Split(';')[0];
        }

        /// <summary>The method's answer, the "d" of the JSON reply; a fault fails the test.</summary>
        protected object Call(string method, object arguments)
        {
            var response = Send(method, arguments);
            string body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.IsSuccessStatusCode, body);
            return Json.Deserialize<System.Collections.Generic.Dictionary<string, object>>(body)["d"];
        }

        protected HttpResponseMessage Send(string method, object arguments)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, "WebService/ControlPanel.asmx/" + method)
            {
                Content = new StringContent(Json.Serialize(arguments), Encoding.UTF8, "application/json")
            };
            if (cookie != null)
                request.Headers.Add("Cookie", cookie);
            return site.Client.SendAsync(request).Result;
        }

        protected static void Sql(string sql)
        {
            Db().ExecuteCommand(sql);
        }

        protected static ZalreRex3DataContext Db()
        {
            return new ZalreRex3DataContext();
        }
    }
}
