/*
 * Checks in a browser that a scroll box layout loads on its test page, that the rich text part
 * inside it is enabled, and that the box renders at its configured size. The one-time setup checks
 * the Selenium configuration once for the whole fixture. The test then passes a lambda to
 * WebTestRunner, which supplies the driver. Inside it the page is opened by ID and name, both
 * components are looked up by ID, and the four assertions run in order.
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
    public class SilverScrollBoxOnPageTest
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

                // The content ID here is the same one the other layout tests in this folder use,
                // so each test page must host a rich text part with that ID.
                var page = new HomePage(driver, "f58e6f7d-f406-11e9-97d0-902b34399dbf", "BasicTestPage");
                var silverScrollBox = page.GetComponentByID<SilverScrollBox>("d7718d62-b431-4fba-a750-acd0902dc2f3");
                var scrollBoxContent = page.GetComponentByID<Data.RichTextPart>("4b0f360a-bf9d-4a49-83ee-2cef15039cfe");

                FrameworkUnitTestAssertion.Assert(silverScrollBox.IsLoaded, "Fail: ScrollBox layout is not loaded on the page.");
                FrameworkUnitTestAssertion.Assert(scrollBoxContent.IsEnable, "Fail: RichTextPart control present inside scrollBox layout is not enabled.");
                // Both dimensions must match exactly, so a box rendered at 101 by 400 fails here,
                // and the message reports the height that was actually found.
                FrameworkUnitTestAssertion.Assert(silverScrollBox.Size.Height == 100, $"Fail: ScrollBox layout is not loaded in given height. Given height '100', loaded in height '{silverScrollBox.Size.Height}'");
                FrameworkUnitTestAssertion.Assert(silverScrollBox.Size.Width == 400, $"Fail: ScrollBox layout is not loaded in given width. Given width '400', loaded in width '{silverScrollBox.Size.Width}'");
            });
        }
    }
}
