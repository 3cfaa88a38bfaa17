/*
 * NUnit fixture that, on each browser WebTestRunner runs, opens a test page and checks that a
 * horizontal stack layout loads. It also checks that a rich text part inside the stack is enabled
 * and that the stack measures exactly 150 high and 180 wide. Init runs once before the test to
 * check that Selenium is configured.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Data;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Layouts
{
    [FrameworkUnitTestCategory("Page Controls", "Page Layouts")]
    [TestFixture]
    public class SilverHorizontalStackOnPageTest
    {
        #region Setup
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        #endregion

        [Test]
        public void BasicTest()
        {
            /* Run Test On All Browsers*/
            WebTestRunner.RunTest(driver =>
            {
                /* Test HorizontalStack Layout on Page*/
                HomePage testPage = new HomePage(driver, "125e38ca-f3f4-11e9-97d0-902b34399dbf", "BasicTestPage");
                SilverHorizontalStack silverHorizontalStack = testPage.GetComponentByID<SilverHorizontalStack>("bda14e94-8ddc-4e81-91a0-43eaa4604478");
                // The same rich text part ID appears in the header part container test; here it is
                // resolved on this test's own page.
                RichTextPart richTextPart = testPage.GetComponentByID<RichTextPart>("4b0f360a-bf9d-4a49-83ee-2cef15039cfe");

                FrameworkUnitTestAssertion.Assert(silverHorizontalStack.IsLoaded, "Fail: HorizontalStack layout is not loaded on the page.");
                FrameworkUnitTestAssertion.Assert(richTextPart.IsEnable, "Fail: RichTextPart control present inside horizontalStack layout is not enabled.");
                // Exact equality, so any layout rounding that gives, say, 149 fails; the message
                // shows both given and loaded values.
                FrameworkUnitTestAssertion.Assert(silverHorizontalStack.Size.Height == 150, $"Fail: HorizontalStack layout is not loaded in given height. Given height '150', loaded in height '{silverHorizontalStack.Size.Height}'");
                FrameworkUnitTestAssertion.Assert(silverHorizontalStack.Size.Width == 180, $"Fail: HorizontalStack layout is not loaded in given width. Given width '180', loaded in width '{silverHorizontalStack.Size.Width}'");
            });
            
        }
    }
}
