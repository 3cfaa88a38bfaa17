/*
 * NUnit fixture that, on each browser WebTestRunner runs, opens a test page and checks four
 * things. It checks that a canvas layout loads and that a rich text part inside it is enabled. It
 * also checks that the canvas measures exactly 150 high and 180 wide. Init runs once before the
 * test to check that Selenium is configured.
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
    /// <summary>
    /// Files the fixture under the "Page Controls" and "Page Layouts" categories.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Layouts")]
    [TestFixture]
    public class SilverCanvasOnPageTest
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
                /* Test Canvas Layout on Page*/
                HomePage testPage = new HomePage(driver, "ea7c92cc-f3ee-11e9-97d0-902b34399dbf", "BasicTestPage");

                // These IDs refer to components on the page opened by the HomePage above.
                SilverCanvas silverCanvas = testPage.GetComponentByID<SilverCanvas>("678670c0-4579-425c-b0dd-984526d0bbb8");
                RichTextPart richTextPart = testPage.GetComponentByID<RichTextPart>("850625ab-6ae2-426c-9362-0e86476c82a4");

                FrameworkUnitTestAssertion.Assert(silverCanvas.IsLoaded, "Fail: Canvas layout is not loaded on the page.");
                FrameworkUnitTestAssertion.Assert(richTextPart.IsEnable, "Fail: RichTextPart control present inside canvas layout is not enabled.");
                // Sizes are compared exactly, so a loaded height of 151 fails with the message
                // showing '150' against '151'.
                FrameworkUnitTestAssertion.Assert(silverCanvas.Size.Height == 150, $"Fail: Canvas layout is not loaded in given height. Given height '150', loaded in height '{silverCanvas.Size.Height}'");
                FrameworkUnitTestAssertion.Assert(silverCanvas.Size.Width == 180, $"Fail: Canvas layout is not loaded in given width. Given width '180', loaded in width '{silverCanvas.Size.Width}'");
            });
            
        }
    }
}
