/*
 * Drives the CMS site-tree page over HTTP to check its link picker. A one-time setup stores a root
 * folder and two subfolders, each with a content record. The tests then request the page and
 * replay WebForms postbacks built from the hidden fields of the previous response. One
 * CookieContainer is reused for all requests in a test, so each postback continues the same
 * session. The assertions cover the tree's node texts and the script the page returns.
 */
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using NUnit.Framework;
using TorveNor.ServiceLayer.Services.CMS.Content;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.WebPages.Tests
{
    /// <summary>The CMS page-link picker (020) under the web server, for a page of a site the platform keeps.</summary>
    [TestFixture]
    public class CmsLinkPickerTests
    {
        /// <summary>
        /// Folder ids returned by FolderService. They are set once in StoreSite and read by every
        /// test, so the tests rely on the setup having run first.
        /// </summary>
        private string site;
        private string about;
        private string news;

        [OneTimeSetUp]
        public void StoreSite()
        {
            SystemUserContext system = new SystemUserContext();
            // The tree and the inserted link show folder names, not the stored titles: the node
            // reads "About", not "About us".
            site = FolderService.Instance.CreateRootFolder(system, "PICKER SITE", "Site", null);
            new ContentData { EntityId = site, Title = "Site" }.Store();
            about = FolderService.Instance.CreateSubFolder(system, null, "About", null, site);
            new ContentData { EntityId = about, Title = "About us" }.Store();
            // The apostrophe and space in this folder name are what the insert assertion checks:
            // the href gets &#39; and %20, and the link text gets &#39;.
            news = FolderService.Instance.CreateSubFolder(system, null, "Tom's News", null, site);
            new ContentData { EntityId = news, Title = "News" }.Store();
        }

        [Test]
        public void The_picker_lists_the_pages_of_the_site_to_pick()
        {
            // CurrentSiteId carries the About folder's id, not the root's, yet the tree is rooted
            // at the site.
            string url = WebFixture.Url("cms-web") + "/SiteTreeDynamic.aspx?CurrentSiteId=" + about + "&insertlink=true";
            CookieContainer session = new CookieContainer();
            WebFixture.Response page = WebFixture.Request(url, null, session);
            Assert.That(page.Status, Is.EqualTo(HttpStatusCode.OK), page.Text);
            // Before any postback, only the root node is rendered.
            Assert.That(Nodes(page.Text), Is.EqualTo(new[] { "Site" }));

            // The site's node opened: its pages are fetched.
            page = PostBack(url, page, "treeSite", "ec|0", session);
            // The "ec|0" argument expands node 0. Its children appear after it in creation order.
            Assert.That(Nodes(page.Text), Is.EqualTo(new[] { "Site", "About", "Tom's News" }));

            // A page picked and inserted: the link to it, relative to the page being edited.
            page = PostBack(url, page, "treeSite", "sel|0_1", session);
            // "sel|0_1" selects child 1 of node 0 by index path. The hidden fields of that
            // response are sent back with btnInsert set, which acts as the button click.
            Dictionary<string, string> insert = WebFixture.HiddenFields(page.Text);
            insert["btnInsert"] = "Insert link";
            WebFixture.Response inserted = WebFixture.Request(url, insert, session);
            // The href is relative to the page being edited: "../" leaves the About folder, then
            // enters the sibling folder's default.html.
            Assert.That(inserted.Text, Does.Contain("editor.PasteHTML('<a href=\"../Tom&#39;s%20News/default.html\">Tom&#39;s News</a>')"));
        }

        [Test]
        public void The_picker_asked_without_insertlink_shows_the_insert_button()
        {
            // No insertlink parameter is sent here, yet the page must still contain the insert
            // button.
            WebFixture.Response page = WebFixture.Request(WebFixture.Url("cms-web") + "/SiteTreeDynamic.aspx?CurrentSiteId=" + about, null, new CookieContainer());
            Assert.That(page.Status, Is.EqualTo(HttpStatusCode.OK), page.Text);
            Assert.That(page.Text, Does.Contain("id=\"btnInsert\""));
        }

        /// <summary>The texts of the tree's nodes, in order.</summary>
        private static List<string> Nodes(string page)
        {
            List<string> nodes = new List<string>();
            // Only anchors whose id is treeSite_, then digits and underscores, then _txt count as
            // nodes. Group 1 is the text between the tags, taken in document order.
            foreach (Match node in Regex.Matches(page, "<a id=\"treeSite_[0-9_]+_txt\"[^>]*>([^<]*)</a>"))
                nodes.Add(node.Groups[1].Value);
            return nodes;
        }

        private static WebFixture.Response PostBack(string url, WebFixture.Response page, string target, string argument, CookieContainer session)
        {
            // Starting from the page's hidden fields sends its view state back. __EVENTTARGET and
            // __EVENTARGUMENT name the control and the event, as a WebForms postback does. A
            // non-OK answer fails the test and shows the body.
            Dictionary<string, string> form = WebFixture.HiddenFields(page.Text);
            form["__EVENTTARGET"] = target;
            form["__EVENTARGUMENT"] = argument;
            WebFixture.Response answer = WebFixture.Request(url, form, session);
            Assert.That(answer.Status, Is.EqualTo(HttpStatusCode.OK), answer.Text);
            return answer;
        }
    }
}
