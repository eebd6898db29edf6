/*
 * Drives the CMS site through SiteFixture's HTTP client and checks the results in the responses,
 * in the site map file under App_Data and in the database through site.Sql. The first test takes
 * one site-map node through adding, editing, moving, a key check, linking a page and removal. The
 * second test adds, edits, designs, fills, relinks and removes a page. Within each test, every
 * step relies on the state left by the steps before it. Tests in the "site" collection share one
 * SiteFixture and run one after another, so both see the same site.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Xunit;

namespace Tests
{
    [Collection("site")]
    public class CmsSiteTests
    {
        private readonly SiteFixture site;

        public CmsSiteTests(SiteFixture site)
        {
            this.site = site;
        }

        private string SiteMap()
        {
            // The file is read again on each call, so every assertion sees it as it stands after
            // the latest post.
            return File.ReadAllText(Path.Combine(site.Root, "App_Data/SiteMap.xml"));
        }

        [Fact]
        public void TheSiteNavigatorManagesTheNodesInTheSiteMapFile()
        {
            Assert.Contains("Item?key=about", SiteFixture.Text(site.Get("Admin/SiteNavigator/Manage")));

            // Posting with status New returns an empty form whose next status is NewEditing and
            // whose Url defaults to ~/; posting again with NewEditing saves the node.
            string form = SiteFixture.Text(site.Post("Admin/SiteNavigator/AddNode", "Status", "New"));
            Assert.Contains("NewEditing", form);
            Assert.Contains("value=\"~/\"", form);
            // Field names alternate with their values; node[3] holds the Title value, which is
            // changed later for the edit.
            string[] node = { "Key", "contact", "Title", "Contact", "Url", "~/contact", "ParentKey", "home", "Description", "", "Controller", "", "Action", "", "PageId", "" };
            Assert.Contains("Changed", SiteFixture.Text(site.Post("Admin/SiteNavigator/AddNode", new[] { "Status", "NewEditing" }.Concat(node).ToArray())));
            Assert.Contains("key=\"contact\"", SiteMap());

            node[3] = "Contact us";
            site.Post("Admin/SiteNavigator/EditNode", new[] { "Status", "Original" }.Concat(node).ToArray());
            Assert.Contains("title=\"Contact us\"", SiteMap());
            Assert.Contains("\"Title\":\"Contact us\"", SiteFixture.Text(site.Post("Admin/SiteNavigator/GetNode", "key", "contact")));
            // A node lookup with an empty key returns an empty body.
            Assert.Equal("", SiteFixture.Text(site.Post("Admin/SiteNavigator/GetNode", "key", "")));

            Assert.Equal("true", SiteFixture.Text(site.Post("Admin/SiteNavigator/Move", "sourceKey", "contact", "targetKey", "about", "position", "Before")));
            // Before places contact's element ahead of about's in the file.
            Assert.True(SiteMap().IndexOf("key=\"contact\"") < SiteMap().IndexOf("key=\"about\""));
            site.Post("Admin/SiteNavigator/Move", "sourceKey", "contact", "targetKey", "news", "position", "Inside");
            Assert.Contains("<siteMapNode key=\"contact\"", SiteMap().Substring(SiteMap().IndexOf("key=\"news\"")));
            // Contact now sits inside news, and moving news after its own child is expected to
            // return "false".
            Assert.Equal("false", SiteFixture.Text(site.Post("Admin/SiteNavigator/Move", "sourceKey", "news", "targetKey", "contact", "position", "After")));

            // A key that is already taken gives dohash false and a non-empty msg; an unused key
            // gives dohash true.
            string taken = SiteFixture.Text(site.Post("Admin/SiteNavigator/Check", "field", "key", "value", "about"));
            Assert.Contains("\"dohash\":\"false\"", taken);
            Assert.DoesNotContain("\"msg\":\"\"", taken);
            Assert.Contains("\"dohash\":\"true\"", SiteFixture.Text(site.Post("Admin/SiteNavigator/Check", "field", "key", "value", "brand-new")));

            site.Post("Admin/SiteNavigator/UpdateNodePageId", "nodeKey", "contact", "pageid", "0f8fad5b-d9cb-469f-a165-70867728950e");
            Assert.Contains("pageId=\"0f8fad5b-d9cb-469f-a165-70867728950e\"", SiteMap());
            Assert.Equal("true", SiteFixture.Text(site.Post("Admin/SiteNavigator/Remove", "key", "contact")));
            // After removal the text "contact" must not appear anywhere in the file, so no other
            // node may contain that word.
            Assert.DoesNotContain("contact", SiteMap());
        }

        [Fact]
        public void PagesAreShownAtTheirNodesAndAddedEditedDesignedAndRemoved()
        {
            Assert.Contains("欢迎来到ECubeCMS！", SiteFixture.Text(site.Get("")));
            Assert.Contains("新页面", SiteFixture.Text(site.Get("news")));
            // Only the first line from news's key onward is checked, so the news element's own
            // attributes must be on that line and must include pageId.
            Assert.Contains("pageId=", SiteMap().Substring(SiteMap().IndexOf("key=\"news\"")).Split('\n')[0]);

            // An empty title gives the form again with a message instead of a redirect.
            Assert.Contains("请输入标题", SiteFixture.Text(site.Post("SitePage/ItemAdd", "Title", "", "Slug", "empty")));
            var added = site.Post("SitePage/ItemAdd", "Title", "Fresh page", "Slug", "fresh");
            Assert.Equal(HttpStatusCode.Redirect, added.StatusCode);
            // A successful add redirects to the page's slug with ?Edit.
            Assert.Equal("/fresh?Edit", Location(added));
            Assert.Contains("Fresh page", SiteFixture.Text(site.Get("fresh?Edit")));
            Assert.Contains("<h1>Renamed page</h1>", SiteFixture.Text(site.Post("fresh?Edit", "Title", "Renamed page", "Slug", "fresh")));

            var design = new HttpRequestMessage(HttpMethod.Post, "fresh?Design")
            {
                Content = new StringContent("{\"WidgetContainers\":[{\"Id\":\"main\",\"Widgets\":[{\"Id\":\"w1\",\"Title\":\"First widget\",\"Content\":\"one\"},{\"Id\":\"w2\",\"Title\":\"Second widget\",\"Content\":\"two\"}]}]}", Encoding.UTF8, "application/json")
            };
            // The header marks the request as AJAX, and the layout is sent as JSON; the check
            // below expects both widgets under main, in the order they were sent.
            design.Headers.Add("X-Requested-With", "XMLHttpRequest");
            Assert.Equal(HttpStatusCode.OK, site.Client.SendAsync(design).Result.StatusCode);
            string designed = SiteFixture.Text(site.Get("fresh?Edit"));
            string container = designed.Substring(designed.IndexOf("id=\"main\""));
            Assert.True(container.IndexOf("First widget") > 0 && container.IndexOf("Second widget") > container.IndexOf("First widget"));

            Assert.Equal(HttpStatusCode.Redirect, site.Post("SitePage/ItemAddContent/fresh", "Content", "Some content").StatusCode);
            // The content item's id is read from the database so that the edit can name it as
            // ContentItems[0].ID.
            string id = site.Sql("SELECT ContentItemID FROM oxite_CMS_ContentItem WHERE Content = 'Some content'").ToString();
            site.Post("SitePage/ItemEditContent/fresh", "ContentItems[0].ID", id, "ContentItems[0].Content", "Better content");
            Assert.Contains("Better content", SiteFixture.Text(site.Get("fresh?Edit")));

            // Setting MvcSiteMapNodeId to about links the page to the about node, so /about shows
            // it.
            site.Post("SitePage/EditMeta/fresh", "Title", "Renamed page", "Slug", "fresh", "MvcSiteMapNodeId", "about");
            Assert.Contains("<h1>Renamed page</h1>", SiteFixture.Text(site.Get("about")));
            Assert.Contains("Renamed page", SiteFixture.Text(site.Get("SitePage/List")));

            // A returnUri on another host is expected to redirect to "/", while the local
            // "/SitePage/List" is kept.
            var remove = site.Post("SitePage/Remove/fresh", "returnUri", "http://example.org/");
            Assert.Equal("/", Location(remove));
            // COUNT comes back as a long, so it is compared with 0L.
            Assert.Equal(0L, site.Sql("SELECT COUNT(*) FROM oxite_CMS_Page WHERE Slug = 'fresh'"));
            site.Post("SitePage/ItemAdd", "Title", "Short-lived", "Slug", "short");
            Assert.Equal("/SitePage/List", Location(site.Post("SitePage/Remove/short", "returnUri", "/SitePage/List")));
        }

        private string Location(HttpResponseMessage response)
        {
            // Resolving against BaseAddress gives the path and query whether the Location header
            // is relative or absolute.
            return new System.Uri(site.Client.BaseAddress, response.Headers.Location).PathAndQuery;
        }
    }
}
