/*
 * Sends requests to the shared running site. Checks that it starts, routes its pages, and serves
 * the organization admin pages from rows put straight into its database.
 */
using System.Net;
using Xunit;

namespace Tests
{
    [Collection("site")]
    public class SiteTests
    {
        private readonly SiteFixture site;

        public SiteTests(SiteFixture site)
        {
            this.site = site;
        }

        [Fact]
        public void TheSiteStartsWithItsModulesAndAnswersItsPages()
        {
            Assert.Equal(HttpStatusCode.OK, site.Get("Default.aspx").StatusCode);
            // The empty path is served like the start page, and an unknown .aspx page gives 404.
            Assert.Equal(HttpStatusCode.OK, site.Get("").StatusCode);
            Assert.Equal(HttpStatusCode.NotFound, site.Get("no/such/page.aspx").StatusCode);
            Assert.Equal(HttpStatusCode.OK, site.Get("Admin/Organization").StatusCode);
        }

        [Fact]
        public void OrganizationsAreListedShownAndPosted()
        {
            // The rows are expected to get ids 1 and 2, with Sales naming 1 as its parent, which
            // the item URLs below rely on.
            site.Sql("INSERT INTO OrgOrganizations (ParentId, Name, FullName) VALUES (0, 'Head office', 'The head office'), (1, 'Sales', 'Sales department')");
            string list = SiteFixture.Text(site.Get("Admin/Organization"));
            Assert.Contains("Head office", list);
            Assert.Contains("Sales", list);
            Assert.Contains("Sales department", SiteFixture.Text(site.Get("Admin/Organization/Manage")));

            string item = SiteFixture.Text(site.Get("Admin/Organization/Item/2"));
            Assert.Contains("Sales department", item);
            Assert.DoesNotContain("Head office", item);
            // An unknown id still answers 200, with a message in the page.
            var missing = site.Get("Admin/Organization/Item/999");
            Assert.Equal(HttpStatusCode.OK, missing.StatusCode);
            Assert.Contains("No such organization", SiteFixture.Text(missing));

            // The isJson form field picks the response type: JSON when true, an HTML page when
            // false.
            var json = site.Post("Admin/Organization/Item/2", "isJson", "true");
            Assert.Equal("application/json", json.Content.Headers.ContentType.MediaType);
            var page = site.Post("Admin/Organization/Item/2", "isJson", "false");
            Assert.Equal(HttpStatusCode.OK, page.StatusCode);
            Assert.Equal("text/html", page.Content.Headers.ContentType.MediaType);
        }
    }
}
