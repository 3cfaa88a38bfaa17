/*
 * Verifies in a browser that a vertical split panel appears on its test page with its rich text
 * content enabled and at the configured size. The fixture checks the Selenium setup once before
 * its tests. BasicTest opens the page inside WebTestRunner and looks up the panel and its content
 * by ID. It then asserts load state, enabled state, height and width, and each message names the
 * value it expected.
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
    public class SilverSplitPanelVerticalOnPageTest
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

                // The structure matches the horizontal split panel test. Only the page ID, the
                // panel ID and the component type differ, and the expected size is the same 150 by
                // 180.
                var page = new HomePage(driver, "052decac-f3fe-11e9-97d0-902b34399dbf", "BasicTestPage");
                var silverSplitPanelVertical = page.GetComponentByID<SilverSplitPanelVertical>("f50ab4f3-ab1f-4140-8d52-98aea5c9c7db");
                var splitPanelVerticalContent = page.GetComponentByID<Data.RichTextPart>("4b0f360a-bf9d-4a49-83ee-2cef15039cfe");

                FrameworkUnitTestAssertion.Assert(silverSplitPanelVertical.IsLoaded, "Fail: SplitPanelVertical layout is not loaded on the page.");
                FrameworkUnitTestAssertion.Assert(splitPanelVerticalContent.IsEnable, "Fail: RichTextPart control present inside splitPanelVertical layout is not enabled.");
                // The height and width are checked separately, so a message shows which dimension
                // was off. For example, a panel rendered 160 high reports 160 against the expected
                // 150.
                FrameworkUnitTestAssertion.Assert(silverSplitPanelVertical.Size.Height == 150, $"Fail: SplitPanelVertical layout is not loaded in given height. Given height '150', loaded in height '{silverSplitPanelVertical.Size.Height}'");
                FrameworkUnitTestAssertion.Assert(silverSplitPanelVertical.Size.Width == 180, $"Fail: SplitPanelVertical layout is not loaded in given width. Given width '180', loaded in width '{silverSplitPanelVertical.Size.Width}'");
            });
        }
    }
}
