/*
 * Checks in a browser that a rich-text label placed on a form's background renders its text, its
 * CSS-class styling, and its visibility and enabled states. Each test hands a lambda to
 * WebTestRunner.RunTest, which supplies the driver. Inside it, the test opens a flow page by ID
 * and waits on the page before looking anything up. It then fetches each control by its component
 * ID from that page and asserts on it. The one-time setup runs before either test so that the
 * Selenium configuration check happens first.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

using JaltaTec.UnitTests.Web.PageModels.Controls;


namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Background_Form
{
    /// <summary>
    /// Groups these tests under the form-controls and background-form categories used by the test
    /// framework, alongside the other background-form control fixtures.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Background Form")]
    [TestFixture]
    public class SilverRichLabelTest
    {

        /// <summary>
        /// NUnit runs this once before any test in the fixture, so the configuration check happens
        /// before any browser session is started.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicTest()
        {
            // Everything that uses the driver stays inside this lambda, so each test gets its
            // pages and controls from the driver the runner supplies.
            WebTestRunner.RunTest(driver =>
            {
                // The flow ID picks the page to open; the component ID on the next lines is only
                // looked up within this page.
                var targetPage = new RunFlowPage(driver, "1e619052-0b67-11ea-97df-902b34399dbf");
                // Waiting here, before any component lookup, keeps the lookups and assertions from
                // running against a page that is still loading.
                targetPage.WaitUntilSpinnerGone();
                //Arrange
                var label = targetPage.GetComponentByID<SilverRichLabel>("fe4b3049-89a4-4f1a-9296-8dbe93e22256");
                //Assert                
                FrameworkUnitTestAssertion.Assert(label.IsLoaded, "Fail: SilverRichLabel control is not loaded on form background.");
                // The text assertion follows the IsLoaded check, so a failure here points to wrong
                // content rather than a missing control.
                label.AssertUntilTextMatch("Rich Text Display Control", "Fail: Given text is not displayed on background form's SilverRichLabel control.");
                //style assertions
                //class styling is applied
                label.AssertCssDocumentStyle("chiller", "font-family", "Fail: Expected font-family is not applied on SilverRichLabel, when styled using CSS class");
                // AssertCssDocumentStyle takes the expected value first and the CSS property name
                // second, the reverse of AssertStyle in the text-block tests. Colors are written
                // in rgba form with alpha 1 rather than as hex or names.
                label.AssertCssDocumentStyle("rgba(255, 255, 255, 1)", "color", "Fail: Expected color is not applied on SilverRichLabel, when styled using CSS class");
                label.AssertCssDocumentStyle("4px", "border-radius", "Fail: Expected border-radius is not applied on SilverRichLabel, when styled using CSS class");
                label.AssertCssDocumentStyle("4px", "border-left-width", "Fail: Expected border-left-width is not applied on SilverRichLabel, when styled using CSS class");
                label.AssertCssDocumentStyle("solid", "border-left-style", "Fail: Expected border-left-style is not applied on SilverRichLabel, when styled using CSS class");
                // On the left border, width, style and color are all checked, while the right side
                // (next line) is checked for color only.
                label.AssertCssDocumentStyle("rgba(0, 128, 0, 1)", "border-left-color", "Fail: Expected border-left-color is not applied on SilverRichLabel, when styled using CSS class");
                label.AssertCssDocumentStyle("rgba(51, 102, 255, 1)", "border-right-color", "Fail: Expected border-right-color is not applied on SilverRichLabel, when styled using CSS class");
                label.AssertCssDocumentStyle("rgba(0, 0, 0, 1)", "background-color", "Fail: Expected background-color is not applied on SilverRichLabel, when styled using CSS class");

            });
        }

        [Test]
        public void VisibilityTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // This is a different flow page from the one used in BasicTest, so the component
                // IDs below belong to that page.
                var targetPage = new RunFlowPage(driver, "dd5cbf5f-0b62-11ea-97df-902b34399dbf");
                targetPage.WaitUntilSpinnerGone();
                //Arrange
                var richLabelStaticEnabledHidden = targetPage.GetComponentByID<SilverRichLabel>("350f28f9-bec8-43b1-a000-8dccb2b0391e");
                var richLabelStaticDisabledVisible = targetPage.GetComponentByID<SilverRichLabel>("91b35fff-6b5e-430b-96b7-80a777825927");
                var richLabelBlank = targetPage.GetComponentByID<SilverRichLabel>("39e53b0d-ccad-491c-82a3-53799e19a055");
                var richLabelDataProvided = targetPage.GetComponentByID<SilverRichLabel>("ec64999c-1456-4ad9-af54-c78a8674506b");
                var richLabelDataEmpty = targetPage.GetComponentByID<SilverRichLabel>("c017e353-627f-46c9-9b24-8903832caa2e");
                var richLabelFalseFalse= targetPage.GetComponentByID<SilverRichLabel>("ff159d4a-f4fc-4c93-b236-8957f2d1e922");
                var richLabelTrueTrue= targetPage.GetComponentByID<SilverRichLabel>("8e2dff9c-c53e-4e82-91cb-b9a82bf96697");
                //Assert
                FrameworkUnitTestAssertion.Assert(richLabelStaticEnabledHidden.IsHiddenWithWait(), "Fail: RichLabel control is visible, even after making it initially hidden.");
                // The same control is checked for being hidden and for being enabled, because
                // visibility and the enabled state are asserted as separate properties.
                FrameworkUnitTestAssertion.Assert(richLabelStaticEnabledHidden.IsEnabledWithWait(), "Fail: RichLabel control is disable, even after making it initially enable.");
                FrameworkUnitTestAssertion.Assert(richLabelStaticDisabledVisible.IsVisibleWithWait(), "Fail: RichLabel control is hidden, even after making it initially visible.");
                FrameworkUnitTestAssertion.Assert(richLabelStaticDisabledVisible.IsDisabledWithWait(), "Fail: RichLabel control is enable, even after making it initially disable.");
                //dynamic visibility
                FrameworkUnitTestAssertion.Assert(richLabelBlank.IsHiddenWithWait(), "Fail: RichLabel control is visible, even after making it initially hidden.");
                // The blank control is expected to be hidden and disabled at once.
                FrameworkUnitTestAssertion.Assert(richLabelBlank.IsDisabledWithWait(), "Fail: RichLabel control is enable, even after making it initially disable.");
                // Each control from here on is checked for a single state only: hidden, disabled,
                // visible or enabled, in that order.
                FrameworkUnitTestAssertion.Assert(richLabelDataProvided.IsHiddenWithWait(), "Fail: RichLabel control is visible, even after passing value as false to its visibility dataname.");
                FrameworkUnitTestAssertion.Assert(richLabelDataEmpty.IsDisabledWithWait(), "Fail: RichLabel control is enable, even after passing value as false to its enable/disable dataname.");
                FrameworkUnitTestAssertion.Assert(richLabelFalseFalse.IsVisibleWithWait(), "Fail: RichLabel control is hidden, even after passing value as true to its visibility dataname.");
                FrameworkUnitTestAssertion.Assert(richLabelTrueTrue.IsEnabledWithWait(), "Fail: RichLabel control is disabled, even after passing value as true to its enable/disable dataname.");
                
            });
        }
        

       
    }
}
