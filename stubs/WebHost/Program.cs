// Stand-in for the web server (IIS or xsp): Debian's xsp4 does not start under Mono 6.8.
// It listens on 127.0.0.1 at the port given first on its command line and hands every request,
// headers and body included, to ASP.NET for the site root given second (default: src).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;

namespace PelnoTec.WebHost
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            string root = Path.GetFullPath(args.Length > 1 ? args[1] : "src");
            // ApplicationHost loads the host type from the site's bin folder.
            string self = typeof(Program).Assembly.Location;
            File.Copy(self, Path.Combine(root, "bin", Path.GetFileName(self)), true);
            var host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", root);
            host.Listen(port);
        }
    }

    public class Host : MarshalByRefObject
    {
        public override object InitializeLifetimeService()
        {
            return null;
        }

        public void Listen(int port)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Listening on http://127.0.0.1:" + port + "/");
            while (true)
            {
                var context = listener.GetContext();
                try
                {
                    HttpRuntime.ProcessRequest(new ListenerWorkerRequest(context));
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    context.Response.StatusCode = 500;
                    context.Response.Close();
                }
            }
        }
    }

    public class ListenerWorkerRequest : SimpleWorkerRequest
    {
        private readonly HttpListenerContext context;
        private readonly byte[] body;
        private readonly string filePath, pathInfo;

        public ListenerWorkerRequest(HttpListenerContext context)
            : base(context.Request.Url.AbsolutePath.TrimStart('/'), context.Request.Url.Query.TrimStart('?'), TextWriter.Null)
        {
            this.context = context;
            var memory = new MemoryStream();
            // The whole request body is read into memory before ASP.NET sees the request, and the
            // request reports it all as preloaded; IIS can hand ASP.NET a body that is still
            // arriving.
            context.Request.InputStream.CopyTo(memory);
            body = memory.ToArray();
            // /WebService/ControlPanel.asmx/GetX: file path up to the file name, the rest is path info.
            var match = Regex.Match(context.Request.Url.AbsolutePath, @"^(.*?/[^/]+\.[A-Za-z]+)(/.*)$");
            filePath = match.Success ? match.Groups[1].Value : context.Request.Url.AbsolutePath;
            pathInfo = match.Success ? match.Groups[2].Value : "";
        }

        public override string GetUriPath() { return filePath + pathInfo; }
        public override string GetFilePath() { return filePath; }
        public override string GetPathInfo() { return pathInfo; }
        public override string GetRawUrl() { return context.Request.RawUrl; }
        public override string GetHttpVerbName() { return context.Request.HttpMethod; }
        public override string GetServerName() { return context.Request.Url.Host; }
        public override int GetLocalPort() { return context.Request.Url.Port; }
        public override string GetRemoteAddress() { return context.Request.RemoteEndPoint.Address.ToString(); }
        public override byte[] GetPreloadedEntityBody() { return body; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override int GetTotalEntityBodyLength() { return body.Length; }
        public override int GetPreloadedEntityBodyLength() { return body.Length; }

        public override string GetKnownRequestHeader(int index)
        {
            return context.Request.Headers[GetKnownRequestHeaderName(index)];
        }

        public override string GetUnknownRequestHeader(string name)
        {
            return context.Request.Headers[name];
        }

        public override string[][] GetUnknownRequestHeaders()
        {
            return context.Request.Headers.AllKeys
                .Where(name => GetKnownRequestHeaderIndex(name) < 0)
                .Select(name => new[] { name, context.Request.Headers[name] }).ToArray();
        }

        public override void SendStatus(int statusCode, string statusDescription)
        {
            context.Response.StatusCode = statusCode;
            context.Response.StatusDescription = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            if (name == "Content-Length") context.Response.ContentLength64 = long.Parse(value);
            else if (name == "Content-Type") context.Response.ContentType = value;
            else if (name != "Transfer-Encoding" && name != "Connection") context.Response.AddHeader(name, value);
        }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            context.Response.OutputStream.Write(data, 0, length);
        }

        public override void FlushResponse(bool finalFlush) { }

        public override void EndOfRequest()
        {
            context.Response.Close();
        }
    }
}
