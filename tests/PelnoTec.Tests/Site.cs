/*
 * Copies the site's src folder, minus obj, UploadFiles and databases, into a new temp folder,
 * starts the web host under mono on a free loopback port and waits for its first output line
 * before any request is sent. xUnit's collection fixture creates one Site for all tests in the
 * "site" collection and disposes it after them, which kills the host and deletes the copy.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using Xunit;

namespace PelnoTec.Tests
{
    /// <summary>
    /// The site as its users reach it: a copy of src/ (build output and schema included, no
    /// database) served by the web host on a free port of 127.0.0.1.
    /// </summary>
    public sealed class Site : IDisposable
    {
        public static readonly string Root = FindRoot();
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "pelnotec-site-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// With cookies off, the only cookie sent is the Cookie header that ServiceTest adds, not
        /// one kept from an earlier reply.
        /// </summary>
        public readonly HttpClient Client = new HttpClient(new HttpClientHandler { UseCookies = false });
        private readonly Process process;

        public Site()
        {
            string source = System.IO.Path.Combine(Root, "src");
            foreach (var file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                string relative = file.Substring(source.Length + 1);
                // Leaving out .db files means the copy starts with no database, so the schema
                // creates one on first open.
                if (relative.StartsWith("obj") || relative.StartsWith("UploadFiles") || relative.EndsWith(".db")) continue;
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(System.IO.Path.Combine(Path, relative)));
                File.Copy(file, System.IO.Path.Combine(Path, relative));
            }
            // Port 0 lets the system pick a free port, which is read and then released for the
            // host to bind.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string host = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PelnoTec.WebHost.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + host + "\" " + port + " \"" + Path + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // The host prints its first line only after its listener has started, so this read
            // waits until requests can be accepted.
            process.StandardOutput.ReadLine();
            Client.BaseAddress = new Uri("http://127.0.0.1:" + port + "/");
            Client.Timeout = TimeSpan.FromMinutes(2);
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            Directory.Delete(Path, true);
        }

        private static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // The loop walks up from the test binaries; if no folder up to the root holds the
            // solution, dir becomes null and the loop throws.
            while (!File.Exists(System.IO.Path.Combine(dir.FullName, "PelnoTec.sln")))
                dir = dir.Parent;
            return dir.FullName;
        }
    }

    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<Site> { }
}
