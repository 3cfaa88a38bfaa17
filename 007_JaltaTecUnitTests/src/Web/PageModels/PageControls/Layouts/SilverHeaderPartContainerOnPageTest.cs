/*
 * NUnit fixture that, on each browser WebTestRunner runs, opens a test page and checks that a
 * header part container layout loads. It also checks that a rich text part inside the container is
 * enabled and that the container measures exactly 100 high and 400 wide. Init runs once before the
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
    /// Files this fixture under "Form Controls" and "Form Layouts", while the canvas and horizontal
    /// stack fixtures use the page categories.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Layouts")]
    [TestFixture]
    public class SilverHeaderPartContainerOnPageTest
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
                /* Test HeaderPartContainer Layout on Page*/
                HomePage testPage = new HomePage(driver, "7b73fa5c-f404-11e9-97d0-902b34399dbf", "BasicTestPage");
                SilverHeaderPartContainer silverHeaderPart = testPage.GetComponentByID<SilverHeaderPartContainer>("0c917af0-ac42-43bb-b078-559ac0f90f7f");
                // The rich text part ID matches the one in the horizontal stack test; each test
                // looks it up on the different page it opened itself.
                RichTextPart richTextPart = testPage.GetComponentByID<RichTextPart>("4b0f360a-bf9d-4a49-83ee-2cef15039cfe");

                FrameworkUnitTestAssertion.Assert(silverHeaderPart.IsLoaded, "Fail: HeaderPartContainer layout is not loaded on the page.");
                FrameworkUnitTestAssertion.Assert(richTextPart.IsEnable, "Fail: RichTextPart control present inside headerPartContainer layout is not enabled.");
                // Both dimensions are matched exactly with no tolerance. A width of 399, for
                // example, fails with '400' shown as given and '399' as loaded.
                FrameworkUnitTestAssertion.Assert(silverHeaderPart.Size.Height == 100, $"Fail: HeaderPartContainer layout is not loaded in given height. Given height '100', loaded in height '{silverHeaderPart.Size.Height}'");
                FrameworkUnitTestAssertion.Assert(silverHeaderPart.Size.Width == 400, $"Fail: HeaderPartContainer layout is not loaded in given width. Given width '400', loaded in width '{silverHeaderPart.Size.Width}'");
            });
            
        }
    }
}
