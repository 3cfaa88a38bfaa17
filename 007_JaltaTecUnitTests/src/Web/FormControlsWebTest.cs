/*
 * A single NUnit test drives a browser through a multi-form workflow and checks the form controls
 * on each screen. It looks each control up by its component ID on a RunFlowPage, or by a CSS or
 * jQuery selector through a 60-second WebDriverWait. It enters values on one form, submits, then
 * asserts on the next form that those values arrived in other controls. Each screen ends with a
 * button click followed by flow.WaitForFormSubmit, so lookups always target the form that is
 * currently shown. The three default strings are shared between the fourth form's selections and
 * the fifth form's checks.
 */
using System;
using System.Globalization;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using NUnit.Framework;
using OpenQA.Selenium.Interactions;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.File_Handling;
using RichTextBox = JaltaTec.UnitTests.Web.PageModels.Controls.SilverRichTextbox;
using NumberBox = JaltaTec.UnitTests.Web.PageModels.Controls.SilverNumberBox;
using MaskedTextBox = JaltaTec.UnitTests.Web.PageModels.Controls.SilverAdvancedMaskedTextBox;
using Image = JaltaTec.UnitTests.Web.PageModels.Controls.SilverImage;
using ToggleButton = JaltaTec.UnitTests.Web.PageModels.Controls.SilverToggleButton;

namespace JaltaTec.UnitTests.Web
{
    /// <summary>
    /// Tags the fixture under the "Smoke Test" / "Form Controls" category used by the framework's
    /// test runner.
    /// </summary>
    [TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestCategory("Smoke Test", "Form Controls")]
    [TestFixture]
    public class FormControlsWebTest
    {

