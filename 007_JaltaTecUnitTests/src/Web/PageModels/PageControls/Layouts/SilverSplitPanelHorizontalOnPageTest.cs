/*
 * Verifies in a browser that a horizontal split panel loads on its test page, that the rich text
 * part placed in it is enabled, and that the panel has the expected height and width. The Selenium
 * configuration is checked once in the fixture's setup. The test body then runs inside
 * WebTestRunner with the driver it provides. The page and the two components are resolved by ID
 * before any assertion runs, so a wrong ID affects every check that follows.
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
    public class SilverSplitPanelHorizontalOnPageTest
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

                // The page is identified both by an ID and by the page name BasicTestPage, which
                // all five layout tests share.
                var page = new HomePage(driver, "21d24d32-f3ff-11e9-97d0-902b34399dbf", "BasicTestPage");
                var silverSplitPanelHorizontal = page.GetComponentByID<SilverSplitPanelHorizontal>("4ac7e716-c0b5-4979-9272-c73fe70e6b98");
                var splitPanelHorizontalContent = page.GetComponentByID<Data.RichTextPart>("4b0f360a-bf9d-4a49-83ee-2cef15039cfe");

                FrameworkUnitTestAssertion.Assert(silverSplitPanelHorizontal.IsLoaded, "Fail: SplitPanelHorizontal layout is not loaded on the page.");
                FrameworkUnitTestAssertion.Assert(splitPanelHorizontalContent.IsEnable, "Fail: RichTextPart control present inside splitPanelHorizontal layout is not enabled.");
                // The expected size is 150 high by 180 wide. Each dimension is compared with ==,
                // so there is no tolerance for rounding.
                FrameworkUnitTestAssertion.Assert(silverSplitPanelHorizontal.Size.Height == 150, $"Fail: SplitPanelHorizontal layout is not loaded in given height. Given height '150', loaded in height '{silverSplitPanelHorizontal.Size.Height}'");
                FrameworkUnitTestAssertion.Assert(silverSplitPanelHorizontal.Size.Width == 180, $"Fail: SplitPanelHorizontal layout is not loaded in given width. Given width '180', loaded in width '{silverSplitPanelHorizontal.Size.Width}'");
            });
        }
    }
}
