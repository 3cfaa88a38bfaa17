/*
 * Drives a radio button list control in a browser through Selenium, with one NUnit test per area:
 * data binding and data flows, visibility and enable rules, validation, key triggers and outcome
 * rules, display styling, option overrides with data mapping, and items that hold HTML markup.
 * Each test passes a lambda to WebTestRunner.RunTest, which supplies the driver. Inside, a
 * RunFlowPage opens a flow by its id and GetComponentByID wraps each control on the rendered form.
 * Steps alternate between changing a control and asserting on it or on another control, so their
 * order matters: later checks rely on selections, counters and navigation done earlier in the same
 * lambda. After any step that moves to another form, controls are looked up again before use.
 */
using System;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using System.Collections.Generic;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Utilities;
using System.Linq;
using static JaltaTec.UnitTests.Web.PageModels.Controls.SimpleListControl;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    /// <summary>
    /// Tags the fixture with category names through FrameworkUnitTestCategory. The tests share no
    /// fields, so each one depends only on the flow it opens and the state it builds inside its own
    /// lambda.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form List Controls")]
    [TestFixture]
    public class SilverRadioButtonListTest 
    {
        /// <summary>
        /// NUnit runs a TestFixtureSetUp method once, before the first test in the fixture, so this
        /// configuration check happens a single time rather than once per test.
        /// </summary>
        [TestFixtureSetUp]        
        public void Init()
        {
            // If this call throws, NUnit marks every test in the fixture as failed before any of
            // them runs.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Checks how items and default selections reach the lists from static input, flow values,
        /// a startup data flow and collections, and then how the chosen selections are mapped
        /// onward on submit.
        /// </summary>
        [Test]
        public void DataTest()
        {
            // The lambda receives the driver from WebTestRunner. Every page object below is built
            // on that driver, so all lookups see the same browser state.
            WebTestRunner.RunTest(driver =>
            {
                // Opens the flow with this id. The five lists below are looked up on its first
                // form, and each is fed by a different data source, as their assertion messages
                // describe.
                RunFlowPage page = new RunFlowPage(driver, "8101b3ee-9ea1-11e7-9bec-902b34ce825b");               
                SilverRadioButtonList staticItemList = page.GetComponentByID<SilverRadioButtonList>("c6cb3686-4b1c-4fcb-893b-dbc4fd0a1783");
                SilverRadioButtonList fromFlowList = page.GetComponentByID<SilverRadioButtonList>("1649be30-6355-4bc0-8a40-1a056e386a08");
                SilverRadioButtonList autoRunList = page.GetComponentByID<SilverRadioButtonList>("a20b17a2-d274-4d42-8e70-c7a6bd952c10");
                SilverRadioButtonList collectionList = page.GetComponentByID<SilverRadioButtonList>("53355f11-1d0c-47a5-9a64-4eaf0cce9828");
                SilverRadioButtonList collectionListWithABinding = page.GetComponentByID<SilverRadioButtonList>("945af285-980e-4652-b012-14a9a3bdf3ef");

                #region "Properties Validation"

                // Uses plain string equality against the shared constant, so a change to either
                // the flow's help text or WebTestConstants.HelpMessage breaks this check.
                FrameworkUnitTestAssertion.Assert(staticItemList.HelpMessage == WebTestConstants.HelpMessage,
                    "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + staticItemList.HelpMessage + "'");

                // The same expectedItems variable is reassigned before each HasItems call below.
                // Each failure message joins whatever array the variable holds at that moment.
                string[] expectedItems = new string[] { "Mumbai", "Delhi", "Pune", "Kanpur", "Kolkata" };
                FrameworkUnitTestAssertion.Assert(staticItemList.HasItems(expectedItems),
                    "Provided static values for 'Cities' list is not populated correctly, actual:" + string.Join(",", staticItemList.Items) + ", expected:$" + string.Join(",", expectedItems));

                expectedItems = new string[] { "India", "Pakistan", "Sri Lanka", "Bangladesh" };
                FrameworkUnitTestAssertion.Assert(fromFlowList.HasItems(expectedItems),
                    "Provided input from flow data for value type 'Countries' list is not populated correctly, actual:" + string.Join(", ", fromFlowList.Items) + ", expected:$" + string.Join(", ", expectedItems));

                // The items of this list come from a data flow that runs at startup, so no
                // interaction is needed before they are read.
                expectedItems = new string[] { "admin@sample.example", "designer@sample.example", "user@sample.example" };
                FrameworkUnitTestAssertion.Assert(autoRunList.HasItems(expectedItems),
                    "Data flow at start up is not executed. Accounts list is not populated correctly, actual:" + string.Join(", ", autoRunList.Items) + ", expected:$" + string.Join(", ", expectedItems));

                // Focus is checked here, before anything is clicked or selected, because any later
                // interaction could move focus away from this list.
                FrameworkUnitTestAssertion.Assert(autoRunList.IsActive(), "RadioButtonList with tab index 1 does not get focus on form load when data populate via data flow at startup");

                expectedItems = new string[] { "David", "Adam", "Steve", "Cummins" };
                FrameworkUnitTestAssertion.Assert(collectionList.HasItems(expectedItems),
                    "Provided input from flow data for complex type 'Persons' list is not populated correctly, actual:" + string.Join(", ", collectionList.Items) + ", expected:$" + string.Join(", ", expectedItems));

                // The expected array names one person twice, so this list is expected to include
                // that repeated value from the bound collection.
                expectedItems = new string[] { "Nora", "Owen", "Pia", "Quinn", "Pia" };
                FrameworkUnitTestAssertion.Assert(collectionListWithABinding.HasItems(expectedItems),
                    "Auto Run data flow not working. 'PersonInfo' first name list is not populated correctly, actual:" + string.Join(", ", collectionListWithABinding.Items) + ", expected:$" + string.Join(", ", expectedItems));

                // Default selections are checked before any selection changes. Later steps
                // overwrite the city and country selections before the submit.
                string expectedSelectedItem = "Kolkata";
                FrameworkUnitTestAssertion.Assert(staticItemList.HasSelectedItem(expectedSelectedItem),
                    "Default Item property not working correctly. Invalid selected city, expected: " + expectedSelectedItem + " actual: " + staticItemList.SelectedItem);

                expectedSelectedItem = "India";
                FrameworkUnitTestAssertion.Assert(fromFlowList.HasSelectedItem(expectedSelectedItem),
                    "Invalid selected country, expected: " + expectedSelectedItem + " actual: " + fromFlowList.SelectedItem);

                expectedSelectedItem = "David";
                FrameworkUnitTestAssertion.Assert(collectionList.HasSelectedItem(expectedSelectedItem),
                    "Invalid selected person, expected: " + expectedSelectedItem + " actual: " + collectionList.SelectedItem);

                // The textbox is fetched before the selection change so it can be read right
                // afterwards. It is expected to mirror the person chosen in collectionList.
                SilverTextBox textBox = page.GetComponentByID<SilverTextBox>("e85c25f6-c8a4-4498-bbf5-e356b9c80338");
                collectionList.SelectedItem = "Steve";
                FrameworkUnitTestAssertion.Assert(collectionList.HasSelectedItem("Steve"),
                     "Invalid selected person, expected: Steve actual: " + collectionList.SelectedItem);

                // The expected text is the value just selected in collectionList. The failure
                // message reads textBox.Text when this line builds its arguments, which is before
                // the match is attempted.
                textBox.AssertUntilTextMatch("Steve", "Seleted person textbox is populated correctly, expected: Steve actual: " + textBox.Text);

                // Clicking this event button is expected to select the last of the three account
                // items in autoRunList.
                SilverEventButton selectAccountButton = page.GetComponentByID<SilverEventButton>("7e601c2b-f4d8-4898-beaa-e4fa8e96905e");
                selectAccountButton.Click();
                FrameworkUnitTestAssertion.Assert(autoRunList.HasSelectedItem("user@sample.example"),
                    "Invalid selected account, expected: user@sample.example actual: " + autoRunList.SelectedItem);

                // The number box counts runs of the data flow tied to sender. ValueAsInt is read
                // after each change so the test can tell a run from a skipped one.
                SilverNumberBox dataflowCounter = page.GetComponentByID<SilverNumberBox>("4b424d0a-b3b5-4d29-a284-56230e86d5af");
                SilverRadioButtonList sender = page.GetComponentByID<SilverRadioButtonList>("e1d71a29-70d9-47df-b869-78b1b24eefca");
                SilverRadioButtonList receiver = page.GetComponentByID<SilverRadioButtonList>("bd7ca1f6-0971-4442-b3b6-e673e6953fe8");

                // This is the state left by the startup flow: sender and receiver show the same
                // capital and the counter is 1. Every count below builds on this baseline.
                FrameworkUnitTestAssertion.Assert(sender.HasSelectedItem("Moscow"), "Fail: Capital List (Sender) is expected to have 'Moscow' selected from data flow which ran at start-up");
                FrameworkUnitTestAssertion.Assert(receiver.HasSelectedItem("Moscow"),
                    "Fail: Capital List (Receiver) is expected to have 'Moscow' selected from data flow which ran on value change on 'Capital List (Sender)'");
                FrameworkUnitTestAssertion.Assert(dataflowCounter.ValueAsInt == 1,
                    "Fail: 'Data Flow runs counter' expected to have 1 count, Data flow ran 1st time as changed value is not same as previous value");
                
                // Counter trace: index 2 gives New York and a count of 2. Index 0 keeps New York
                // and a count of 2. Selecting by text gives Moscow and 3. Index 0 gives New York
                // and 4. Index 2 keeps New York and 4.
                sender.SelectItemByIndex(2);
                FrameworkUnitTestAssertion.Assert(receiver.HasSelectedItem("New York"),
                    "Fail: Capital List (Receiver) is expected to have 'New York' selected from data flow which ran on value change on 'Capital List (Sender)'");
                FrameworkUnitTestAssertion.Assert(dataflowCounter.ValueAsInt == 2,
                    "Fail: 'Data Flow runs counter' expected to have 2 count Data flow ran 2nd time as changed value is not same as previous value");

                // The count stays at 2 because the test expects index 0 to yield the same value as
                // index 2, and an unchanged value does not run the flow again.
                sender.SelectItemByIndex(0);
                FrameworkUnitTestAssertion.Assert(receiver.HasSelectedItem("New York"),
                    "Fail: Capital List (Receiver) is expected to have 'New York' selected from data flow which ran on value change on 'Capital List (Sender)'");
                FrameworkUnitTestAssertion.Assert(dataflowCounter.ValueAsInt == 2,
                    "Fail: 'Data Flow runs counter' expected to have 2 count Data flow did not ran 3rd time as changed value is same as previous value");

                // Selecting by text puts the startup capital back, so the next index change counts
                // as a real change again.
                sender.SelectedItem = "Moscow";
                FrameworkUnitTestAssertion.Assert(receiver.HasSelectedItem("Moscow"),
                    "Fail: Capital List (Receiver) is expected to have 'Moscow' selected from data flow which ran on value change on 'Capital List (Sender)'");
                FrameworkUnitTestAssertion.Assert(dataflowCounter.ValueAsInt == 3,
                    "Fail: 'Data Flow runs counter' expected to have 3 count Data flow ran 3rd time as changed value is not same as previous value");

                // The count rises from 3 to 4 because the value now differs from the one selected
                // just before.
                sender.SelectItemByIndex(0);
                FrameworkUnitTestAssertion.Assert( receiver.HasSelectedItem("New York"),
                    "Fail: Capital List (Receiver) is expected to have 'New York' selected from data flow which ran on value change on 'Capital List (Sender)'");
                FrameworkUnitTestAssertion.Assert(dataflowCounter.ValueAsInt == 4,
                    "Fail: 'Data Flow runs counter' expected to have 4 count Data flow ran 4th time as changed value is not same as previous value");

                // This is the last no-change case, the same pair as earlier in reverse order, so
                // the counter stays at 4.
                sender.SelectItemByIndex(2);
                FrameworkUnitTestAssertion.Assert(receiver.HasSelectedItem("New York"),
                    "Fail: Capital List (Receiver) is expected to have 'New York' selected from data flow which ran on value change on 'Capital List (Sender)'");
                FrameworkUnitTestAssertion.Assert(dataflowCounter.ValueAsInt == 4,
                    "Fail: 'Data Flow runs counter' expected to have 4 count Data flow did not ran 5th time as changed value is same as previous value");
                
                // These selections replace the defaults checked above, so the values seen after
                // submit show that the current selections are mapped, not the initial ones.
                staticItemList.SelectedItem = "Mumbai";
                fromFlowList.SelectedItem = "Bangladesh";

                // After the submit and WaitForFormSubmit, every control read belongs to the form
                // shown next. None of the earlier list objects is used again.
                SilverButton submitButton = page.GetComponentByID<SilverButton>("46f4fdf3-541e-4abd-8320-0c5473d6fb32");
                submitButton.Click();
                page.WaitForFormSubmit();

                // These textboxes on the next form receive the values mapped from the previous
                // form's lists on submit.
                SilverTextBox countryTextBox = page.GetComponentByID<SilverTextBox>("10dca4e2-4aea-444a-926a-7acd7938e78c");
                SilverTextBox cityTextbox = page.GetComponentByID<SilverTextBox>("67e0aae9-c5fd-4548-862f-04463fd5c88e");
                SilverTextBox accountTextbox = page.GetComponentByID<SilverTextBox>("ac134719-0f81-44ec-9e23-f76cde367b11");
                SilverTextBox personTextbox = page.GetComponentByID<SilverTextBox>("5c53c0ed-fb65-43a0-b07e-802a2aa1781e");
                SilverButton noData = page.GetComponentByID<SilverButton>("e7bbda21-85d7-4abc-8d4a-54bcc84bd3fc");
                SilverRadioButtonList testColorList = page.GetComponentByID<SilverRadioButtonList>("4a0a55e7-8fef-4ada-86d9-c769c0de2613");
                SilverTextBox colorTextbox = page.GetComponentByID<SilverTextBox>("a15f2c58-5724-49ce-8c28-f15fedfeefc8");
                SilverEventButton setNullButton = page.GetComponentByID<SilverEventButton>("13df2894-74fe-40a0-a9e6-3bf2f1529152");

                // countryTextBox is expected to hold the city chosen in staticItemList, and
                // cityTextbox the country chosen in fromFlowList.
                FrameworkUnitTestAssertion.Assert(countryTextBox.Text == "Mumbai", "Invalid country value mapped, expected: Mumbai actual: " + countryTextBox.Text);
                FrameworkUnitTestAssertion.Assert(cityTextbox.Text == "Bangladesh", "Invalid city value mapped, expected: Bangladesh actual: " + cityTextbox.Text);
                FrameworkUnitTestAssertion.Assert(accountTextbox.Text == "user@sample.example", "Invalid account value mapped, expected: user@sample.example actual: " + accountTextbox.Text);
                FrameworkUnitTestAssertion.Assert(personTextbox.Text == "Steve", "Invalid account value mapped, expected: Steve actual: " + personTextbox.Text);

                // The colour list runs a data flow on value change that copies its selection into
                // colorTextbox. Both AssertUntilTextMatch calls pass a ten-second TimeSpan.
                testColorList.SelectedItem = "A";
                FrameworkUnitTestAssertion.Assert(testColorList.HasSelectedItem("A"), "Radio Item as 'A' is not selected when clicked on it. Expected selected item: 'A' and Actual selected item: '" + testColorList.SelectedItem + "'");
                colorTextbox.AssertUntilTextMatch("A", "Data flow does not get triggered by radio list value change event. Textbox is expected to have selected radio list value", TimeSpan.FromSeconds(10));
                // This button's flow sets the list value to null. The textbox is then expected to
                // show an empty string.
                setNullButton.Click();
                colorTextbox.AssertUntilTextMatch("", "Destination control 'Textbox' does not get updated as null when source control 'RadioList' is set to null via data flow.", TimeSpan.FromSeconds(10));
                // HasSelectedItem(null) stands for "no item selected", so the list must have lost
                // its earlier selection.
                FrameworkUnitTestAssertion.Assert(testColorList.HasSelectedItem(null), "Fail: Unable to set value as null via data flow, selected radio item is cleared and set to null. Expected no value to be selected but actual selected value is: '" + testColorList.SelectedItem + "'.");
                #endregion
            });
        }

        /// <summary>
        /// Checks visibility and enable rules driven by static input, flow values and the heading
        /// textbox, then a button shown or hidden by one list and a button enabled by another.
        /// </summary>
        [Test]
        public void VisiblityTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The four asserts below record the state of each list at load, before any input.
                RunFlowPage page = new RunFlowPage(driver, "c0003f85-9f9c-11e7-9bed-902b34ce825b");

                SilverRadioButtonList staticCitiesList = page.GetComponentByID<SilverRadioButtonList>("37e406c7-91bc-4ffc-9c15-d5462a35fbbe");
                SilverRadioButtonList fromFlowCountriesList = page.GetComponentByID<SilverRadioButtonList>("b6cb87a9-b5d2-4454-8b1c-cb9b0f48b39f");
                SilverRadioButtonList staticCountriesList = page.GetComponentByID<SilverRadioButtonList>("abeb983b-26c5-487a-a94e-5b919e3b7242");
                SilverRadioButtonList fromFlowStateList = page.GetComponentByID<SilverRadioButtonList>("0904f7b1-3d7f-4c42-a233-6911d6aa341f");

                // The two hidden checks call the WithWait variants. The two checks that follow
                // read state directly.
                FrameworkUnitTestAssertion.Assert(staticCitiesList.IsHiddenWithWait(), "Fail: As IsVisble (Static Input) is false, cities list should be hidden but it is visible.");
                FrameworkUnitTestAssertion.Assert(fromFlowCountriesList.IsHiddenWithWait(), "Fail: As IsVisble (From Flow) is false, countries list should be hidden but it is visible.");
                FrameworkUnitTestAssertion.Assert(staticCountriesList.IsDisabled(), "Fail: As IsEnable (Static Input) is false,countries list should be disable but it is enabled.");
                FrameworkUnitTestAssertion.Assert(fromFlowStateList.IsVisible(), "Fail: As IsEnable (From Flow) is false, continents list should be disable but it is enabled.");

                SilverTextBox headingTextbox = page.GetComponentByID<SilverTextBox>("0a27bcf1-d5c7-4c9a-950a-fabd3c66e29b");
                // Each of the four lists is expected to become visible or enabled once the heading
                // textbox holds "admin".
                headingTextbox.Text = "admin";

                FrameworkUnitTestAssertion.Assert(staticCitiesList.IsVisibleWithWait(), "Fail: As textbox value is admin, cities list should be visible but it is not.");
                FrameworkUnitTestAssertion.Assert(fromFlowCountriesList.IsVisibleWithWait(), "Fail: As textbox value is admin, state list should be visible but it is not.");
                FrameworkUnitTestAssertion.Assert(staticCountriesList.IsEnabledWithWait(), "Fail: As textbox value is admin, countries list should be enable but it is not.");
                FrameworkUnitTestAssertion.Assert(fromFlowStateList.IsEnabledWithWait(), "Fail: As textbox value is admin, continents list should be enable but it is not.");

                // This button's visibility depends on the cities list. The test expects it to be
                // hidden at startup.
                SilverButton showHideButton = page.GetComponentByID<SilverButton>("08a7da19-2a88-415c-b2ef-f2a87029a06a");
                FrameworkUnitTestAssertion.Assert(showHideButton.IsHiddenWithWait(), "Show/Hide Button is visible, it should be hidden, visiblity rule at startup fails");

                // Selecting Mumbai shows the button and selecting Pune hides it again, so the rule
                // must be evaluated again on every selection change.
                staticCitiesList.SelectedItem = "Mumbai";
                FrameworkUnitTestAssertion.Assert(showHideButton.IsVisibleWithWait(), "Show/Hide button should be visible when Mumbai is selected");
                staticCitiesList.SelectedItem = "Pune";
                FrameworkUnitTestAssertion.Assert(showHideButton.IsHiddenWithWait(), "Show/Hide button should be hidden when Mumbai is not selected");

                // The disabled case is checked before the enabled one, so both changes of the
                // button's enabled rule are exercised.
                SilverButton enableDisableButton = page.GetComponentByID<SilverButton>("836c08de-05ac-403c-a7ea-cca9f6933573");
                staticCountriesList.SelectedItem = "US";
                FrameworkUnitTestAssertion.Assert(enableDisableButton.IsDisabledWithWait(), "Enable/Disable button should be disable when India is not selected.");

                staticCountriesList.SelectedItem = "India";
                FrameworkUnitTestAssertion.Assert(enableDisableButton.IsEnabledWithWait(), "Enable/Disable button should be enable when India is selected.");

                // A single space is a non-empty text that does not contain "admin", so all four
                // lists are expected to become hidden or disabled again.
                headingTextbox.Text = " ";
                FrameworkUnitTestAssertion.Assert(staticCitiesList.IsHiddenWithWait(), "Cities list should be hidden as textbox does not contain admin.");
                FrameworkUnitTestAssertion.Assert(fromFlowCountriesList.IsHiddenWithWait(), "State list should be hidden as textbox does not contain admin.");
                FrameworkUnitTestAssertion.Assert(staticCountriesList.IsDisabledWithWait(), "Countries list should be disabled as textbox does not contain admin.");
                FrameworkUnitTestAssertion.Assert(fromFlowStateList.IsDisabledWithWait(), "Continents list should be disbaled as textbox does not contain admin.");
            });
        }

        /// <summary>
        /// Covers warning, fatal, flow-driven and cross-control validations on the first form, then
        /// required-field, outcome-rule, form-show and styled validations on the next form.
        /// </summary>
        [Test]
        public void ValidationTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "8277798c-9fae-11e7-9bed-902b34ce825b");
                SilverRadioButtonList stateList = page.GetComponentByID<SilverRadioButtonList>("38f0df53-d727-491c-b01d-1a91af9995fe");

                // Selecting a state other than the one the rule wants raises a warning. The
                // failure message lists every warning read from the control.
                stateList.SelectedItem = "Uttar Pradesh";
                FrameworkUnitTestAssertion.Assert(stateList.HasWarningValidation("Warning - Maharashtra is not selected."), "Control: State List, Fail: Warning validation not working, Expected: Warning - Maharashtra is not selected.,Actual: $" + string.Join(",", stateList.GetAllWarningValidations()));

                stateList.SelectedItem = "Maharashtra";
                // WaitUntilAllValidationsGone returns a bool for the assertion. Selecting the
                // wanted state must clear the warning.
                FrameworkUnitTestAssertion.Assert(stateList.WaitUntilAllValidationsGone(), "Control: State List, Fail: Validation should go away after selection, Expected: No Validations");

                // This list's rule raises a fatal validation rather than a warning, so the
                // fatal-specific methods are used for it.
                SilverRadioButtonList accountList = page.GetComponentByID<SilverRadioButtonList>("214fe256-62e2-4a2a-881f-bf17ff23a9a7");

                accountList.SelectedItem = "designer@sample.example";
                FrameworkUnitTestAssertion.Assert(accountList.HasFatalValidation("Admin account is not selected"), "Control: Accounts List, Fail: Validation rule not working, Expected: Admin account is not seleceted,Actual: $" + string.Join(",", accountList.GetAllFatalValidations()));

                accountList.SelectedItem = "admin@sample.example";
                FrameworkUnitTestAssertion.Assert(accountList.WaitUntilAllValidationsGone(), "Control: Accounts List, Fail: Validation should go away after selection, Expected: No validations");

                SilverRadioButtonList namesList = page.GetComponentByID<SilverRadioButtonList>("b67bd4e1-cd73-4057-a653-d1ef01eb9cab");
                namesList.SelectedItem = "Steve";
                FrameworkUnitTestAssertion.Assert(namesList.HasFatalValidation("David is not selected"), "Control: Names List, Fail: Validation from flow not working, Expected: David is not seleceted, Actual: $" + string.Join(",", namesList.GetAllFatalValidations()));

                namesList.SelectedItem = "David";
                FrameworkUnitTestAssertion.Assert(namesList.WaitUntilAllValidationsGone(), "Control: Names List, Fail: Validation should go away after selection, Expected: No validations");


                // This rule sits on accountList but reads the heading textbox. The admin account
                // is still selected from the step above, so only the textbox-based rule can
                // produce the message.
                SilverTextBox headingTextBox = page.GetComponentByID<SilverTextBox>("c85e1d92-866c-44ec-adb5-59550f3e41e8");
                headingTextBox.Text = "not admin";
                FrameworkUnitTestAssertion.Assert(accountList.HasFatalValidation("Text box should contain admin"), "Control: Accounts List, Fail: Validation is not applied on list, Expected: Text box should contain admin,Actual: $" + string.Join(",", accountList.GetAllFatalValidations()));

                headingTextBox.Text = "admin";
                FrameworkUnitTestAssertion.Assert(accountList.WaitUntilAllValidationsGone(), "Control: Accounts List, Fail: Validation should go away after typing admin in textbox, Expected: No validations");


                // This first click is not followed by WaitForFormSubmit. The list fetched next is
                // read on the same form right after the click.
                SilverButton submitButton = page.GetComponentByID<SilverButton>("230d8fec-faac-4e72-b794-c3f26a8ab61c");
                submitButton.Click();

                // Once the list has a value its validation clears, which the second submit below
                // relies on.
                SilverRadioButtonList ovrriderequiredlist = page.GetComponentByID<SilverRadioButtonList>("665fa18a-0989-445c-a115-442bca6169f8");
                FrameworkUnitTestAssertion.Assert(ovrriderequiredlist.HasValidationWithMessage("Testing Override Required Message"), "Default required Message is not getting override with given required Message " );
                ovrriderequiredlist.SelectedItem = "Testing";
                FrameworkUnitTestAssertion.Assert(ovrriderequiredlist.WaitUntilAllValidationsGone(), "Fail: Fatal validation still visible on radioButtonListWithOverrideRequiredMessage " );

                 // The second submit waits for the next form, and the lists read below belong to
                 // that form.
                 submitButton.Click();
                page.WaitForFormSubmit();

                // The required message checked here uses the label 'selected Cities List', and it
                // is present before this list gets any input.
                SilverRadioButtonList citiesList = page.GetComponentByID<SilverRadioButtonList>("0f6dbd74-a5dc-4e2c-af7c-2c46f70299c6");
                FrameworkUnitTestAssertion.Assert(citiesList.HasFatalValidation("'selected Cities List' must be specified"), "Control: Cities List, Fail: Required validation not working, Expected: 'selected Cities List' must be specified,Actua" + "l: $" + string.Join(",", citiesList.GetAllFatalValidations()));

                citiesList.SelectedItem = "Mumbai";
                FrameworkUnitTestAssertion.Assert(citiesList.WaitUntilAllValidationsGone(), "Control: Cities List, Fail: Validation should go away after selection, Expected: No validations");

                // The outcome-rule list is expected to carry a fatal validation until the wanted
                // animal is selected.
                SilverRadioButtonList animalListWithOutcomRule = page.GetComponentByID<SilverRadioButtonList>("9c6433e8-644a-485b-8d0e-f4b459173430");
                FrameworkUnitTestAssertion.Assert(animalListWithOutcomRule.HasFatalValidation("Lion is not selected"), "Control: Animal List, Fail: Validation rule on process on outcome not working, Expected: Lion is not selected,Actual: " + string.Join(",", animalListWithOutcomRule.GetAllFatalValidations()));
                animalListWithOutcomRule.SelectedItem = "Lion";
                FrameworkUnitTestAssertion.Assert(animalListWithOutcomRule.WaitUntilAllValidationsGone(), "Control: Animal List, Fail: Validation should go away after selection, Expected: No validations");

                // This list's rule runs on form show, so the fatal message is already there before
                // any interaction.
                SilverRadioButtonList continentList = page.GetComponentByID<SilverRadioButtonList>("3dc9a228-a5eb-40d0-ba19-00226bd43e45");
                FrameworkUnitTestAssertion.Assert(continentList.HasFatalValidation("Asia is not selected."), "Control: Continent List, Fail: Validation not run on form show, Expected: Asia is not selected.,Actual: " + string.Join(",", continentList.GetAllFatalValidations()));

                // Expected colours are written as rgba(r, g, b, a) strings, the form these style
                // values are compared in. These four values apply while the fatal validation is
                // shown.
                continentList.AssertLayoutStyle("background-color", "rgba(55, 255, 146, 1)", "Fail: Overridden background color is not applied for fatal validation");
                continentList.AssertLayoutStyle("border-bottom-width","1px", "Fail: Overridden border width applied is not applied for fatal validation");
                continentList.AssertLayoutStyle("border-bottom-color","rgba(56, 24, 80, 1)", "Fail: Overridden border color applied is not applied for fatal validation");
                continentList.AssertLayoutStyle("border-bottom-style","solid", "Fail: Overridden border style applied is not applied for fatal validation");

                continentList.SelectedItem = "Asia";
                FrameworkUnitTestAssertion.Assert(continentList.WaitUntilAllValidationsGone(), "Control: Continent List, Fail: Validation should go away after selection, Expected: No Validations");

                // After validation clears, another set of overrides is expected: background and
                // border colour change, while border width and style stay 1px solid.
                continentList.AssertLayoutStyle("background-color", "rgba(255, 102, 102, 1)", "Fail: Overridden background color when no validation is present");
                continentList.AssertLayoutStyle("border-bottom-width", "1px", "Fail: Overridden border width is not applied when no validation is present");
                continentList.AssertLayoutStyle("border-bottom-color", "rgba(128, 0, 0, 1)", "Fail: Overridden border color is not applied when no validation is present");
                continentList.AssertLayoutStyle("border-bottom-style", "solid", "Fail: Overridden border style is not applied when no validation is present");

                // After the selection passes validation, the list is also expected to show a
                // valid-state message. The failure message joins every valid message found.
                FrameworkUnitTestAssertion.Assert(continentList.HasValidMessage("Valid"), "Control: Continent List, Fail: Valid message tooltip is not working, Expected: Valid,Actual: " + string.Join(",", continentList.GetAllValidMessages()));

            });
        }

        /// <summary>
        /// Uses key triggers on four lists, each bound to a different action, then outcome rules
        /// that submit the form on selection change, with navigation back between them.
        /// </summary>
        [Test]
        public void KeyTriggersAndOutcomeRulesTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // DisplayAttributesTest opens the same flow id, so changes to this flow affect
                // both tests.
                RunFlowPage page = new RunFlowPage(driver, "33ec4630-a2c9-11e7-9bed-902b34ce825b");

                SilverRadioButtonList triggerSource = page.GetComponentByID<SilverRadioButtonList>("f8486220-e707-4bf5-855e-cfdaf803fc99");
                SilverRadioButtonList listForDataflow = page.GetComponentByID<SilverRadioButtonList>("4cf283aa-1b15-419d-b970-9e89aa377464");
                SilverRadioButtonList listForButtonTrigger = page.GetComponentByID<SilverRadioButtonList>("ac54b8ec-bc14-484c-8c61-9b1f2da3283a");
                SilverRadioButtonList nextControlFocus = page.GetComponentByID<SilverRadioButtonList>("9cc2f638-a54a-4b92-8fe0-91b15b6ca100");
                SilverTextBox headingTextbox = page.GetComponentByID<SilverTextBox>("9bd6cb36-12e5-4ca7-9dec-b4bb5522effd");

                //Key trigger 
                triggerSource.SendKey("2");
                // Any fatal validation on the heading textbox counts here, because only the length
                // of GetAllFatalValidations is checked, not its text.
                FrameworkUnitTestAssertion.Assert(headingTextbox.GetAllFatalValidations().Length != 0, "Fail: Key trigger for 'validation rule' not working");

                // Pressing "1" on this list is expected to run a data flow that writes "admin"
                // into the heading textbox.
                listForDataflow.SendKey("1");
                headingTextbox.AssertUntilTextMatch("admin", "Fail: Key trigger for 'data flow' not working");

                // Pressing "3" on this list fires an action that selects Mumbai in
                // listForDataflow, so that other list's selection is the one asserted.
                listForButtonTrigger.SendKey("3");
                FrameworkUnitTestAssertion.Assert(listForDataflow.HasSelectedItem("Mumbai"), "Fail: Key trigger for 'action trigger' not working");

                // Pressing "4" on this list is expected to move focus to the heading textbox.
                nextControlFocus.SendKey("4");
                FrameworkUnitTestAssertion.Assert(headingTextbox.IsActive(), "Fail: Key trigger for 'control to focus' not working");

                //Outcome rule 
                nextControlFocus.SelectedItem = "Lion";
                // The selection fires an outcome rule that submits the form. The wait is needed
                // before the next form's heading can be read.
                page.WaitForFormSubmit();

                SilverTextBox heading = page.GetComponentByID<SilverTextBox>("6c3f1087-5726-4227-a028-8dc047c42f70");
                heading.AssertUntilTextMatch("Lion", "Data not produced correctly when form is submitted via outcome rule, expected: 'Lion', actual: '" + heading.Text + "'");

                // The previous-button leads back to the first form, so after the wait its controls
                // are looked up again.
                SilverPreviousButton backButton = page.GetComponentByID<SilverPreviousButton>("c7d73579-2b67-46b6-8255-47def8f2523d");
                backButton.Click();
                page.WaitForFormSubmit();

                // Fetched again instead of reusing headingTextbox, because navigating back
                // rendered the form anew.
                SilverTextBox headingTextBox = page.GetComponentByID<SilverTextBox>("9bd6cb36-12e5-4ca7-9dec-b4bb5522effd");
                headingTextBox.Text = "admin";
                SilverRadioButtonList citiesList = page.GetComponentByID<SilverRadioButtonList>("51d24e0f-6dd3-4e8a-95a9-ea10496d5357");
                // Selecting a value in this list fires a selection-changed outcome rule that
                // submits the form. The wait comes before reading the next form.
                citiesList.SelectedItem = "India";
                page.WaitForFormSubmit();

                // backButton is fetched again on the current form, because the earlier object
                // belongs to the form shown before this submit.
                SilverTextBox cityTextbox = page.GetComponentByID<SilverTextBox>("28f96327-c65e-4622-9cb0-6520513a831a");
                backButton = page.GetComponentByID<SilverPreviousButton>("c7d73579-2b67-46b6-8255-47def8f2523d");
                FrameworkUnitTestAssertion.Assert(cityTextbox.Text == "India", "Fail:'OutCome Rule Trigger on Selection Changed', Text should be updated to the textbox present on next form, Expected:'India', but getting:'" + cityTextbox.Text + "'");
                backButton.Click();

            });
        }

        /// <summary>
        /// Checks custom CSS classes, label and container styles, horizontal layout, tab order and
        /// arrow-key selection.
        /// </summary>
        [Test]
        public void DisplayAttributesTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Opens the same flow as KeyTriggersAndOutcomeRulesTest, but only its first form
                // is used here.
                RunFlowPage page = new RunFlowPage(driver, "33ec4630-a2c9-11e7-9bed-902b34ce825b");

                SilverTextBox headingTextbox = page.GetComponentByID<SilverTextBox>("9bd6cb36-12e5-4ca7-9dec-b4bb5522effd");
                SilverRadioButtonList birds = page.GetComponentByID<SilverRadioButtonList>("885e6db4-a636-4ea4-a0a2-79ef4ea88f15");
                // Classes are checked at three levels (container, each radio button and each
                // label), so each override is verified separately.
                FrameworkUnitTestAssertion.Assert(birds.ContainerHasClass("containerStyle"),
                    "Container custom css class is not applied, expected:" + "containerStyle");

                FrameworkUnitTestAssertion.Assert(birds.RadioButtonsHasClass("itemStyle"),
                    "Item custom css class is not applied, expected:" + "itemStyle");

                FrameworkUnitTestAssertion.Assert(birds.LabelHasClass("labelStyle"),
                    "Item text custom css class is not applied, expected:" + "labelStyle");

                // AssertLabelStyle and AssertContainerStyle each compare one CSS property against
                // an expected string. Colours are given in rgba form.
                SilverRadioButtonList names = page.GetComponentByID<SilverRadioButtonList>("682f792a-f9e4-4fc2-ab0b-d56f7c5feccb");
                names.AssertLabelStyle("font-size", "15px", "Names List - Font size is not applied correctly");
                names.AssertLabelStyle("color", "rgba(255, 102, 102, 1)", "Names List - Font color is not applied correctly");
                names.AssertLabelStyle("font-style", "italic", "Names List - Font style is not applied correctly");
                names.AssertLabelStyle("text-decoration", "underline", "Names List - Text Decoration is not applied correctly");

                names.AssertContainerStyle("border-width","2px", "Fail: Overridden border width is not applied correctly.");
                names.AssertContainerStyle("border-color","rgba(160, 172, 183, 255)", "Fail: Overridden border color is not applied correctly");
                names.AssertContainerStyle("border-style","solid", "Fail: Overridden border style is not applied correctly");
                // This checks for a class on the container rather than a computed background
                // value.
                FrameworkUnitTestAssertion.Assert(names.ContainerHasClass("Silver-Radio-Button-Style"), "Names List - Background should be transparent.");
                FrameworkUnitTestAssertion.Assert(names.IsHorizontal(), "expected: Names list should be horizontal");
               
                // Focus goes to the heading textbox first, so that the Tab sent next moves to the
                // next tab stop, which is expected to be the birds list.
                headingTextbox.SetFocus();
                // Keys.Tab is Selenium's special character for the Tab key. Passed through Text,
                // it is meant to act as a keystroke rather than literal text.
                headingTextbox.Text = Keys.Tab;
                FrameworkUnitTestAssertion.Assert(birds.IsActive(), "Tabbing does not work, birds List should get foucs.");

                birds.SelectedItem = "Parrot";
                // Parrot is set first so that the arrow keys start from a known item: Down is
                // expected to reach Owl, and Up to return to Parrot.
                birds.SendKey(Keys.Down);
                FrameworkUnitTestAssertion.Assert(birds.SelectedItem == "Owl", "Wrong item selected when down arrow key is pressed, expected - Owl, actual - " + birds.SelectedItem);

                birds.SendKey(Keys.Up);
                FrameworkUnitTestAssertion.Assert(birds.SelectedItem == "Parrot", "Wrong item selected when up arrow key is pressed, expected - Parrot, actual - " + birds.SelectedItem);

            });
        }

        /// <summary>
        /// Compares a list that overrides its options with one that does not, checks mapped
        /// selections after CVSubmitForm, then a submit trigger rule and the rules applied when
        /// navigating back.
        /// </summary>
        [Test]
        public void ComplexTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Flow and control ids here come from WebTestConstants, unlike the literal ids
                // used in the other tests.
                RunFlowPage firstPage = new RunFlowPage(driver, WebTestConstants.FlowId_SilverRadioButtonListTest_Complex);

                SilverRadioButtonList animalsWOverride = firstPage.GetComponentByID<SilverRadioButtonList>(WebTestConstants.SilverRadioButtonListTestIds_Complex.AnimalList);
                SilverRadioButtonList animalsWoOverride = firstPage.GetComponentByID<SilverRadioButtonList>(WebTestConstants.SilverRadioButtonListTestIds_Complex.AnimalListWithoutOverrideOptions);
                SilverRadioButtonList storeList = firstPage.GetComponentByID<SilverRadioButtonList>(WebTestConstants.SilverRadioButtonListTestIds_Complex.Store);
                SilverTextBox textbox = firstPage.GetComponentByID<SilverTextBox>(WebTestConstants.SilverRadioButtonListTestIds_Complex.Tiger);

                // Both expected lists start with Tiger. The other three items show whether the
                // override options were applied.
                List<string> expectedAnimalsWithOverride = new List<string>() { "Tiger", "Butterfly", "Dog", "Lion" };
                List<string> expectedAnimalsWithoutOverride = new List<string>() { "Tiger", "Horse", "Monkey", "Hyna" };
                // The message arguments are built before Assert runs, so textbox.Text is read and
                // split on commas every time this line executes.
                FrameworkUnitTestAssertion.Assert(animalsWOverride.HasItems(expectedAnimalsWithOverride.ToArray()), "Control: Override Options Radio Button List,Fail: Override options is not working properly,Expected: $" + expectedAnimalsWithOverride.SequenceEqual(textbox.Text.Split(',')).ToString(),
                     "Control: Override Options Radio Button List,Fail: Override options is not working properly,Expected options: $" + string.Join(",", expectedAnimalsWithOverride.ToArray()) + ", Actual options: " + string.Join(",", animalsWOverride.Items));

                FrameworkUnitTestAssertion.Assert(animalsWoOverride.HasItems(expectedAnimalsWithoutOverride.ToArray()), "Control: No Override Options Radio Button List,Fail: Options are overridden, Expected: $" + expectedAnimalsWithoutOverride.SequenceEqual(textbox.Text.Split(',')).ToString(),
                    "Control: No Override Options Radio Button List,Fail: Options are overridden, Expected options: $" + string.Join(",", expectedAnimalsWithoutOverride.ToArray()) + ", Actual options: " + string.Join(",", animalsWoOverride.Items));

                //data Mapping
                firstPage.CVSubmitForm();
                // After CVSubmitForm the lists are fetched again by their constant ids. The store
                // value is compared as one exact, full string.
                SilverRadioButtonList animalList = firstPage.GetComponentByID<SilverRadioButtonList>(WebTestConstants.SilverRadioButtonListTestIds_Complex.AnimalList);
                SilverRadioButtonList store = firstPage.GetComponentByID<SilverRadioButtonList>(WebTestConstants.SilverRadioButtonListTestIds_Complex.Store);
                FrameworkUnitTestAssertion.Assert(animalList.HasSelectedItem("Tiger"), "Control:Animal List, Fail: Expected: 'Tiger',Actual: $" + animalList.SelectedItem);
                FrameworkUnitTestAssertion.Assert(store.HasSelectedItem("Partially in India and other parts in Australia"), "Control:Output Store,Fail: Expected: 'Partially in India and other parts in Australia',Actual: $" + store.SelectedItem);

                //Trigger Rules
                firstPage = new RunFlowPage(WebTestConstants.FlowId_SilverRadioButtonListTest_Complex);
                // A new RunFlowPage starts the complex flow again, so these controls come from its
                // fresh first form.
                animalList = firstPage.GetComponentByID<SilverRadioButtonList>(WebTestConstants.SilverRadioButtonListTestIds_Complex.AnimalList);
                SilverButton submitButton = firstPage.GetComponentByID<SilverButton>(WebTestConstants.SilverRadioButtonListTestIds_Complex.ApplyButton);

                // Submitting with Hyna selected is expected to fire a data trigger rule that
                // writes the selection into the Tiger textbox on the next form.
                animalList.SelectedItem = "Hyna";
                submitButton.Click();
                firstPage.WaitForFormSubmit();
                // textbox now refers to the next form's control, fetched after the wait.
                textbox = firstPage.GetComponentByID<SilverTextBox>(WebTestConstants.SilverRadioButtonListTestIds_Complex.Tiger);
                textbox.AssertUntilTextMatch("Hyna", "Control: Data trigger rule on form submit is not called, it should update the hidden knock out property with 'Hyna' in tiger textbox on next form, Expected: Hyna");

                //Rules on selection changes
                SilverTouchButton previousButton = firstPage.GetComponentByID<SilverTouchButton>(WebTestConstants.SilverRadioButtonListTestIds_Complex.BackButton);
                // Going back returns to the first form, where Hyna is expected to be selected and
                // the cookie textbox filled from the earlier submit.
                previousButton.Click();

                // animalsWOverride now refers to the list without override options, fetched from
                // the form shown after going back.
                textbox = firstPage.GetComponentByID<SilverTextBox>(WebTestConstants.SilverRadioButtonListTestIds_Complex.CookieTextbox);
                animalsWOverride = firstPage.GetComponentByID<SilverRadioButtonList>(WebTestConstants.SilverRadioButtonListTestIds_Complex.AnimalListWithoutOverrideOptions);
                FrameworkUnitTestAssertion.Assert(animalsWOverride.HasSelectedItem("Hyna"), "Control: List without override Options,Fail: On Selection should update the value, Expected : 'Hyna', Actual : $" + animalsWOverride.SelectedItem);
                FrameworkUnitTestAssertion.Assert(textbox.Text == "Hyna", "Control: Cookie textbox,Fail: Data trigger rule is not called at start up, it sholud update the hidden knock out property with 'Hyna' in textbox, Actual:$" + textbox.Text);
            });
        }

        /// <summary>
        /// Checks that item text containing HTML tags comes back unchanged from radio lists and a
        /// plain list, and is carried over on submit into a list, a label and a textbox.
        /// </summary>
        [Test]
        public void RadioButtonWithHTMLData()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The expected item arrays keep their tags, so the test expects markup to be
                // returned as literal text rather than rendered.
                RunFlowPage page = new RunFlowPage(driver, "e3a996e3-5cf4-11e8-9e7d-902b34b80ee3");
                SilverRadioButtonList fruits = page.GetComponentByID<SilverRadioButtonList>("57226867-9137-4f31-ae03-042a4b8a7fb7");
                SilverRadioButtonList animals = page.GetComponentByID<SilverRadioButtonList>("fb8571d9-f048-4fed-b087-5b2c77ba67e6");
                SilverList companiesList = page.GetComponentByID<SilverList>("bb80fffa-be7a-445d-b70c-b43c9d959800");
                SilverButton applyBtn = page.GetComponentByID<SilverButton>("d520a2f4-3072-46af-b204-63350820abdd");

                // Only the third fruit carries tags, so plain and tagged items are mixed in the
                // same list.
                string[] expectedFruitsListWithData = new string[] { "Apple", "Mango", "<b>Guava</b>" };
                FrameworkUnitTestAssertion.Assert(fruits.HasItems(expectedFruitsListWithData), "Fruites list is not populated correctly, actual:" + string.Join(",", fruits.Items) + ", expected:$" + string.Join(",", expectedFruitsListWithData));

                string[] expectedAnimalsListWithData = new string[] { "<b>Tiger</b>", "<b>Hyna</b>", "<b>Lion</b>" };
                FrameworkUnitTestAssertion.Assert(animals.HasItems(expectedAnimalsListWithData), "Animals list is not populated correctly, actual:" + string.Join(",", animals.Items) + ", expected:$" + string.Join(",", expectedAnimalsListWithData));

                // The companies control is a SilverList rather than a radio list, and its plain
                // names are checked with IsInList.
                string[] expectedCompaniesListWithData = new string[] { "Microsoft", "Google", "Yahoo", "TCS" };
                FrameworkUnitTestAssertion.Assert(companiesList.IsInList(expectedCompaniesListWithData), "Companies list data does not found. Actual:");

                // Tagged strings are used as the selection text, so selecting by text needs the
                // tags included.
                fruits.SelectedItem = "<b>Guava</b>";
                animals.SelectedItem = "<b>Hyna</b>";
                companiesList.SelectItem("Google");
                applyBtn.Click();
                page.WaitForFormSubmit();

                // These controls are on the form shown after the apply submit.
                SilverRadioButtonList appliedCompaniesList = page.GetComponentByID<SilverRadioButtonList>("38ea614b-6a2e-4d92-8386-dbfc9e59d1fd");
                SilverLabel appliedAnimalLabel = page.GetComponentByID<SilverLabel>("e567dc07-ed0f-419f-8f13-4c643bd3055e");
                SilverTextBox appliedFruitsTextBox = page.GetComponentByID<SilverTextBox>("503a2e4d-ecc7-4564-91e0-fec00c7736e9");
                SilverButton backButton = page.GetComponentByID<SilverButton>("5e938bb5-1efa-4bfc-8a0f-6ff5a8b79712");

                // On this form each company name is wrapped in a different tag, and the comparison
                // uses the full tagged strings.
                expectedCompaniesListWithData = new string[] { "<b>Microsoft</b>", "<h3>Google</h3>", "<a>Yahoo</a>", "<strong>TCS</strong>" };
                FrameworkUnitTestAssertion.Assert(appliedCompaniesList.HasItems(expectedCompaniesListWithData), "Companies list is not populated correctly, actual:" + string.Join(",", appliedCompaniesList.Items) + ", expected:$" + string.Join(",", expectedCompaniesListWithData));
                // The selected fruit and animal are expected to reach the textbox and the label
                // with their tags intact.
                FrameworkUnitTestAssertion.Assert(appliedFruitsTextBox.Text == "<b>Guava</b>", "Fail: Textbox value does not matched. Expected is '<b>Guava</b>' and actual is " + appliedFruitsTextBox.Text);
                FrameworkUnitTestAssertion.Assert(appliedAnimalLabel.Text == "<b>Hyna</b>", "Fail: Label value does not matched. Expected is '<b>Hyna</b>' and actual is " + appliedAnimalLabel.Text);
            });
        }
    }
}