        /// <summary>
        /// Runs once before any test in the fixture, so a missing Selenium setup stops the run
        /// before a browser is started.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // Checks the Selenium configuration before any test opens a browser.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]        
        public void AllFormControlsBasicTest()
        {
            // The whole scenario runs inside the callback, which receives the web driver. Every
            // page model and wait below is built from that single driver.
            WebTestRunner.RunTest(driver =>
            {
                // The component IDs below belong to the flow this ID starts, so they must stay in
                // step with it.
                const string allControlsPlaygroundFlow = "a3eb1be5-657f-11e4-9009-902b34bc9a9d";
                // Every GetComponentByID lookup in the test goes through this page object, across
                // all the successive forms.
                var flow = new RunFlowPage(driver, allControlsPlaygroundFlow);                
                // Elements located with selectors rather than by component ID are polled through
                // this wait for up to 60 seconds.
                var webDriverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // The combo and autocomplete string is also the expected logged-in user at the
                // current-user check. The test therefore assumes it runs as that account.
                var defaultSilverCombodString = "admin@mail.example";
                // This string is picked in the list, check box list and sortable list on the
                // fourth form. The fifth form's lists are then expected to contain it.
                var defaultListString = "SYSTEM";
                // The radio selection on the fourth form. Two fifth-form text boxes must show this
                // exact text.
                var defaultRadioButtonString = "ADMINISTRATOR ACCOUNT";

                //*************Controls Validation****************

                var mt = flow.GetComponentByID<MaskedTextBox>("0b1ffa80-1f51-4cd1-9b44-c64c8d0e5f5e");
                // Checking that this first control is loaded ensures the first form has rendered
                // before any values are typed into it.
                FrameworkUnitTestAssertion.Assert(mt.IsLoaded, "Fail: advancedMaskedTextBox control is not loaded on form. ");
                mt.Text = "Advanced Masked";
                var tx = flow.GetComponentByID<SilverTextBox>("052a47f1-486d-4bd0-8d53-359478b8c703");
                tx.Text = "Text Box";
                var ta = flow.GetComponentByID<SilverTextArea>("8fdf6d5a-30ec-47a2-ac0b-531763e1c61f");
                ta.Text = "Text Block";
                var pb = flow.GetComponentByID<SilverPasswordBox>("19b175e2-ef00-4bb2-9554-15e27391997c");
                pb.Text = "password";
                var datePicker = flow.GetComponentByID<SilverDatePicker>("c39c4339-a35c-4710-b4cc-f89cbb988c2d");
                // Picks 2014-10-10 through the date control's popup. The second form's date picker
                // dp must then hold the same date.
                datePicker.DateControl.OpenToolTip(new DateTime(2014, 10, 10));
                var dateTimePicker = flow.GetComponentByID<SilverDateTimePicker>("b8c0c376-220c-44bc-86df-b59918bde3b2");
                // Picks 2014-10-10 05:05:05. The second form's dtp is checked against the same
                // DateTime, seconds included.
                dateTimePicker.DateControl.OpenToolTip(new DateTime(2014, 10, 10, 5, 5, 5));
                var numBox = flow.GetComponentByID<NumberBox>("a16c658a-40c9-4615-9519-41cb1f015baf");
                numBox.ValueAsDecimal = 5;
                var numSpinner = flow.GetComponentByID<SilverNumberSpinner>("feafc1f0-e6ac-4b83-81ae-cb9ee5056d46");
                numBox.ValueAsInt = 5;
                var pBar = flow.GetComponentByID<SilverProgress>("468bbcbe-3fb1-4f76-b196-e6e2841d41d2");
                var logo = flow.GetComponentByID<CurrentLogoSilverImage>("015c4035-f28e-49f2-8d17-70458aa9beab");
                var currentUser = flow.GetComponentByID<SilverCurrentUser>("c13d00cb-ebbd-4fb8-9c90-29e23204d70f");                
                // This is an exact string comparison, so any extra whitespace or casing difference
                // in the rendered user name fails it.
                FrameworkUnitTestAssertion.Assert(currentUser.Text == "admin@mail.example", "Current user does not match with logged in User, Expected:'admin@mail.example', Getting:" + currentUser.Text + ".");
                var currentTime = flow.GetComponentByID<SilverCurrentTime>("961345a4-c36b-4461-bfa9-4546b6027039");
                // Only asks the control whether it shows a time; the test does not compare against
                // a specific clock value.
                FrameworkUnitTestAssertion.Assert(currentTime.HasTime(),"Time value showing on Silver Current Time control does not match with the current time.");
                var img = flow.GetComponentByID<SilverImage>("6419e330-0804-49fe-8c78-0bd18c3059da");
                var timerExit = flow.GetComponentByID<SilverTimerExit>("29cc8bd2-22c7-4137-8c38-a020338539a9");
                var toggle = flow.GetComponentByID<ToggleButton>("a3a46983-59d6-4da9-87c4-9b8f4994ae93");
                // The toggle starts with a constant value and must render the text "True",
                // compared exactly.
                FrameworkUnitTestAssertion.Assert(toggle.ToggleButtonText == "True", "Toggle button does not shown the provided constant value, Expected:'True', Getting:" + toggle.ToggleButtonText + ".");
                var formSteps = flow.GetComponentByID<SilverFormSteps>("40b5a020-74d3-4670-9092-f7a512facbae");
                var calendar = flow.GetComponentByID<SilverCalendar>("bd8d1ef4-11f6-46ac-9efa-9e661b9dc4df");
                                
                // These controls are found by their data-component-id attribute instead of a page
                // model. The wait polls until the element appears or 60 seconds pass.
                var entityViewer = webDriverWait.GetElementByCssSelector("[data-component-id='95ed2edf-8a61-4eae-848e-6e980e6b523d']");
                FrameworkUnitTestAssertion.AssertNotNull(entityViewer, "Entity Viewer control not found.");
                var tileLabel = webDriverWait.GetElementByCssSelector("[data-component-id='4059b2b4-645b-4d90-9692-fb5848b2e06f']");
                FrameworkUnitTestAssertion.AssertNotNull(tileLabel, "Tile Label control not found.");
                // Clicking the tile label's span should open an actions menu, which the next step
                // looks for.
                tileLabel.FindElement(By.CssSelector("span.labelSpan")).Click();
                // Polls without a timeout, through jQuery in the page, for the first
                // .menu-container that is not a folder action list. Drivers that cannot run
                // JavaScript yield null, and the next assertion catches that. The page must have
                // jQuery loaded for the script to work.
                var actionMenu = webDriverWait.UntilWithoutTimeout(d => d is IJavaScriptExecutor ? (IWebElement) ((IJavaScriptExecutor) d).ExecuteScript("return $('.menu-container:not(.folder-action-list)')[0]") : null);
                FrameworkUnitTestAssertion.AssertNotNull(actionMenu, "Actions Menu not found for tile label.");

                //********************ControlValidation***********************
                //*******Second Screen*******
                var checkBox = flow.GetComponentByID<SilverCheckBox>("5b3c6eac-ded2-42fe-af57-82e440e180ce");
                // The check box must default to true. On the next form this value is expected in
                // the toggle tg as "True".
                FrameworkUnitTestAssertion.Assert(checkBox.Value == true, string.Format("Default value on check box is expected to be 'true' but getting '{0}'", checkBox.Value));
                var timePicker1 = flow.GetComponentByID<SilverTimePicker>("e79927a2-732e-4e78-967f-b3f999ee4cad");
                // Selects 4:30. The next form's time picker nf must show the same TimeSpan.
                timePicker1.SelectTime(new TimeSpan(4, 30, 0));
                var nextButton = flow.GetComponentByID<SilverButton>("57d2065b-e1ad-403b-8e5b-b7e6fe141572");
                nextButton.Click();
                // Waiting here matters: without it the lookups below could run against the form
                // being left.
                flow.WaitForFormSubmit();

                ///*********************Second Form********************
                var tx1 = flow.GetComponentByID<SilverTextBox>("961978f0-870e-448f-b5ab-186cf52578ba");
                // Comparisons from here on check that values entered on the previous form were
                // carried to controls on this form.
                FrameworkUnitTestAssertion.Assert(tx1.Text == "Advanced Masked", "Incorrect mapping between advanced masked box value to textbox, Expected:'Advanced Masked', Getting:" + tx1.Text + ".");
                var dp = flow.GetComponentByID<SilverDatePicker>("46dd0374-ea50-42e6-a604-7a08d13f3e34");
                var expectedDT = new DateTime(2014, 10, 10);
                // HasDateTimeValue does the comparison. The failure message also prints the
                // control's Value for diagnosis.
                FrameworkUnitTestAssertion.Assert(dp.DateControl.HasDateTimeValue(expectedDT), String.Format("Calendar date is not mapped correctly on date picker. Expected DateTime:'{0}' Getting:'{1}'", expectedDT, dp.DateControl.Value));                
                var tg = flow.GetComponentByID<SilverToggleButton>("7f0836fd-8cb6-48f9-bded-3025697bd02e");
                FrameworkUnitTestAssertion.Assert(tg.ToggleButtonText == "True", "Check box value is not mapped correctly to Toggle button, Expected:'True', Getting:" + tg.ToggleButtonText + ".");
                var expectedTimer = new DateTime(2014, 10, 10, 5, 5, 5);
                var dtp = flow.GetComponentByID<SilverDateTimePicker>("280f0592-491b-4144-be03-b06b01818b4b");
                FrameworkUnitTestAssertion.Assert(dtp.DateControl.HasDateTimeValue(expectedTimer), String.Format("Static input is not working on DateTimePicker. Expected DateTime:'{0}' Getting:'{1}'", expectedTimer, dtp.DateControl.Value));
                var pb1 = flow.GetComponentByID<SilverProgress>("bf620d68-e91f-4bf8-93c3-36f0e63bcb16");
                // The integer 5 from the number box must arrive as the progress bar's value.
                FrameworkUnitTestAssertion.Assert(pb1.Value == 5, String.Format("Numberbox value is not mapped corectly to Progress Bar, Expected:'5', Getting:{0}.", pb1.Value));                
                var tx2 = flow.GetComponentByID<SilverTextBox>("ea941e75-75bc-4c96-a344-a46995eb04ff");
                FrameworkUnitTestAssertion.Assert(tx2.Text == "password", "Password box value is not mapped correctly to textbox, Expected:'password', Getting:" + tx2.Text + ".");
                var tx3 = flow.GetComponentByID<SilverTextBox>("93ef8aaa-d6e4-4d26-adac-30801b77f8e1");
                FrameworkUnitTestAssertion.Assert(tx3.Text == "Text Box", "Text box value is not mapped correctly to textbox, Expected:'password', Getting:" + tx3.Text + ".");
                var nf = flow.GetComponentByID<SilverTimePicker>("360f54cc-a281-4106-aeb2-5ad7fbdece90");
                // The time picker asserts on its own, using the message given here, rather than
                // through FrameworkUnitTestAssertion.
                nf.AssertSelectedTime(new TimeSpan(4, 30, 0), "Timepicker is not mapped correctly with the next form time pciker");
                var cb = flow.GetComponentByID<SilverCheckBox>("71f04d08-4195-402e-a6e1-acdc5aafa099");
                FrameworkUnitTestAssertion.Assert(cb.Value == true, String.Format("Toggle value is not mapped corrcetly to checkbox. Expected value: 'True' but getting '{0}'", cb.Value));
                var rt = flow.GetComponentByID<RichTextBox>("e074924c-ccee-41dc-a725-0ba241aefcf8");
                // The rich text box must receive exactly "Text Block", the value typed into the
                // text area on the first form.
                FrameworkUnitTestAssertion.Assert(rt.Text == "Text Block", "Text area value is not mapped correctlt to rich text box. Expected 'Decisions' recieved " + rt.Text);
                var button = flow.GetComponentByID<SilverButton>("9d15580b-99b1-4462-8ad6-a155690d7d24");
                button.Click();
                // The variable button is reused for each form's submit button, so it always refers
                // to the button on the current form.
                flow.WaitForFormSubmit();

                //*******************Forth Form**************************
                var auto = flow.GetComponentByID<SilverAutoCompleteBox>("bb5daf01-85df-4028-b9a6-8fced2d4a036");
                // Checks that the autocomplete has loaded before typing, because the
                // search-and-select step needs the control present.
                FrameworkUnitTestAssertion.Assert(auto.IsLoaded(), "Fail: Autocomplete box is not loaded on the form.");
                // Searches for and selects the same account string that the fifth form's txl must
                // later show.
                auto.SearchAndSelect("admin@mail.example", "");
                var chkLst = flow.GetComponentByID<SilverCheckBoxList>("a6ad47ec-7788-420f-ba71-095caae9a7c6");
                chkLst.Selected = new[] { defaultSilverCombodString, defaultListString };
                var cmb = flow.GetComponentByID<SilverCombo>("64985168-7060-4dc8-b7ee-ead81b25786b");
                cmb.SelectItem(defaultSilverCombodString);
                var lst = flow.GetComponentByID<SilverList>("2df3bef5-7e65-46ce-b6ec-cd35d25f8105");
                lst.SelectItem(defaultListString);
                var sortChk = flow.GetComponentByID<SilverSortableCheckBoxList>("78127c35-75c1-4662-a61f-957723f8a667");
                sortChk.Selected = new[] { defaultSilverCombodString, defaultListString };
                var radbtn = flow.GetComponentByID<SilverRadioButtonList>("dac2c3a5-32d8-46fa-874a-9ff8ec3ff8b4");
                radbtn.SelectedItem = defaultRadioButtonString;
                // ShowLinks(true) is called while the link list is looked up, and its return value
                // is what is kept.
                var linklst = flow.GetComponentByID<SilverLinkList>("09aec499-09be-4734-8df7-f1c2c17d0705").ShowLinks(true);
                button = flow.GetComponentByID<SilverButton>("f92dbe36-1e04-48b4-833f-3e4bd0c708d6");
                button.Click();
                flow.WaitForFormSubmit();
                //*******************ValidationsOfFifthFormControls********************
                var lstval = flow.GetComponentByID<SilverList>("8d44ac06-c0e5-4e61-b446-1868b90ab6fc");
                // IsInList gets both defaults. The fifth form's lists are expected to hold the
                // selections made on the fourth form.
                FrameworkUnitTestAssertion.Assert(lstval.IsInList(new string[] { defaultSilverCombodString, defaultListString }), "Fail: Unable to run data flow onTrigger(Selection Change) of single select value type.");
                var lstval1 = flow.GetComponentByID<SilverList>("f03d128b-2f40-48b3-868d-c4c51a082888");
                // This list is expected to contain only the single list default.
                FrameworkUnitTestAssertion.Assert(lstval1.IsInList(new string[] { defaultListString }), "Fail: Unable to run data flow onTrigger(Selection Change) of single select value type.");
                var lstval2 = flow.GetComponentByID<SilverList>("0cb33d20-a411-4f44-aebd-e2de3709b8bc");
                FrameworkUnitTestAssertion.Assert(lstval2.IsInList(new string[] { defaultSilverCombodString, defaultListString }), "Fail: Unable to run data flow onTrigger(Selection Change) of single select value type.");
                var txl = flow.GetComponentByID<SilverTextBox>("de3e0cc5-d6fc-4001-aaa9-383e206772b3");
                // The autocomplete selection must arrive in this text box as exactly the combo or
                // user string.
                FrameworkUnitTestAssertion.Assert(txl.Text == defaultSilverCombodString, "Incorrect mapping between autocomplete search box to textbox, Expected:'" + defaultSilverCombodString + "', Getting:" + txl.Text + ".");
                var txl1 = flow.GetComponentByID<SilverTextBox>("b7ff742d-eff3-4c05-b914-dc8537b7e3a2");
                // This text box is expected to show the radio button string, compared exactly.
                FrameworkUnitTestAssertion.Assert(txl1.Text == defaultRadioButtonString, "Incorrect mapping between silvercombo to textbox, Expected:'" + defaultRadioButtonString + "', Getting:" + txl1.Text + ".");
                var txl2 = flow.GetComponentByID<SilverTextBox>("7308ccd7-35a0-4891-b3a4-dcd3b0ec13e7");
                FrameworkUnitTestAssertion.Assert(txl2.Text == defaultRadioButtonString, "Incorrect mapping between radiobutton list to textbox, Expected:'" + defaultRadioButtonString + "', Getting:" + txl2.Text + ".");
                button = flow.GetComponentByID<SilverButton>("14e3bd8d-111e-4373-b2cf-6e84199d0eef");
                button.Click();
                flow.WaitForFormSubmit();

                //*******************ValidationOfSixthFormControls********************
                var splitVertical = webDriverWait.GetElementByCssSelector("[data-component-id='d197e34c-e265-44ec-bf3f-a1bce44b3bad']:visible");
                FrameworkUnitTestAssertion.AssertNotNull(splitVertical, "Split Panel Vertical control not found.");
                var splitHorizontal = webDriverWait.GetElementByCssSelector("[data-component-id='4f057046-800d-42ba-87b4-0bc0a143747f']");
                FrameworkUnitTestAssertion.AssertNotNull(splitHorizontal, "Split Panel Horizontal control not found.");
                var tabContainer = webDriverWait.GetElementByCssSelector("[data-component-id='3d13bc9d-e314-4166-b88f-9f77aee6434f']:visible");
                FrameworkUnitTestAssertion.AssertNotNull(tabContainer, "Tab Container control not found.");

                // A tab must be activated before its content is searched. Otherwise the wizard
                // grid inside Tab B may not be found.
                var tabBLink = webDriverWait.GetElementByCssSelector(".ui-tabs-nav a:contains('Tab B')");
                FrameworkUnitTestAssertion.AssertNotNull(tabBLink, "Unable to find Tab B");
                tabBLink.Click();
                // This lookup is scoped to the tab container, so elements with the same attribute
                // elsewhere on the page are not matched.
                var wizardPropertyGrid = webDriverWait.GetElementByCssSelector(tabContainer, "[data-component-id='aa6ca3e4-6108-4fe1-b74c-d11399d988d2']");
                FrameworkUnitTestAssertion.AssertNotNull(wizardPropertyGrid, "Wizard Property Grid not found.");
                // Found by component name rather than ID, so it matches the first
                // SilverWizardNextButton inside the tab container.
                var nextButton2 = webDriverWait.GetElementByCssSelector(tabContainer, "[data-component-name='SilverWizardNextButton']");
                FrameworkUnitTestAssertion.AssertNotNull(nextButton2, "Wizard Property Grid Next Button control not found.");                
                
                var tabCLink = webDriverWait.GetElementByCssSelector(".ui-tabs-nav a:contains('Tab C')");
                FrameworkUnitTestAssertion.AssertNotNull(tabCLink, "Unable to find Tab C");
                // Switching to Tab C is done before searching for the property grid within the
                // same container.
                tabCLink.Click();
                var propertyGrid = webDriverWait.GetElementByCssSelector(tabContainer, "[data-component-name='SilverPropertyGrid']");
                FrameworkUnitTestAssertion.AssertNotNull(propertyGrid, "Property Grid not found.");

                button = flow.GetComponentByID<SilverButton>("5728a522-d59b-4780-ba2a-d07484308d87");
                button.Click();
                flow.WaitForFormSubmit();

                //*******************ValidationOfSeventhFormControls********************
                var fileUpload = flow.GetComponentByID<SilverFileUpload>("ebfdc5e1-d0e8-43bf-a61a-8e41967c0a96");
                // Sets the upload control's button type to ButtonType.Button before the form is
                // submitted.
                fileUpload.SetButtonType(ButtonType.Button);
                var closeButton = flow.GetComponentByID<SilverCloseButton>("1073bdd4-80ef-4489-b0d6-f1d04fc573b6");
                // The navigation tree is found by a section element with that component name, not
                // by a component ID.
                var treeControl = webDriverWait.GetElementByCssSelector("section[data-component-name='NavigationTreeFormControl']");
                FrameworkUnitTestAssertion.AssertNotNull(treeControl, "Navigation Tree Form Control not found.");
                var multiFileUpload = flow.GetComponentByID<SilverMultiFileUpload>("d9370fd6-603e-48f0-b762-b5094801a08f");
                button = flow.GetComponentByID<SilverButton>("bfcc7d98-ca3a-4b8f-94f2-a6d8660c866e");
                button.Click();
                flow.WaitForFormSubmit();

                //*******************ValidationOfEigthFormControls********************
                var fileDownload = flow.GetComponentByID<SilverFileDownload>("281686ec-0ebe-477d-99f0-1cbfa60cf9a6");
                var multifileDownload = flow.GetComponentByID<SilverMultiFileDownload>("15568a08-bf37-406e-a7a3-b67f018e2962");
                var loopButton = flow.GetComponentByID<SilverLoopBackButton>("4b10efee-d267-4334-b381-33030be105f5");
                var iPrevBtn = flow.GetComponentByID<SilverImagePreviousButton>("6aa0d691-fd82-4f4e-ba15-5bb7a8d743cc");
                var ddlPosbtn = flow.GetComponentByID<SilverDropDownButton>("6056d4a3-e466-4131-a251-2c74c45baadc");
                var opnBtn = flow.GetComponentByID<SilverImageButtonOpenURL>("6aef8047-59f9-424b-83b3-753559a12aa5");
                var hypBtn = flow.GetComponentByID<SilverHyperlinkButton>("05ae11a1-ab3d-4b99-8f20-0183f7b51f6f");
                var opp = flow.GetComponentByID<SilverImageButton>("e9ec9892-c93c-4697-9479-b66ca38305b2");
                var opy = flow.GetComponentByID<SilverHyperLinkButtonOpenURL>("c8b13b16-09c3-4989-8c6c-2d96d839ee86");
                var op = flow.GetComponentByID<SilverButtonOpenURL>("9251fb6c-56dc-430c-9f83-caf1ac49ce9b");

                //*******************ValidationOfSuppplimentaryControls********************
                button = flow.GetComponentByID<SilverButton>("3f7b96e5-d8b6-47dc-bd6f-333facd5a23d");
                button.Click();
                flow.WaitForFormSubmit();

                // SetDataGridMode switches the grid to multiple selection and returns the grid,
                // which is what dg holds.
                var dg = flow.GetComponentByID<SilverDynamicDataGrid>("1c9f0d8b-08c0-4ec1-9878-58c6547ff040").SetDataGridMode(DataGridMode.MultipleSelect);
                var addButton = flow.GetComponentByID<SilverDynamicDataGridAddButton>("befbb0e1-604c-4255-87f1-6a705a7f9108");
                var removeButton = flow.GetComponentByID<SilverDynamicDataGridRemoveButton>("37cc3061-1b26-48ae-ac7c-4a01e1b75ee5");
            });

        }
    }
}
