/*
 * Confirms in a browser that a vertical stack layout loads on its test page with its rich text
 * content enabled and with the configured size. The Selenium setup is checked once in the
 * fixture's setup. BasicTest then runs through WebTestRunner: it resolves the page and both
 * components by ID and asserts load state, enabled state, height and width in that order.
 */
using System.Drawing;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
 
namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Layouts
{
    /// <summary>
    /// This fixture is filed under page controls and page layouts, while the other layout fixtures
    /// in this folder use the form controls category.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Layouts")]
    [TestFixture]
    public class SilverVerticalStackOnPageTest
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

                var page = new HomePage(driver, "72a4ecb9-f3f7-11e9-97d0-902b34399dbf", "BasicTestPage");
                var silverVerticalStack = page.GetComponentByID<SilverVerticalStack>("c94b06e8-e735-4621-ba34-cc174e64b416");
                var verticalStackContent = page.GetComponentByID<Data.RichTextPart>("4b0f360a-bf9d-4a49-83ee-2cef15039cfe");

                FrameworkUnitTestAssertion.Assert(silverVerticalStack.IsLoaded, "Fail: VerticalStack layout is not loaded on the page.");
                FrameworkUnitTestAssertion.Assert(verticalStackContent.IsEnable, "Fail: RichTextPart control present inside verticalStack layout is not enabled.");
                // The expected size is 150 high by 180 wide, compared exactly. A stack rendered
                // 180 wide but 149 high still fails on height.
                FrameworkUnitTestAssertion.Assert(silverVerticalStack.Size.Height == 150, $"Fail: VerticalStack layout is not loaded in given height. Given height '150', loaded in height '{silverVerticalStack.Size.Height}'");
                FrameworkUnitTestAssertion.Assert(silverVerticalStack.Size.Width == 180, $"Fail: VerticalStack layout is not loaded in given width. Given width '180', loaded in width '{silverVerticalStack.Size.Width}'");
            });
        }
    }
}
