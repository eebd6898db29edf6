/*
 * Starts the site once for a test collection and gives tests HTTP clients and direct SQL access to
 * its database. The constructor copies the site into a temporary root, launches the serve script
 * on a random port, and polls until the start page answers. Dispose stops the server and deletes
 * the copy and its log. Every request blocks on its task, so the tests stay synchronous.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;
using Mono.Data.Sqlite;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The site as a user meets it: a copy of the web root with a new database, served by
    /// OxiteSite/serve (nginx and fastcgi-mono-server4) on a free local port.
    /// </summary>
    public sealed class SiteFixture : IDisposable
    {
        private readonly Process server;

        public SiteFixture()
        {
            // The repository root is four directory levels above the test binaries.
            string repository = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
            Root = Path.Combine(Path.GetTempPath(), "oxite-site-" + Guid.NewGuid().ToString("N"));
            // Files ending in .sdf are not copied, so the copy starts without the source tree's
            // database file.
            Copy(Path.Combine(repository, "OxiteSite/src"), Root);
            // Picks a port from 20000 to 29999.
            int port = 20000 + new Random().Next(10000);
            // bash redirects the script's output to a log file beside the root and then execs the
            // script. The started process is therefore the script itself, and the id kept for
            // Dispose reaches it. $0 is the script and $1 is the root.
            var start = new ProcessStartInfo("bash", "-c 'exec \"$0\" \"$1\" > \"$1/../" + Path.GetFileName(Root) + ".log\" 2>&1' \"" + repository + "/OxiteSite/serve\" \"" + Root + "\"") { UseShellExecute = false };
            start.EnvironmentVariables["PORT"] = port.ToString();
            server = Process.Start(start);
            Client = NewClient(new Uri("http://127.0.0.1:" + port + "/"));
            for (int i = 0; ; i++)
            {
                try
                {
                    // Polls every half second. Connection failures are swallowed for the first 120
                    // tries, about a minute, and rethrown after that. The loop exits on a 200 from
                    // the start page.
                    if (Client.GetAsync("Default.aspx").Result.StatusCode == HttpStatusCode.OK)
                        break;
                }
                catch (AggregateException) when (i < 120)
                {
                }
                Thread.Sleep(500);
            }
        }

        public string Root { get; private set; }

        public HttpClient Client { get; private set; }

        /// <summary>
        /// A browser of its own, signed in through the sign-in page.
        /// </summary>
        public HttpClient SignIn(string user, string password)
        {
            // A new client with its own cookie container, so its session stays apart from Client
            // and from other signed-in clients. The sign-in post must answer 302.
            var client = NewClient(Client.BaseAddress);
            var form = new FormUrlEncodedContent(new[] { new System.Collections.Generic.KeyValuePair<string, string>("user", user), new System.Collections.Generic.KeyValuePair<string, string>("password", password) });
            Assert.Equal(HttpStatusCode.Found, client.PostAsync("SignIn.aspx", form).Result.StatusCode);
            return client;
        }

        public HttpResponseMessage Get(string url, bool ajax = false)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, url);
            // The header marks the request as AJAX for the server.
            if (ajax)
                request.Headers.Add("X-Requested-With", "XMLHttpRequest");
            return Client.SendAsync(request).Result;
        }

        public HttpResponseMessage Post(string url, params string[] fields)
        {
            var form = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            // Fields are given as name, value pairs in turn. An odd count makes the last fields[i
            // + 1] go out of range.
            for (int i = 0; i < fields.Length; i += 2)
                form.Add(new System.Collections.Generic.KeyValuePair<string, string>(fields[i], fields[i + 1]));
            return Client.PostAsync(url, new FormUrlEncodedContent(form)).Result;
        }

        public static string Text(HttpResponseMessage response)
        {
            return response.Content.ReadAsStringAsync().Result;
        }

        /// <summary>
        /// Opens the copied site's database file directly and returns the first column of the first
        /// row, or null when no row comes back.
        /// </summary>
        public object Sql(string sql)
        {
            using (var connection = new SqliteConnection("Data Source=" + Path.Combine(Root, "App_Data/Oxite.sdf")))
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    return command.ExecuteScalar();
                }
            }
        }

        public void Dispose()
        {
            // Sends TERM, then waits up to 20 seconds for the server to exit before the files it
            // uses are deleted.
            Process.Start("kill", "-TERM " + server.Id).WaitForExit();
            server.WaitForExit(20000);
            Directory.Delete(Root, true);
            File.Delete(Root + ".log");
        }

        private static HttpClient NewClient(Uri address)
        {
            // Redirects are not followed, so tests can see 302 responses and their Location
            // headers. Each client keeps its own cookies, and requests time out after three
            // minutes.
            return new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() }) { BaseAddress = address, Timeout = TimeSpan.FromMinutes(3) };
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (var file in Directory.GetFiles(from))
                if (!file.EndsWith(".sdf"))
                    File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (var directory in Directory.GetDirectories(from))
                Copy(directory, Path.Combine(to, Path.GetFileName(directory)));
        }
    }

    /// <summary>
    /// xUnit builds one SiteFixture for every class in the "site" collection and disposes it after
    /// the last of them.
    /// </summary>
    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<SiteFixture>
    {
    }
}
