/*
 * Drives a browser through two configured flows, typing single characters into focused inputs as
 * hotkeys and checking what each key triggers. KeyTriggerTest moves across three forms and checks
 * that each hotkey opens a window, fires an event, navigates, opens a subdialog, or adds and
 * removes rows in a grid or repeater. FormLevelKeyTriggerTest checks triggers bound to the form
 * itself: selected value change, field validation, validation-driven focus, and an after-submit
 * action. Both tests run inside WebTestRunner.RunTest with one driver, and Init's Selenium check
 * runs once before either test. Each step depends on which form the previous step left showing, so
 * the steps cannot be reordered.
 */
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

using System;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.UserControls;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Miscellaneous
{
    /// <summary>
    /// The fixture has no fields, so each test builds its own page objects from the driver it is
    /// handed and no state carries over between the two tests.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls")]
    [TestFixture]
    public class KeyTriggerActionTest
    {
        #region Fixtures

        /// <summary>
        /// Runs once before any test in the fixture, so the Selenium configuration check happens
        /// before a browser session is requested.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // Left as the helper names it; both tests depend on this check having run first.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        #endregion Fixtures

        #region Tests :

        /// <summary>
        /// One long flow across a first, second and third form; every lookup assumes the form left
        /// active by the step before it.
        /// </summary>
        [Test]
        public void KeyTriggerTest()
        {
            // All page objects created inside this lambda are bound to this one driver and its
            // current window.
            WebTestRunner.RunTest(driver =>
            {
                // Opens the flow by its identifier; controls are then found by their own
                // identifiers on whichever form is currently shown.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "31aa8081-3187-11e8-9c21-902b34b3f4ae");
                SilverTextBox silverFormField = runFlowPage.GetComponentByID<SilverTextBox>("13d49afb-d2e1-488e-9fd6-fa905a42df67");

                // Every later hotkey on the first form is typed into this text box, so the test
                // stops here if it is missing.
                FrameworkUnitTestAssertion.Assert(silverFormField.IsLoaded, "Unable to find textbox on the first form.");

                // The button is looked up before the key is typed so that its SwitchToNextWindow
                // can follow the window the hotkey opens.
                SilverButtonOpenURL buttonOpenUrl = runFlowPage.GetComponentByID<SilverButtonOpenURL>("7ef211b5-33f2-4fbd-bd70-5a44eceeac03");

                // Focus comes first so the typed character reaches the text box where the key
                // trigger listens; "5" is the key expected to fire the open-URL button.
                silverFormField.SetFocus();
                silverFormField.Text = "5";

                // The check uses Contains, so a redirect that only adds a path or query to the
                // expected URL still passes.
                NewWindowPage newWindowPage = buttonOpenUrl.SwitchToNextWindow();
                string googleUrl = "https://www.google.co.in/";
                FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL().Contains(googleUrl), "Unable to trigger OpenURLButton from textbox. Opened window url does not match. Expected URL - '" + googleUrl + "', Received URL - '" + newWindowPage.GetCurrentURL() + "'");

                // Closing the popup and switching back returns the driver to the flow window;
                // without this, later lookups would run against a closed window.
                newWindowPage.Close();
                buttonOpenUrl.SwitchBack();

                // Same pattern with key "6" for the image variant, which is expected to open a
                // different URL from the first button.
                SilverButtonOpenURL imageButtonOpenUrl = runFlowPage.GetComponentByID<SilverButtonOpenURL>("6e59fcb9-d780-42b7-a173-e5aad2aa9e9a");

                silverFormField.SetFocus();
                silverFormField.Text = "6";

                // The same newWindowPage variable is reused for each popup, and each one is closed
                // before the next key is typed.
                newWindowPage = imageButtonOpenUrl.SwitchToNextWindow();
                string decisionUrl = "https://www.vendor-site.example/";
                FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL().Contains(decisionUrl), "Unable to trigger OpenURLImageButton from textbox. Opened window url does not match. Expected URL - '" + decisionUrl + "', Received URL - '" + newWindowPage.GetCurrentURL() + "'");
                newWindowPage.Close();
                imageButtonOpenUrl.SwitchBack();

                // Key "7" targets the hyperlink variant, which is expected to open the same URL as
                // the first button.
                SilverHyperLinkButtonOpenURL linkButtonOpenURL = runFlowPage.GetComponentByID<SilverHyperLinkButtonOpenURL>("b9a4baf4-b211-4d07-ace9-07e6b0ff008b");

                silverFormField.SetFocus();
                silverFormField.Text = "7";

                newWindowPage = linkButtonOpenURL.SwitchToNextWindow();
                FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL().Contains(googleUrl), "Unable to trigger OpenURLLinkButton from textbox. Opened window url does not match. Expected URL - '" + googleUrl + "', Received URL - '" + newWindowPage.GetCurrentURL() + "'");
                newWindowPage.Close();
                linkButtonOpenURL.SwitchBack();

                // Key "8" should run the event button's action, which writes "Hello" into the text
                // area; the assertion polls for up to two seconds rather than reading once.
                SilverEventButton eventButton = runFlowPage.GetComponentByID<SilverEventButton>("127b4904-817d-49da-ab4f-fd96142c25a4");
                SilverTextArea textArea = runFlowPage.GetComponentByID<SilverTextArea>("ffa15f4d-6326-4953-95b5-36c998d12e45");
                silverFormField.SetFocus();
                silverFormField.Text = "8";
                textArea.AssertUntilTextMatch("Hello", "Unable to trigger Event Button from textbox. Text Area vlaue does not match", TimeSpan.FromSeconds(2));

                // Key "9" is the event hyperlink's hotkey; its action is expected to set the label
                // to "Hello", again polled for two seconds.
                SilverEventHyperlink eventLinkButton = runFlowPage.GetComponentByID<SilverEventHyperlink>("a15a9712-a1d4-43ba-8827-dc6c67a15eaa");
                SilverLabel label = runFlowPage.GetComponentByID<SilverLabel>("57eca0b6-9e2f-4596-a15f-559aaedf6e03");
                silverFormField.SetFocus();
                silverFormField.Text = "9";
                label.AssertUntilTextMatch("Hello", "Unable to trigger Event Link Button from textbox. Label text does not matched", TimeSpan.FromSeconds(2));

                // Key "1" is expected to trigger this submit button; WaitForFormSubmit blocks
                // until the next form has replaced the first.
                SilverButton silverButton = runFlowPage.GetComponentByID<SilverButton>("82f70694-57a9-4cac-815e-d7ecf53d2368");
                silverFormField.SetFocus();
                silverFormField.Text = "1";
                runFlowPage.WaitForFormSubmit();

                // This label exists only on the second form, so finding it is the proof that the
                // navigation happened.
                SilverLabel secondFormLabel = runFlowPage.GetComponentByID<SilverLabel>("6c65d3bd-086a-4ce2-b23f-0626d93a443e");
                FrameworkUnitTestAssertion.Assert(secondFormLabel.IsLoaded, "Unable to trigger Silver Button from textbox. Unable to find Second Form label on the second form.");

                // The second form's text box has the same identifier as the first form's, and it
                // is looked up again after the form change.
                SilverTextBox silverFormFieldSecondForm = runFlowPage.GetComponentByID<SilverTextBox>("13d49afb-d2e1-488e-9fd6-fa905a42df67");
                silverFormFieldSecondForm.SetFocus();
                silverFormFieldSecondForm.Text = "H";

                // Key "H" should flip the toggle button, whose value is expected to read "True"
                // within two seconds.
                SilverToggleButton toggleButton = runFlowPage.GetComponentByID<SilverToggleButton>("6d51998e-9076-4e69-bd52-4bad81e51d78");
                toggleButton.AssertUntilValueMatch("True", "Unable to trigger Toggle Button from textbox. Toggle Button value does not match.", TimeSpan.FromSeconds(2));

                // Keys "E", "F" and "G" each open a subdialog. The cancel button's identifier is
                // the same in all three, so finding it proves the subdialog opened, and clicking
                // it closes the subdialog before the next key.
                SilverSubDataFlowButton subDataFlowButton = runFlowPage.GetComponentByID<SilverSubDataFlowButton>("df6b3394-d102-45b8-8d1d-19928824b00a");
                silverFormFieldSecondForm.SetFocus();
                silverFormFieldSecondForm.Text = "E"; //subdialog button hotkey
                silverButton = runFlowPage.GetComponentByID<SilverButton>("ff7aaf1e-a9b4-47e3-a980-c4fca9bb7625");
                FrameworkUnitTestAssertion.Assert(silverButton.IsLoaded, "Unable to trigger Silver SubDialog Button from textbox. Unable to find cancel button on the subdialog form.");
                silverButton.Click();

                // Waits for the cancel click to return to the second form, so the next key is
                // typed into a form that is showing.
                runFlowPage.WaitForFormSubmit();
                SilverSubDataFlowImage subDataFlowImage = runFlowPage.GetComponentByID<SilverSubDataFlowImage>("3de8bfe0-d39a-4f16-aafd-d008f12d960a");
                silverFormFieldSecondForm.SetFocus();
                silverFormFieldSecondForm.Text = "F"; //subdialog button hotkey
                silverButton = runFlowPage.GetComponentByID<SilverButton>("ff7aaf1e-a9b4-47e3-a980-c4fca9bb7625");
                FrameworkUnitTestAssertion.Assert(silverButton.IsLoaded, "Unable to trigger Silver SubDialog Image Button from textbox. Unable to find cancel button on the subdialog form.");
                silverButton.Click();

                // Same sequence for the subdialog image variant's return, followed by the link
                // variant on key "G".
                runFlowPage.WaitForFormSubmit();
                SilverSubDataFlowLink subDataFlowLink = runFlowPage.GetComponentByID<SilverSubDataFlowLink>("9d63741a-5de8-4863-ba69-e766fdacc047");
                silverFormFieldSecondForm.SetFocus();
                silverFormFieldSecondForm.Text = "G"; //subdialog button hotkey
                silverButton = runFlowPage.GetComponentByID<SilverButton>("ff7aaf1e-a9b4-47e3-a980-c4fca9bb7625");
                FrameworkUnitTestAssertion.Assert(silverButton.IsLoaded, "Unable to trigger Silver SubDialog Link Button from textbox. Unable to find cancel button on the subdialog form.");
                silverButton.Click();
                // After the third subdialog closes, the second form must be active again for the
                // form-level shortcut that follows.
                runFlowPage.WaitForFormSubmit();

                //Form Level Shortcut Key
                //PreviousButton
                SilverPreviousButton previousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("b4b1ec08-a1ac-4e5a-a19b-65c9c8bf7966");
                // Key "A" on the second form should trigger the Previous button and bring back the
                // first form.
                silverFormFieldSecondForm.SetFocus();
                silverFormFieldSecondForm.Text = "A"; // shortcut for Previous Button on Second form >> Go to .. First Form
                runFlowPage.WaitForFormSubmit();
                // This label exists only on the first form, so finding it confirms the return.
                SilverLabel firstFormLabel = runFlowPage.GetComponentByID<SilverLabel>("90c23a4f-fbf4-4ce8-bf0d-6c8e6c674b79");
                FrameworkUnitTestAssertion.Assert(firstFormLabel.IsLoaded, "Unable to trigger Previous Button from textbox. Unable to find First Form label on the first form.");

                // Starting state for the enable check: the image button is expected to be disabled
                // until the check box is set.
                SilverCheckBox checkBox = runFlowPage.GetComponentByID<SilverCheckBox>("dd23e802-c02b-4e36-9220-176662be6dd6");
                SilverImageButton imageButton = runFlowPage.GetComponentByID<SilverImageButton>("3ec60697-8dc9-458b-987b-c847aab85326");
                FrameworkUnitTestAssertion.Assert(imageButton.IsDisabled(), "'Image Button' is enabled when InitiallyEnabled is set to false and visibility rule also state as false.");

                // Key "2" is the disabled image button's hotkey; after the wait, the second form
                // must not be showing, because a disabled button should not fire.
                silverFormField = runFlowPage.GetComponentByID<SilverTextBox>("13d49afb-d2e1-488e-9fd6-fa905a42df67");
                silverFormField.SetFocus();
                silverFormField.Text = "2"; // shortcut for Image button present on first form >> Go to .. Second form

                runFlowPage.WaitForFormSubmit();
                FrameworkUnitTestAssertion.Assert(!secondFormLabel.IsLoaded, "Hotkey triggers Disabled Image button.It should not triggered displayed control");
                // Setting the check box should enable the image button within five seconds, and
                // then the same key "2" is expected to navigate.
                checkBox.Value = true;
                FrameworkUnitTestAssertion.Assert(imageButton.IsEnabledWithWait(TimeSpan.FromSeconds(5)), "'Image Button' is expected to get enable when setting checkbox value as true.");

                silverFormField.SetFocus();
                silverFormField.Text = "2"; // shortcut for Image button present on first form >> Go to .. Second form
                runFlowPage.WaitForFormSubmit();
                // The label is fetched again after the navigation instead of reusing the object
                // from before.
                secondFormLabel = runFlowPage.GetComponentByID<SilverLabel>("6c65d3bd-086a-4ce2-b23f-0626d93a443e");
                FrameworkUnitTestAssertion.Assert(secondFormLabel.IsLoaded, "Unable to trigger Silver Image Button from textbox. Unable to find Second Form label on the second form.");

                // Key "B" should fire the image previous button on the second form and return to
                // the first.
                SilverImagePreviousButton imagePreviousButton = runFlowPage.GetComponentByID<SilverImagePreviousButton>("92e26545-060b-49ed-93b8-881ba0039acb");
                silverFormField = runFlowPage.GetComponentByID<SilverTextBox>("13d49afb-d2e1-488e-9fd6-fa905a42df67");
                silverFormField.SetFocus();
                silverFormField.Text = "B"; // shortcut key for Previous Button on Second form >> Go to .. First Form
                runFlowPage.WaitForFormSubmit();
                firstFormLabel = runFlowPage.GetComponentByID<SilverLabel>("90c23a4f-fbf4-4ce8-bf0d-6c8e6c674b79");
                FrameworkUnitTestAssertion.Assert(firstFormLabel.IsLoaded, "Unable to trigger Previous Image Button from textbox. Unable to find First Form label on the first form.");

                // Starting state for the visibility check: the link button is expected to be
                // hidden until the check box is set.
                checkBox = runFlowPage.GetComponentByID<SilverCheckBox>("dd23e802-c02b-4e36-9220-176662be6dd6");
                SilverHyperlinkButton linkButton = runFlowPage.GetComponentByID<SilverHyperlinkButton>("7355e416-907e-4217-98b3-5a45a1cfbbc0");
                FrameworkUnitTestAssertion.Assert(linkButton.IsHiddenWithWait(), "'Link Button' is visible when Initially Visible is set to false and visibility rule also state as false.");

                silverFormField = runFlowPage.GetComponentByID<SilverTextBox>("13d49afb-d2e1-488e-9fd6-fa905a42df67");
                silverFormField.SetFocus();
                // Key "4" is the link button's hotkey; the assertion that follows expects the
                // second form to load even though the button is hidden.
                silverFormField.Text = "4"; // shortcut for Link button present on first form >> Go to .. Second form
                runFlowPage.WaitForFormSubmit();
                FrameworkUnitTestAssertion.Assert(secondFormLabel.IsLoaded, "Second form not loaded. Hot keys does not trigger the hidden link button.");
                previousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("b4b1ec08-a1ac-4e5a-a19b-65c9c8bf7966");
                // Here the Previous button is clicked directly rather than through a hotkey, so
                // the visibility check starts again from the first form.
                previousButton.Click();
                runFlowPage.WaitForFormSubmit();
                firstFormLabel = runFlowPage.GetComponentByID<SilverLabel>("90c23a4f-fbf4-4ce8-bf0d-6c8e6c674b79");
                FrameworkUnitTestAssertion.Assert(firstFormLabel.IsLoaded, "Previous button not working as clicking on it does not brings back on the first form from second form");

                // With the check box set, the link button should become visible within five
                // seconds, and key "4" again should reach the second form.
                checkBox = runFlowPage.GetComponentByID<SilverCheckBox>("dd23e802-c02b-4e36-9220-176662be6dd6");
                checkBox.Value = true;
                linkButton = runFlowPage.GetComponentByID<SilverHyperlinkButton>("7355e416-907e-4217-98b3-5a45a1cfbbc0");
                FrameworkUnitTestAssertion.Assert(linkButton.IsVisibleWithWait(TimeSpan.FromSeconds(5)), "'Link Button' is expected to get visible when setting checkbox value as true.");

                silverFormField = runFlowPage.GetComponentByID<SilverTextBox>("13d49afb-d2e1-488e-9fd6-fa905a42df67");
                silverFormField.SetFocus();
                silverFormField.Text = "4"; // shortcut for Link button present on first form >> Go to .. Second form

                runFlowPage.WaitForFormSubmit();
                secondFormLabel = runFlowPage.GetComponentByID<SilverLabel>("6c65d3bd-086a-4ce2-b23f-0626d93a443e");
                FrameworkUnitTestAssertion.Assert(secondFormLabel.IsLoaded, "Unable to trigger Silver Link Button from textbox. Unable to find Second Form label on the second form.");

                // Key "C" should fire the link previous button and return to the first form.
                SilverHyperLinkPreviousButton linkPreviousButton = runFlowPage.GetComponentByID<SilverHyperLinkPreviousButton>("89ad2508-b8f5-4d00-b665-8d40206eb746");
                silverFormField = runFlowPage.GetComponentByID<SilverTextBox>("13d49afb-d2e1-488e-9fd6-fa905a42df67");
                silverFormField.SetFocus();
                silverFormField.Text = "C"; // shortcut key for Link Button on Second form >> Go to .. First Form

                runFlowPage.WaitForFormSubmit();
                firstFormLabel = runFlowPage.GetComponentByID<SilverLabel>("90c23a4f-fbf4-4ce8-bf0d-6c8e6c674b79");
                FrameworkUnitTestAssertion.Assert(firstFormLabel.IsLoaded, "Unable to trigger Previous Link Button from textbox. Unable to find First Form label on the first form.");

                // Key "3" opens the dropdown button; picking the "Navigate To Third Form" outcome
                // should submit to the third form.
                SilverDropDownButton dropdownButton = runFlowPage.GetComponentByID<SilverDropDownButton>("9aefd2ae-aafa-424d-b334-ea37a36684e1");
                silverFormField = runFlowPage.GetComponentByID<SilverTextBox>("13d49afb-d2e1-488e-9fd6-fa905a42df67");
                silverFormField.SetFocus();
                silverFormField.Text = "3";
                dropdownButton.SelectOutcomeFromList("Navigate To Third Form");

                runFlowPage.WaitForFormSubmit();
                SilverLabel thirdFormLabel = runFlowPage.GetComponentByID<SilverLabel>("b7aee751-4998-49db-82bf-7db122b7d792");
                FrameworkUnitTestAssertion.Assert(thirdFormLabel.IsLoaded, "Unable to trigger Drop Down Button from textbox. Unable to find Third Form label on the third form.");

                // The third form's text box has its own identifier, and every remaining hotkey in
                // this test is typed into it.
                SilverTextBox silverFormField3 = runFlowPage.GetComponentByID<SilverTextBox>("32b09971-79f9-4cba-b6cf-44f0a80a1dbf");
                FrameworkUnitTestAssertion.Assert(silverFormField3.IsLoaded, "Unable to find textbox on the third form.");
                SilverDynamicDataGrid dataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("60d4cdb7-91da-4caa-b0ba-c64790d51ff6");
                SilverDynamicDataGridAddButton dataGridAddButton = runFlowPage.GetComponentByID<SilverDynamicDataGridAddButton>("d6bfb4fe-689c-4794-b2d5-c0cbae9a58c3");
                SilverDynamicDataGridRemoveButton dataGridRemoveButton = runFlowPage.GetComponentByID<SilverDynamicDataGridRemoveButton>("497f0f0a-f501-4e04-9c62-8768a69aa924");

                // The grid must start with two rows, because the counts asserted below (3, then 2,
                // then 1) are built on that start.
                FrameworkUnitTestAssertion.Assert(dataGrid.TotalRowCount() == 2, $"Inline Edit: Data grid row count does not match at the form load. Expected: '2' but getting: '{dataGrid.TotalRowCount()}'");

                //Data Grid Add button shortkey is '1'
                silverFormField3.SetFocus();
                // Key "1" is the grid add button's hotkey, so the row count should go from 2 to 3
                // within four seconds.
                silverFormField3.Text = "1";
                FrameworkUnitTestAssertion.Assert(dataGrid.TotalRowCountWithWait(3, TimeSpan.FromSeconds(4)), $"Unable to trigger Data Grid Add Button from textbox via shortcut key. Total row count does not match, expected: '3' but getting: '{dataGrid.TotalRowCount()}'");

                //Post Loop Back Button Hotkey is '5'
                SilverLoopBackButton loopbackButton = runFlowPage.GetComponentByID<SilverLoopBackButton>("03e03581-c5ce-4451-87ff-fa9fc089ec8e");
                // The text box is looked up again before typing, and AppendText adds "5" after the
                // existing text rather than replacing it.
                silverFormField3 = runFlowPage.GetComponentByID<SilverTextBox>("32b09971-79f9-4cba-b6cf-44f0a80a1dbf");
                silverFormField3.SetFocus();
                silverFormField3.AppendText("5");
                // Key "5" fires the post loop back button, which submits and reloads the third
                // form; the label, grid and text box are all fetched again afterwards.
                runFlowPage.WaitForFormSubmit();
                thirdFormLabel = runFlowPage.GetComponentByID<SilverLabel>("b7aee751-4998-49db-82bf-7db122b7d792");
                dataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("60d4cdb7-91da-4caa-b0ba-c64790d51ff6");
                silverFormField3 = runFlowPage.GetComponentByID<SilverTextBox>("32b09971-79f9-4cba-b6cf-44f0a80a1dbf");
                // After the loop back, the grid is expected to show two rows again instead of the
                // three from before.
                FrameworkUnitTestAssertion.Assert(dataGrid.TotalRowCountWithWait(2, TimeSpan.FromSeconds(4)), $"Unable to trigger Silver Post Loop Back Button from textbox via shortcut key. Total row count on the grid does not match, expected: '2' but getting: '{dataGrid.TotalRowCount()}'");

                //Data Grid Remove Button Hotkey is '2'
                dataGrid.SelectRow(1);
                // SetFocus returns the text box, so the Text setter can be chained. The remove
                // hotkey "2" acts on the row selected just above, taking the count from 2 to 1.
                silverFormField3.SetFocus().Text = "2";
                FrameworkUnitTestAssertion.Assert(dataGrid.TotalRowCountWithWait(1, TimeSpan.FromSeconds(4)), $"Unable to trigger Data Grid Remove Button from textbox via shortcut key. Total row count does not match, expected: '1' but getting: '{dataGrid.TotalRowCount()}'");

                #region DataRepeate Tests

                // The data repeater checks on the same form: it starts with one item, key "3"
                // should add one (to 2), and key "4" should remove one (back to 1).
                DataRepeater dataRepeater = runFlowPage.GetComponentByID<DataRepeater>("36c74f51-5dea-4c33-9f8b-31fc510be51e");
                DataRepeaterAddButton dataRepeaterAddButton = runFlowPage.GetComponentByID<DataRepeaterAddButton>("27079913-3a6b-4fea-ac06-68e649febee2");
                DataRepeaterRemoveButton dataRepeaterRemoveButton = runFlowPage.GetComponentByID<DataRepeaterRemoveButton>("2800f4f6-3b3c-4d18-9b86-b44c34a46b4d");

                // The single starting item is the precondition for the counts of 2 and 1 awaited
                // below.
                FrameworkUnitTestAssertion.Assert(dataRepeater.GetAllItems().Count() == 1, $"Data Repeater should have one item/row on form load");

                //Data repeater Add Button Hotkey '3'
                silverFormField3.SetFocus();
                silverFormField3.Text = "3";
                FrameworkUnitTestAssertion.Assert(dataRepeater.GetAllItemsWithWait(2, TimeSpan.FromSeconds(4)), $"Unable to trigger Data Repeater Add Button from textbox via shortcut key. Total item count does not match, expected: '2' but getting: '{dataRepeater.GetAllItems().Count()}'");

                //Data repeater remove button hotkey is '4'
                silverFormField3.SetFocus().Text = "4";
                // Each count check polls for up to four seconds, and the failure message reads the
                // count again at the moment of failure.
                FrameworkUnitTestAssertion.Assert(dataRepeater.GetAllItemsWithWait(1, TimeSpan.FromSeconds(4)), $"Unable to trigger Data Repeater Remove Button from textbox via shortcut key. Total item count does not match, expected: '1' but getting: '{dataRepeater.GetAllItems().Count()}'");

                #endregion DataRepeate Tests
            });
        }

        /// <summary>
        /// Uses a separate flow whose triggers belong to the form; the keys are typed into
        /// different controls on the one form.
        /// </summary>
        [Test]
        public void FormLevelKeyTriggerTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Every control this test uses is looked up on the form's first load; there is no
                // navigation, so no second lookup is needed.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "320ba0ab-5837-11e8-9e7d-902b34b80ee3");

                SilverNumberBox number = runFlowPage.GetComponentByID<SilverNumberBox>("4cf5db8b-ac69-4310-88e0-4eab8951129e");
                SilverDatePicker datePicker = runFlowPage.GetComponentByID<SilverDatePicker>("c73a97b4-7256-4f3f-aa55-f0662dafc947");
                SilverTextBox textbox = runFlowPage.GetComponentByID<SilverTextBox>("a0d4453a-b017-447f-bb3e-dfdd37e481e3");
                SilverList list = runFlowPage.GetComponentByID<SilverList>("67e8f09b-c6c2-45fc-a638-62cfd7001382");
                SilverTextArea textArea = runFlowPage.GetComponentByID<SilverTextArea>("8ac51c1b-6b20-4bbb-b869-2b0a153879f2");
                SilverEventButton eventButton = runFlowPage.GetComponentByID<SilverEventButton>("a54769ac-a900-41d4-ac17-5cec244800bb");

                SilverButton button = runFlowPage.GetComponentByID<SilverButton>("9a8728d0-3a52-4984-9e5e-31012c0149ae");
                // The chosen date is both entered in the picker and used to build the text the
                // text box is expected to show.
                DateTime dateTime = new DateTime(2017, 09, 26);

                //SelectedValueChanged Key Trigger

                datePicker.DateControl.OpenCalendarAndSelectDate(dateTime, true);
                // Enter after choosing the date is expected to fire the selected-value-changed
                // trigger, which copies the date into the text box.
                datePicker.AppendText(Keys.Enter);

                // The expected text comes from DateTime.ToString(), so it follows the current
                // culture's date format.
                textbox.AssertUntilTextMatch(dateTime.ToString(), "Date value does not matched.");

                //Field Validation Key Trigger

                number.SetFocus();
                // Typing "v" into the number box is expected to run the field validation trigger,
                // which flags the text box with the given message.
                number.AppendText("v");
                FrameworkUnitTestAssertion.Assert(textbox.HasValidationWithMessage("Text value should be System"), "Validation does not appear on textbox.");
                textbox.Text = "System";
                // The test expects the message to stay after "System" is set, because validation
                // runs again only when the "v" trigger fires once more.
                FrameworkUnitTestAssertion.Assert(textbox.HasValidationWithMessage("Text value should be System"), "Validation does not appear on textbox.");
                number.SetFocus();
                number.AppendText("v");
                // After the second "v", the validation should clear, since the text box now holds
                // the required value.
                FrameworkUnitTestAssertion.Assert(textbox.WaitUntilAllValidationsGone(), "Fail: Fatal validation still visible on textbox even we set valid value to textbox.");

                //Validation Triggered True Key

                number.AppendText("G");
                // Key "G" is expected to move focus to the text area, so the check is whether the
                // text area is the active element.
                FrameworkUnitTestAssertion.Assert(textArea.IsActive(), "Fail: Textarea does not get focus after hitting 'v' from keyboard.");


                //After Submit Key Trigger

                textArea.AppendText("D");
                // Key "D" typed into the text area fires the after-submit trigger; the list must
                // then contain these five entries, one of which appears twice.
                string[] expectedItems = new string[] { "Anna", "Ben", "Clara", "Dylan", "Clara" };
                FrameworkUnitTestAssertion.Assert(list.IsInList(expectedItems), "Fail: SilverList is not populated correctly");
            });
        }

        #endregion Tests
    }
}
