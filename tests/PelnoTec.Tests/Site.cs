using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace PelnoTec.Tests
{
    /// <summary>The site as its users reach it: the web host started on a free port of 127.0.0.1.</summary>
    public sealed class Site : IDisposable
    {
        public static readonly string Root = FindRoot();
        public readonly HttpClient Client = new HttpClient();
        private readonly Process process;

        public Site()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string host = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PelnoTec.WebHost.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + host + "\" " + port + " \"" + Path.Combine(Root, "src") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            process.StandardOutput.ReadLine();
            Client.BaseAddress = new Uri("http://127.0.0.1:" + port + "/");
            Client.Timeout = TimeSpan.FromMinutes(2);
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }

        private static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "PelnoTec.sln")))
                dir = dir.Parent;
            return dir.FullName;
        }
    }

    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<Site> { }
}
