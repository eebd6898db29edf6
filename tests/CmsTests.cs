/*
 * Exercises the CMS layer against a real database, and the XML site map provider against a
 * temporary file. Each database test opens a TestDatabase scope and builds services through
 * PageService, which wires a page repository and a content item service to fresh data contexts
 * under one OxiteContext. Reading back through a second PageService call checks what reached the
 * database rather than what a context still holds. The profile test needs no database. The site
 * map test ends by saving the file and re-reading it through a new provider, built by the Provider
 * helper that AclModuleTests also uses.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Xml;
using CalmeVia.CMS.Models;
using CalmeVia.CMS.Repositories;
using CalmeVia.CMS.Repositories.SqlServer;
using CalmeVia.CMS.Services;
using Oxite;
using Oxite.Models;
using Xunit;

namespace Tests
{
    public class CmsTests
    {
        /// <summary>
        /// One site id per test run, so a page read back can be checked to carry the site of the
        /// context that added it.
        /// </summary>
        private static readonly Guid siteId = Guid.NewGuid();

        private static PageService PageService()
        {
            // The context's user is recorded as the creator of content items added through this
            // service, as the content test checks by name.
            var context = new OxiteContext(new User("ada", true), new Site { ID = siteId });
            return new PageService(new SqlServerPageRepository(new CalmeViaCMSDataContext(HRTests.ConnectionString)), ContentItemService(context), context);
        }

        private static ContentItemService ContentItemService(OxiteContext context)
        {
            return new ContentItemService(new SqlServerContentItemRepository(new CalmeViaCMSDataContext(HRTests.ConnectionString)), context);
        }

        [Fact]
        public void PagesNeedATitleAndASlugThatNoOtherPageHas()
        {
            using (new TestDatabase())
            {
                var service = PageService();
                // With empty title and slug, the result's validation state holds exactly those two
                // keys. They are sorted here because their order is not part of the check.
                var missing = service.AddPage(new PageInput("", "", "", "", null));
                Assert.False(missing.IsValid);
                Assert.Equal(new[] { "Slug", "Title" }, missing.ValidationState.Keys.OrderBy(k => k));

                var first = service.AddPage(new PageInput("", "First", "", "first", null));
                Assert.True(first.IsValid);
                Assert.Equal(siteId, service.GetPage("first").SiteID);
                // A second page with an existing slug is refused both when added and when only
                // validated. Pages that fail validation are not stored, which is why the list at
                // the end holds a single page.
                Assert.False(service.AddPage(new PageInput("", "Copy", "", "first", null)).IsValid);
                Assert.False(service.ValidatePageInput(new PageInput("", "Copy", "", "first", null)).IsValid);

                var page = service.GetPage(first.Item.ID);
                // PageInput built from the page copies its current fields, so only the title
                // changes. The page's own unchanged slug is not treated as a clash with itself.
                Assert.True(service.EditPage(page, new PageInput(page, null) { Title = "Renamed" }).IsValid);
                Assert.Equal("Renamed", PageService().GetPage(first.Item.ID).Title);
                Assert.Single(PageService().GetPages());
            }
        }

        [Fact]
        public void ADesignedProfileIsStoredAsXmlAndComesBackWithItsTypedWidgets()
        {
            using (new TestDatabase())
            {
                var service = PageService();
                var page = service.AddPage(new PageInput("", "Designed", "", "designed", null)).Item;
                // The first widget names no type and comes back as a plain Widget. The second
                // names NoteWidget by its assembly-qualified name and comes back as that subclass.
                page.Profile = PageProfile.FromJson("{\"WidgetContainers\":[{\"Id\":\"main\",\"Widgets\":[" +
                    "{\"Id\":\"w1\",\"Title\":\"One\",\"Content\":\"first\"}," +
                    "{\"Id\":\"w2\",\"Title\":\"Two\",\"Content\":\"second\",\"type\":\"" + typeof(NoteWidget).AssemblyQualifiedName + "\"}]}]}");
                Assert.True(service.SavePageDesign(page));

                var widgets = PageService().GetPage("designed").Profile.WidgetContainers.Single(c => c.Id == "main").Widgets;
                Assert.Equal(new[] { "first", "second" }, widgets.Select(w => w.Content));
                Assert.IsType<Widget>(widgets[0]);
                Assert.IsType<NoteWidget>(widgets[1]);
                Assert.Equal("Two", widgets[1].Title);
            }
        }

        [Fact]
        public void AProfileNamingATypeThatIsNoWidgetIsRefusedOnReadAndKeepsItsWidgetOnWrite()
        {
            var profile = new PageProfile { WidgetContainers = { new WidgetContainer("main") { Widgets = { new Widget("w1", "One") } } } };
            // The XML names Widget by its assembly-qualified name. Swapping that for a type that
            // is not a widget makes reading fail with an InvalidOperationException wrapping an
            // XmlException.
            string xml = profile.ToXML().Replace(typeof(Widget).AssemblyQualifiedName, "System.String");
            Assert.IsType<XmlException>(Assert.Throws<InvalidOperationException>(() => PageProfile.FromXML(xml)).InnerException);

            // Setting the type field to a non-widget before writing still gives back the widget on
            // the round trip, so the written XML does not take its type from that field.
            profile.WidgetContainers[0].Widgets[0].type = "System.String";
            Assert.Equal("One", PageProfile.FromXML(profile.ToXML()).WidgetContainers[0].Widgets.Single().Title);
        }

        [Fact]
        public void ContentItemsAreAddedToPagesAndEditedAllOrNothing()
        {
            using (new TestDatabase())
            {
                var service = PageService();
                var page = service.AddPage(new PageInput("", "Content", "", "content", null)).Item;
                // Each added item records the context user as its creator. Items are compared
                // sorted, since the read order is not checked.
                service.AddPageContent(page, new ContentItemInput { Content = "one" });
                service.AddPageContent(page, new ContentItemInput { Content = "two" });
                var items = PageService().GetPage(page.ID).ContentItems;
                Assert.Equal(new[] { "one", "two" }, items.Select(i => i.Content).OrderBy(c => c));
                Assert.All(items, i => Assert.Equal("ada", i.CreatorName));

                var edits = items.Select(i => new ContentItemInput { ID = i.ID, Content = i.Content + " edited" }).ToList();
                service.EditPageContent(page, new ContentItemsInput(edits));
                Assert.All(PageService().GetPage(page.ID).ContentItems, i => Assert.EndsWith(" edited", i.Content));

                // One item gets new content and the other gets null. The edit throws, and the
                // first change must not be stored either, so a batch of edits is kept whole or not
                // at all.
                edits[0].Content = "lost";
                edits[1].Content = null;
                Assert.ThrowsAny<Exception>(() => service.EditPageContent(page, new ContentItemsInput(edits)));
                Assert.DoesNotContain("lost", PageService().GetPage(page.ID).ContentItems.Select(i => i.Content));

                // Removing the page also removes its content items. The content item service here
                // only reads, with a null context.
                PageService().RemovePage(page);
                Assert.Null(PageService().GetPage(page.ID));
                Assert.Empty(ContentItemService(null).GetContentItems());
            }
        }

        [Fact]
        public void TheSiteMapProviderAddsMovesRemovesAndSavesNodes()
        {
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, "<siteMap><siteMapNode key='home' url='~/' title='Home'><siteMapNode key='a' url='~/a' /><siteMapNode key='b' url='~/b' roles='Staff' allowAnonymous='false' /></siteMapNode></siteMap>");
                var provider = Provider(file);
                // Lookup by URL ignores case and a trailing slash: ~/B/ finds the node stored as
                // ~/b.
                Assert.Equal("b", provider.FindSiteMapNode("~/B/").Key);
                // A node joins under an existing parent key. AddNode returns false if the key is
                // already in the map or the parent key is not.
                Assert.True(provider.AddNode(new MvcSiteMapNode(provider, "c", null) { Url = "~/c" }, "a"));
                Assert.False(provider.AddNode(new MvcSiteMapNode(provider, "c", null), "home"));
                Assert.False(provider.AddNode(new MvcSiteMapNode(provider, "d", null), "nowhere"));

                // Before and After place the node among its target's siblings. Inside makes it the
                // target's child, here putting b under c, which itself sits under a.
                Assert.True(provider.Move("b", "a", NodeMovePosition.Before));
                Assert.Equal(new[] { "b", "a" }, Keys(provider.FindSiteMapNodeFromKey("home")));
                Assert.True(provider.Move("b", "a", NodeMovePosition.After));
                Assert.Equal(new[] { "a", "b" }, Keys(provider.FindSiteMapNodeFromKey("home")));
                Assert.True(provider.Move("b", "c", NodeMovePosition.Inside));
                Assert.Equal("c", provider.FindSiteMapNodeFromKey("b").ParentNode.Key);
                // These moves are refused: a into b, which is now a's own descendant; the root
                // into anything; and any node beside the root, which has no siblings.
                Assert.False(provider.Move("a", "b", NodeMovePosition.Inside));
                Assert.False(provider.Move("home", "a", NodeMovePosition.Inside));
                Assert.False(provider.Move("a", "home", NodeMovePosition.After));

                // The root cannot be removed. Removing c takes its child b with it.
                Assert.False(provider.RemoveNode("home"));
                Assert.True(provider.RemoveNode("c"));
                Assert.Null(provider.FindSiteMapNodeFromKey("b"));
                provider.Save();

                var reread = Provider(file);
                Assert.Equal(new[] { "a" }, Keys(reread.FindSiteMapNodeFromKey("home")));
                Assert.Equal("Home", reread.FindSiteMapNode("~/").Title);
                // A node saved with no allowAnonymous attribute reads back as open to anonymous
                // users.
                Assert.True(((MvcSiteMapNode)reread.FindSiteMapNode("~/a")).AllowAnonymous);

                // A null parent key places the node under the root. Its roles and its
                // allowAnonymous flag survive saving and reloading.
                provider.AddNode(new MvcSiteMapNode(provider, "s", null) { Url = "~/s", AllowAnonymous = false, Roles = new System.Collections.ArrayList { "Staff" } }, null);
                provider.Save();
                var secret = (MvcSiteMapNode)Provider(file).FindSiteMapNodeFromKey("s");
                Assert.False(secret.AllowAnonymous);
                Assert.Equal(new[] { "Staff" }, secret.Roles.Cast<string>());
                Assert.Equal("home", secret.ParentKey);
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Builds a provider over the given file. Passing an ACL module type name also turns
        /// security trimming on, which the ACL checks depend on.
        /// </summary>
        internal static XmlMvcSiteMapProvider Provider(string file, string aclModule = null)
        {
            var provider = new XmlMvcSiteMapProvider();
            var attributes = new NameValueCollection { { "siteMapFile", file } };
            if (aclModule != null)
            {
                attributes.Add("aclModule", aclModule);
                attributes.Add("securityTrimmingEnabled", "true");
            }
            provider.Initialize("test", attributes);
            return provider;
        }

        /// <summary>
        /// Returns child keys in their current order, copied to a list so the sequence comparison
        /// sees a fixed snapshot.
        /// </summary>
        private static IEnumerable<string> Keys(System.Web.SiteMapNode node)
        {
            return node.ChildNodes.Cast<System.Web.SiteMapNode>().Select(n => n.Key).ToList();
        }
    }

    /// <summary>
    /// An empty Widget subclass, used to show that reading a profile rebuilds the exact widget type
    /// named in it.
    /// </summary>
    public class NoteWidget : Widget
    {
    }
}
