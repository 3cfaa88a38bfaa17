/*
 * Browser-driven NUnit tests that open running flow forms and check a header part container
 * layout. They cover its size against a sibling text box, its initial collapsed state, its
 * configured title, size and help text, and its visibility and enable rules across several forms.
 * They also check validation messages raised by child text boxes and CSS styling of its border,
 * content area, header strip and title. Each test passes a lambda to WebTestRunner.RunTest, which
 * hands it a RemoteWebDriver; the lambda opens a RunFlowPage for one flow identifier and looks up
 * typed page-model wrappers with GetComponentByID. The class has no fields, so tests share no
 * state and each builds its own page, with Init run once before any of them.
 */
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Layouts
{
    using JaltaTec.UnitTests.Web.PageModels.Controls;
    using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
    using TorveNor.Utilities.FrameworkUnitTests;
    using NUnit.Framework;
    using OpenQA.Selenium.Remote;
    
    /// <summary>
    /// Files the fixture under the "Form Controls" category with the "Form Layouts" subcategory,
    /// alongside NUnit's own TestFixture marking.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Layouts")]
    [TestFixture]
    public class SilverHeaderPartContainerTest
    {
        /// <summary>
        /// Runs once before the first test in the fixture, so the Selenium configuration check
        /// happens before any browser session is started by a test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        #region Positive Testcases

        #region UI Test

        #region Size Tests

        [Test]
        public void ControlsSizeTest()
        {
            // The lambda receives the driver from the runner, and all page lookups inside it go
            // through that driver.
            WebTestRunner.RunTest(
                (RemoteWebDriver driver) =>
                {
                    // The expected size comes from a text box on the same form rather than a
                    // literal, so the assertion follows whatever size that text box renders at.
                    RunFlowPage flowPage = new RunFlowPage(driver, "02ecb39d-13ff-11e9-b150-e0d55e9239a6");
                    SilverHeaderPartContainer sizeHeader = flowPage.GetComponentByID<SilverHeaderPartContainer>("1c9d7007-e586-4317-9462-28bf9f0e71c2");
                    SilverTextBox sizeTextBox = flowPage.GetComponentByID<SilverTextBox>("54e54d89-61c2-494f-a8cf-596831d4755d");
                    sizeHeader.AssertControlSize(sizeTextBox.Size);
                });
        }

        #endregion

        #region Stacking Tests

        [Test]
        public void HeaderContainerCollapsedInitially()
        {
            WebTestRunner.RunTest(
                (RemoteWebDriver driver) =>
                {
                    // This flow's container is expected to start collapsed; the next test uses a
                    // different flow whose container is expected to start expanded.
                    RunFlowPage flowPage = new RunFlowPage(driver, "c96ce007-b530-11e9-b28b-f8633fd1a537");
                    SilverHeaderPartContainer collapsedHeader = flowPage.GetComponentByID<SilverHeaderPartContainer>("c0208a23-d78b-437d-ad56-bb260a4680b8");
                    // The argument 5 is the same one passed in the not-collapsed test below, so
                    // both tests query the state in the same way and differ only in the expected
                    // result.
                    FrameworkUnitTestAssertion.Assert(collapsedHeader.IsCollapsed(5), "Header container should be collapsed");
                });
        }

        [Test]
        public void HeaderContainerNotCollapsedInitially()
        {
            WebTestRunner.RunTest(
                (RemoteWebDriver driver) =>
                {
                    RunFlowPage flowPage = new RunFlowPage(driver, "11b8e62b-b533-11e9-b28b-f8633fd1a537");
                    SilverHeaderPartContainer notStackableHeader = flowPage.GetComponentByID<SilverHeaderPartContainer>("c748dcd6-8cbf-4fea-9841-94afa4329d5e");
                    // The result is negated here, so this test fails if the container reports
                    // collapsed.
                    FrameworkUnitTestAssertion.Assert(!notStackableHeader.IsCollapsed(5), "Header container should not be collapsed");
                });
        }

        #endregion

        #region Properties Test
        
        [Test]
        public void BasicPropertyTest()
        {
            WebTestRunner.RunTest(
                (RemoteWebDriver driver) =>
                {
                    RunFlowPage flowPage = new RunFlowPage(driver, "ce3f1edc-ca2a-11e9-97ba-902b34399dbf");
                    SilverHeaderPartContainer propertyHeader = flowPage.GetComponentByID<SilverHeaderPartContainer>("2a6317d1-93ce-477e-9e35-97bd0bd7073c");
                    // The title text, the 100 by 600 size and the help message checked below are
                    // the values this form's container is expected to be configured with, and each
                    // failure message embeds the value actually read.
                    FrameworkUnitTestAssertion.Assert(propertyHeader.IsLoaded, "Fail: Header container is not loaded on form.");
                    propertyHeader.AssertHeaderTitle("Header Container As Chromeless Type With Help Message and Fixed Size", 5);
                    // The message string is built before Assert is called, so Size.Height is read
                    // a second time even when the check passes; Size.Width below works the same
                    // way.
                    FrameworkUnitTestAssertion.Assert(
                        propertyHeader.Size.Height == 100,
                        string.Format(
                            "Fail: Header container is not loaded in given height. Given height '100', loaded in height '{0}'", propertyHeader.Size.Height));
                    FrameworkUnitTestAssertion.Assert(
                        propertyHeader.Size.Width == 600,
                        string.Format(
                            "Fail: Header container is not loaded in given width. Given width '600', loaded in width '{0}'", propertyHeader.Size.Width));
                    // The expected help text comes from WebTestConstants.HelpMessage rather than a
                    // literal in this test, so changing that constant changes what this check
                    // expects.
                    FrameworkUnitTestAssertion.Assert(
                        propertyHeader.HelpMessage == WebTestConstants.HelpMessage,
                        "Fail: Help message does not matched on header container. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + propertyHeader.HelpMessage + "'");
                });
        }

        #endregion

        #region Validation Test

        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest(
                (RemoteWebDriver driver) =>
                {
                    // The test moves through several forms: the first form's text boxes drive the
                    // rules on one container, a button submits to a second form, a previous button
                    // returns, and checkboxes on the first form then decide the second form's
                    // container state on resubmit.
                    RunFlowPage flowPage = new RunFlowPage(driver, "bf5341e2-ca4a-11e9-97ba-902b34399dbf");
                    
                    //Testing Visibility & Enable Rule
                    SilverTextBox visibleTextBox = flowPage.GetComponentByID<SilverTextBox>("6f09b857-c24b-46c0-828c-7616b13b3864");
                    SilverTextBox disableTextBox = flowPage.GetComponentByID<SilverTextBox>("e83a5daa-e7cb-4de8-8f23-ae11e6d06c61");
                    SilverHeaderPartContainer visibleHeader = flowPage.GetComponentByID<SilverHeaderPartContainer>("6dc5a454-0662-49f7-a469-8eefb10af3c0");
                    SilverButton visibleHeaderForm = flowPage.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

                    // The container must start disabled, because the enable rule has not yet been
                    // met.
                    FrameworkUnitTestAssertion.Assert(visibleHeader.IsDisabled(), "Fail: headerContainer control is still enable when InitiallyEnable is set to false.");
                    // Typing "visible" meets only the visibility rule, so the container must still
                    // be disabled after it, as the next assertion checks.
                    visibleTextBox.Text = "visible";
                    FrameworkUnitTestAssertion.Assert(visibleHeader.IsDisabled(), "Fail: headerContainer control get enabled after making headerContainer visible.");
                    // Typing "enable" into the second text box meets the enable rule; the wait
                    // variant of the enabled check is used rather than an immediate read.
                    disableTextBox.Text = "enable";
                    FrameworkUnitTestAssertion.Assert(visibleHeader.IsEnabledWithWait(), "Fail: headerContainer control is not enable, even after entering 'enable' text into disableTextBox. ");
                    
                    //Testing Enable & Visibility Rule
                    visibleHeaderForm.Click();
                    // Controls on the next form are looked up only after the submit wait, so the
                    // lookups run against the form the click led to.
                    flowPage.WaitForFormSubmit();
                    SilverHeaderPartContainer disabledHeader = flowPage.GetComponentByID<SilverHeaderPartContainer>("d6280b52-f8f4-49b9-8517-f10183fd65f4");
                    SilverHeaderPartContainer visibleIfHeader = flowPage.GetComponentByID<SilverHeaderPartContainer>("feaaa38c-89c2-4657-94ed-727660e9267f");
                    SilverPreviousButton disableHeaderForm = flowPage.GetComponentByID<SilverPreviousButton>("0556fbcf-b592-4630-9c0f-c41a45f03643");

                    // The second form's container is expected to start disabled before anything on
                    // the first form has been changed.
                    FrameworkUnitTestAssertion.Assert(disabledHeader.IsDisabled(), "Fail: DisableHeaderPartContainer control is still enabled when InitiallyEnable is set to false.");
                    // The previous button goes back to the first form, and the wait is needed
                    // before its checkboxes are looked up.
                    disableHeaderForm.Click();
                    flowPage.WaitForFormSubmit();
                    SilverCheckBox visibleIfCheckbox = flowPage.GetComponentByID<SilverCheckBox>("899aafb6-276e-455f-be4e-efbe8159ecba");
                    SilverCheckBox enableIfCheckbox = flowPage.GetComponentByID<SilverCheckBox>("ac320566-42fd-4bf0-ae5a-b7baa2320fc0");
                    // The submit button is looked up again after going back instead of reusing the
                    // wrapper obtained before the form changed, so the next click targets the
                    // control on the form now shown.
                    visibleHeaderForm = flowPage.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

                    FrameworkUnitTestAssertion.Assert(visibleIfCheckbox.IsLoaded, "Fail: visibleSilverCheckBox control is not loaded on form.");
                    FrameworkUnitTestAssertion.Assert(enableIfCheckbox.IsLoaded, "Fail: EnableSilverCheckBox control is not loaded on form.");
                    // Both checkboxes are ticked before submitting, and this pair of values is
                    // what the enable check on the second form depends on.
                    visibleIfCheckbox.Value = true;
                    enableIfCheckbox.Value = true;
                    visibleHeaderForm.Click();
                    flowPage.WaitForFormSubmit();
                    // The container is looked up again after this submit instead of reusing the
                    // wrapper found on the earlier visit to this form.
                    disabledHeader = flowPage.GetComponentByID<SilverHeaderPartContainer>("d6280b52-f8f4-49b9-8517-f10183fd65f4");
                    visibleIfHeader = flowPage.GetComponentByID<SilverHeaderPartContainer>("feaaa38c-89c2-4657-94ed-727660e9267f");
                    // Ticking the enable checkbox on the first form must leave the second form's
                    // container enabled once the form has loaded.
                    FrameworkUnitTestAssertion.Assert(disabledHeader.IsEnabledWithWait(), "Fail: DisableHeaderPartContainer control is not enabled, even when we pass value to EnableSilverCheckBox on first form as true.");
                });
        }
        
        #endregion
        
        #region Custom Validation Style Test
        
        [Test]
        public void CustomValidationStyleTest()
        {
            WebTestRunner.RunTest(
                (RemoteWebDriver driver) =>
                {
                    // Each half of this test types a partial value into a text box inside a
                    // container, expects the broken rule's message on the container and not on the
                    // text box, then completes the value and waits for the message to clear.
                    RunFlowPage flowPage = new RunFlowPage(driver, "0b7cba44-ca4c-11e9-97ba-902b34399dbf");
                    SilverHeaderPartContainer parentHeader = flowPage.GetComponentByID<SilverHeaderPartContainer>("a211a847-9571-44d9-936e-8b4abed1f66b");
                    SilverHeaderPartContainer warningHeader = flowPage.GetComponentByID<SilverHeaderPartContainer>("e5f9229f-5b21-4454-a5e0-9df291a0745b");
                    SilverTextBox parentTextBox = flowPage.GetComponentByID<SilverTextBox>("074ce182-8564-47a2-8cd7-59a1d1800426");
                    // If the box starts empty, "adm" does not contain "admin", so the fatal rule
                    // named in the message below is broken and its message is expected on the
                    // parent container.
                    parentTextBox.AppendText("adm");
                    FrameworkUnitTestAssertion.Assert(parentHeader.HasValidationWithMessage("Fatal Validation Rule Broken: Textbox value should contain admin."), "Fail: Tab container does not has validation with expected message.");
                    // The validation must show on the container only; the text box itself must
                    // report no validations.
                    FrameworkUnitTestAssertion.Assert(!parentTextBox.HasValidations(), "Fail: After triggering validation expected no validation on textbox, but validation is shown.");
                    // Appending "in" to the existing "adm" gives "admin", which meets the rule, so
                    // the container is waited on until every validation is gone.
                    parentTextBox.AppendText("in");
                    FrameworkUnitTestAssertion.Assert(parentHeader.WaitUntilAllValidationsGone(), "Fail: After entering 'admin' into textbox, validation is still displayed on header container layout.");

                    // Same sequence as above, but this container's rule is expected to report with
                    // the warning message instead of the fatal one.
                    SilverTextBox warningTextBox = flowPage.GetComponentByID<SilverTextBox>("bc589555-9e8b-4082-bbc1-6e8fc842e771");
                    warningTextBox.AppendText("adm");
                    FrameworkUnitTestAssertion.Assert(warningHeader.HasValidationWithMessage("Warning Validation Rule Broken: Textbox value should contain admin."), "Fail: Tab container does not has validation with expected message.");
                    FrameworkUnitTestAssertion.Assert(!warningTextBox.HasValidations(), "Fail: After triggering validation expected no validation on textbox, but validation is shown.");
                    warningTextBox.AppendText("in");
                    FrameworkUnitTestAssertion.Assert(warningHeader.WaitUntilAllValidationsGone(), "Fail: After entering 'admin' into textbox, validation is still displayed on header container layout.");
                });
        }

        #endregion

        #region Display Attribute Test

        [Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest(
                (RemoteWebDriver driver) =>
                {
                    // Nine containers are looked up, each configured with different display
                    // settings, and the assertions below read their computed styles.
                    RunFlowPage flowPage = new RunFlowPage(driver, "c5802a7e-ca5e-11e9-97ba-902b34399dbf");

                    //Category Header
                    SilverHeaderPartContainer categoryHeader = flowPage.GetComponentByID<SilverHeaderPartContainer>("462f8d51-a3c1-4aa0-9ff0-bc2844f2cebe");
                    //Content Header
                    SilverHeaderPartContainer contentHeader = flowPage.GetComponentByID<SilverHeaderPartContainer>("2a954ab1-b536-417f-9f14-af5f820cd4c7");
                    //Content Part 1
                    SilverHeaderPartContainer contentPart1 = flowPage.GetComponentByID<SilverHeaderPartContainer>("25ff363b-fce0-49aa-b860-55ba026e6a7a");
                    //Content Part 2
                    SilverHeaderPartContainer contentPart2 = flowPage.GetComponentByID<SilverHeaderPartContainer>("c090f4f9-007e-4b09-9e92-941f24b39336");
                    //Header Part 1
                    SilverHeaderPartContainer headerPart1 = flowPage.GetComponentByID<SilverHeaderPartContainer>("2e596849-7982-49e0-bf13-9ba2fbabaa2e");
                    //Header Part 2
                    SilverHeaderPartContainer headerPart2 = flowPage.GetComponentByID<SilverHeaderPartContainer>("3db44ca1-51b8-4a04-bce6-802a6fd14897");
                    //Header Part 3
                    SilverHeaderPartContainer headerPart3 = flowPage.GetComponentByID<SilverHeaderPartContainer>("462b622c-50a5-45f8-b9c8-3e5d4aedf3c0");
                    //Header Part 4
                    SilverHeaderPartContainer headerPart4 = flowPage.GetComponentByID<SilverHeaderPartContainer>("c686e40d-7578-41bf-8bb6-d0c8714e26b8");
                    //Header Part 5
                    SilverHeaderPartContainer headerPart5 = flowPage.GetComponentByID<SilverHeaderPartContainer>("ae807f78-45e8-40a4-b306-0f2c2c2b435e");
                    
                    //Assert for Header styles
                    categoryHeader.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on header container via CSS class.");
                    // Border style, colour and width for the category header are read from the
                    // container element through AssertCssStyle; the calls further down read the
                    // content area, the header strip and the title through their own assert
                    // methods.
                    categoryHeader.AssertCssStyle("border-color", "rgba(0, 128, 0, 255)", "Fail: Expected border-color is not applied on header container via CSS class.");
                    categoryHeader.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on header container via CSS class.");
                    //Assert for Content styles
                    contentHeader.AssertContentStyle("border-width", "2px", "Fail: Given border width is not applied on content of header container.");
                    // contentHeader carries border settings on its content area, while
                    // contentPart2 is checked only for its content background colour.
                    contentHeader.AssertContentStyle("border-color", "rgba(0, 176, 240, 255)", "Fail: Given border color is not applied on content of header container.");
                    contentPart2.AssertContentStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Given background color is not applied on content of header container.");
                    //Assert for header styles
                    headerPart2.AssertHeaderStyle("border-width", "2px", "Fail: Given border width is not applied on header of header container.");
                    headerPart2.AssertHeaderStyle("border-color", "rgba(0, 176, 240, 255)", "Fail: Given border color is not applied on header of header container.");
                    // With the border type set to full, all four sides of the header strip must
                    // have the same colour as the configured border.
                    headerPart2.AssertHeaderStyle("border-top-color", "rgba(0, 176, 240, 1)", "Fail: Header border top color of header container is not matching when selected border type as full.");
                    headerPart2.AssertHeaderStyle("border-bottom-color", "rgba(0, 176, 240, 1)", "Fail: Header border bottom color of header container is not matching when selected border type as full.");
                    headerPart2.AssertHeaderStyle("border-right-color", "rgba(0, 176, 240, 1)", "Fail: Header border right color of header container is not matching when selected border type as full.");
                    headerPart2.AssertHeaderStyle("border-left-color", "rgba(0, 176, 240, 1)", "Fail: Header border left color of header container is not matching when selected border type as full.");
                    // With the border type set to bottom, only the bottom edge takes the
                    // configured colour (121, 154, 199), while the top, right and left edges read
                    // as black.
                    headerPart3.AssertHeaderStyle("border-top-color", "rgba(0, 0, 0, 1)", "Fail: Header border top color of header container is not matching when selected border type as bottom.");
                    headerPart3.AssertHeaderStyle("border-bottom-color", "rgba(121, 154, 199, 1)", "Fail: Header border bottom color of header container is not matching when selected border type as bottom.");
                    headerPart3.AssertHeaderStyle("border-right-color", "rgba(0, 0, 0, 1)", "Fail: Header border right color of header container is not matching when selected border type as bottom.");
                    headerPart3.AssertHeaderStyle("border-left-color", "rgba(0, 0, 0, 1)", "Fail: Header border left color of header container is not matching when selected border type as bottom.");
                    // With the border type set to off, all four sides read as black, so none of
                    // the edges carries a configured border colour.
                    headerPart4.AssertHeaderStyle("border-top-color", "rgba(0, 0, 0, 1)", "Fail: Header border top color of header container is not matching when selected border type as off.");
                    headerPart4.AssertHeaderStyle("border-bottom-color", "rgba(0, 0, 0, 1)", "Fail: Header border bottom color of header container is not matching when selected border type as off.");
                    headerPart4.AssertHeaderStyle("border-right-color", "rgba(0, 0, 0, 1)", "Fail: Header border right color of header container is not matching when selected border type as off.");
                    headerPart4.AssertHeaderStyle("border-left-color", "rgba(0, 0, 0, 1)", "Fail: Header border left color of header container is not matching when selected border type as off.");
                    // headerPart5 is used both for the header strip height and for every header
                    // title style check that follows.
                    headerPart5.AssertHeaderStyle("height", "100px", "Fail: Given header height is not applied on header of header container.");
                    //Assert for header title styles
                    FrameworkUnitTestAssertion.Assert(headerPart5.HeaderTitleHasFontFamily("Times New Roman"), "Fail: Invalid Font-Family is applied on header title of header container.");
                    headerPart5.AssertHeaderTitleStyle("font-size", "12px", "Fail: Invalid Font-Size is applied on header title of header container.");
                    headerPart5.AssertHeaderTitleStyle("color", "rgba(112, 48, 160, 1)", "Fail: Invalid Font-Color is applied on header title of header container.");
                    // Computed CSS reports bold as the numeric weight 700, so that is the string
                    // compared here rather than the word bold.
                    headerPart5.AssertHeaderTitleStyle("font-weight", "700", "Fail: Invalid Font-Weight is applied on header title of header container.");
                    headerPart5.AssertHeaderTitleStyle("text-decoration", "underline", "Fail: Invalid Text-Decoration is applied on header title of header container.");
                    headerPart5.AssertHeaderTitleStyle("font-style", "italic", "Fail: Invalid Font-Style is applied on header title of header container.");
                });
        }

        #endregion

        #endregion

        #endregion
    }
}
