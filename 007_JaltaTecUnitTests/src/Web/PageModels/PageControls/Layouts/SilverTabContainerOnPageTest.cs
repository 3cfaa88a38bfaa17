/*
 * Confirms in a browser that a tab container layout is loaded on its test page, that the rich text
 * part inside it is enabled, and that the container has a fixed height and width. The Selenium
 * configuration is checked once in the fixture's setup. The test runs through WebTestRunner, which
 * provides the driver. The page is opened, the container and its content are fetched by ID, and
 * then the checks run.
 */
using System.Drawing;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
 
namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Layouts
{
    [FrameworkUnitTestCategory("Form Controls", "Form Layouts")]
    [TestFixture]
    public class SilverTabContainerOnPageTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
 
        [Test]
        public void BasicTest()
        {
            WebTestRunner.RunTest(driver =>
            {

                // The expected size of 100 by 400 matches the scroll box test rather than the 150
                // by 180 used by the split panel tests.
                var page = new HomePage(driver, "1ba71807-f406-11e9-97d0-902b34399dbf", "BasicTestPage");
                var silverTabContainer = page.GetComponentByID<SilverTabContainer>("83a6fa1b-0203-4eb3-867d-c68ff4da29d9");
                var tabContainerContent = page.GetComponentByID<Data.RichTextPart>("4b0f360a-bf9d-4a49-83ee-2cef15039cfe");

                FrameworkUnitTestAssertion.Assert(silverTabContainer.IsLoaded, "Fail: TabContainer layout is not loaded on the page.");
                FrameworkUnitTestAssertion.Assert(tabContainerContent.IsEnable, "Fail: RichTextPart control present inside tabContainer layout is not enabled.");
                // The comparison is exact. If the tab container renders at 120 high, this
                // assertion fails with the message showing 120.
                FrameworkUnitTestAssertion.Assert(silverTabContainer.Size.Height == 100, $"Fail: TabContainer layout is not loaded in given height. Given height '100', loaded in height '{silverTabContainer.Size.Height}'");
                FrameworkUnitTestAssertion.Assert(silverTabContainer.Size.Width == 400, $"Fail: TabContainer layout is not loaded in given width. Given width '400', loaded in width '{silverTabContainer.Size.Width}'");
            });
        }
    }
}
