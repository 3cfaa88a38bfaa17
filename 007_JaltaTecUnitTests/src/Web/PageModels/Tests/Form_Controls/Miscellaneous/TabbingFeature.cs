/*
 * Checks keyboard tab order on five forms with Selenium. These are NUnit tests with one setup step
 * that runs first. Each test passes its body as a delegate to WebTestRunner.RunTest, which
 * supplies a RemoteWebDriver. The body builds a RunFlowPage from that driver and an identifier
 * string, then fetches each control by its own identifier. It then moves focus forward one control
 * at a time with Tabout and asserts after each step which control is active, ending with the last
 * control handing focus back to the first. Each assertion depends on where the previous Tabout
 * left focus, so the steps only make sense in their written order. The tests keep no state on the
 * fixture; each builds its own page object.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using OpenQA.Selenium.Remote;
using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls.File_Handling;
using JaltaTec.UnitTests.Web.PageModels.End_Form_Controls;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Miscellaneous {
    /// <summary>
    /// The class has no fields, so the five tests share nothing through the instance and depend
    /// only on the form each one opens.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls")]
    [TestFixture]
    public class TabbingFeature {

        /// <summary>
        /// This method checks whether selenium is configured before the tests run.
        /// </summary>
        [OneTimeSetUp]
        public void Init() {
            // Because Init carries OneTimeSetUp, NUnit runs this check once before any test in the
            // fixture. Every test body below can therefore assume the setup it verifies. If the
            // check throws, NUnit reports the fixture's tests as failed without running their
            // bodies.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// This method covers the tabbing check on the input controls.
        /// </summary>
        [Test]
        public void InputControlTabbingTest() {
            // The whole test is handed to RunTest as a delegate, so every lookup, key step and
            // assertion below runs inside it against the one driver it is given.
            WebTestRunner.RunTest(delegate(RemoteWebDriver driver) {
                // The page object pairs the driver with a fixed identifier string. Every
                // GetComponentByID call below resolves against this page, so changing this
                // identifier changes which form all fourteen lookups target.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "6e627518-2c1d-11e8-9bde-902b34b816c8");

                // Fourteen controls are fetched, each by its own identifier and as the typed
                // wrapper that matches it. The declaration order mirrors the expected tab order,
                // but only the sequence of assertions below enforces that order.
                SilverAdvancedMaskedTextBox advancedMaskedTextBox = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("cccbbe1e-1d51-4702-86d5-7a14a5f3e3a7");
                SilverCheckBox checkbox = runFlowPage.GetComponentByID<SilverCheckBox>("0a2b5f3c-5e2a-40a3-8cdc-150ececce0e8");
                SilverDatePicker datepicker = runFlowPage.GetComponentByID<SilverDatePicker>("cdfe8bc4-d692-482d-9de3-7e56c23c06b5");
                SilverDateTimePicker datetimepicker = runFlowPage.GetComponentByID<SilverDateTimePicker>("ecb48b09-d2f5-4814-b1fc-d9db65534af0");
                SilverNumberBox numberbox = runFlowPage.GetComponentByID<SilverNumberBox>("503b3cfd-5f08-4e7a-8666-cc11f0215337");
                SilverNumberSpinner numberspinner = runFlowPage.GetComponentByID<SilverNumberSpinner>("303e882f-066f-4665-ab35-bea8e3536584");
                SilverPasswordBox passwordbox = runFlowPage.GetComponentByID<SilverPasswordBox>("41970a1c-facf-453e-a931-1f632422cdeb");
                SilverRichTextbox richtextbox = runFlowPage.GetComponentByID<SilverRichTextbox>("8deb3d6f-b5e1-46fe-a359-6416fe12eac8");
                SilverTextArea textarea = runFlowPage.GetComponentByID<SilverTextArea>("af0aab2e-8170-4bfc-99cd-fae316dbb145");
                SilverTextBox textbox = runFlowPage.GetComponentByID<SilverTextBox>("2dd91d4e-dbbd-402e-ae4e-025ab6b44567");
                SilverCalendar calendar = runFlowPage.GetComponentByID<SilverCalendar>("b45ffdb4-d528-4ca7-bd7f-bcd38e037b09");
                SilverTimePicker timepicker = runFlowPage.GetComponentByID<SilverTimePicker>("2415e3b7-4b75-4be4-a846-afbf0f661d84");
                SilverCurrencyBox currencybox = runFlowPage.GetComponentByID<SilverCurrencyBox>("258c421d-a5be-4e9f-95ee-d73e8c1d272a");
                // The button is the fourteenth and last control in this chain. It gets the same
                // active and inactive checks as the input controls, with no special handling.
                SilverButton button = runFlowPage.GetComponentByID<SilverButton>("2cc6eac3-930d-44b5-9048-9f0641eaf3d4");

                // The chain starts by checking that, before any key is sent, focus already rests
                // on the first control, which the message ties to tab index 1. Every later step
                // assumes this starting point.
                FrameworkUnitTestAssertion.Assert(advancedMaskedTextBox.IsActive(), "Fail: silverAdvancedMaskedTextBox control with tabIndex-1 does not have focus on form load.");
                // Each Tabout is issued on the control that the previous assertion just proved
                // active. The pair of checks that follows therefore measures a single step from a
                // known position.
                advancedMaskedTextBox.Tabout();

                // Each step asserts both sides of the move: the control just left must report
                // inactive, and the next one must report active. A step that leaves focus in place
                // and a step that skips a control fail at different messages.
                FrameworkUnitTestAssertion.Assert(!advancedMaskedTextBox.IsActive(), "Fail: silverAdvancedMaskedTextBox control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(checkbox.IsActive(), "Fail: silverCheckBox control does not get focused after tabbing out from silverAdvancedMaskedTextBox control.");
                checkbox.Tabout();

                FrameworkUnitTestAssertion.Assert(!checkbox.IsActive(), "Fail: silverCheckBox control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(datepicker.IsActive(), "Fail: silverDatePicker control does not get focused after tabbing out from silverCheckBox control.");
                datepicker.Tabout();

                FrameworkUnitTestAssertion.Assert(!datepicker.IsActive(), "Fail: silverDatePicker control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(datetimepicker.IsActive(), "Fail: silverDateTimePicker control does not get focused after tabbing out from silverDatePicker control.");
                datetimepicker.Tabout();

                FrameworkUnitTestAssertion.Assert(!datetimepicker.IsActive(), "Fail: silverDateTimePicker control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(numberbox.IsActive(), "Fail: silverNumberBox control does not get focused after tabbing out from silverDateTimePicker control.");
                numberbox.Tabout();

                FrameworkUnitTestAssertion.Assert(!numberbox.IsActive(), "Fail: silverNumberBox control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(numberspinner.IsActive(), "Fail: silverNumberSpinner control does not get focused after tabbing out from silverNumberBox control.");
                numberspinner.Tabout();

                FrameworkUnitTestAssertion.Assert(!numberspinner.IsActive(), "Fail: silverNumberSpinner control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(passwordbox.IsActive(), "Fail: silverPasswordBox control does not get focused after tabbing out from silverNumberSpinner control.");
                passwordbox.Tabout();

                FrameworkUnitTestAssertion.Assert(!passwordbox.IsActive(), "Fail: silverPasswordBox control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(richtextbox.IsActive(), "Fail: silverRichTextbox control does not get focused after tabbing out from silverPasswordBox control.");
                richtextbox.Tabout();

                FrameworkUnitTestAssertion.Assert(!richtextbox.IsActive(), "Fail: silverRichTextbox control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(textarea.IsActive(), "Fail: silverTextArea control does not get focused after tabbing out from silverRichTextbox control.");
                // From here the three-line block repeats unchanged. Blocks must stay in the form's
                // tab order, because a block placed out of sequence would expect focus on a
                // control that the previous Tabout does not reach.
                textarea.Tabout();

                FrameworkUnitTestAssertion.Assert(!textarea.IsActive(), "Fail: silverTextArea control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(textbox.IsActive(), "Fail: silverTextBox control does not get focused after tabbing out from silverTextArea control.");
                textbox.Tabout();

                FrameworkUnitTestAssertion.Assert(!textbox.IsActive(), "Fail: silverTextBox control still have focus on it even after tabbing out from it.");
                // The calendar sits between the text box and the time picker in this chain. Moving
                // it on the form means moving this block and the neighbouring expectations to
                // match.
                FrameworkUnitTestAssertion.Assert(calendar.IsActive(), "Fail: silverCalendar control does not get focused after tabbing out from silverTextBox control.");
                calendar.Tabout();

                FrameworkUnitTestAssertion.Assert(!calendar.IsActive(), "Fail: silverCalendar control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(timepicker.IsActive(), "Fail: silverTimePicker control does not get focused after tabbing out from silverCalendar control.");
                timepicker.Tabout();

                FrameworkUnitTestAssertion.Assert(!timepicker.IsActive(), "Fail: silverTimePicker control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(currencybox.IsActive(), "Fail: silverCurrencyBox control does not get focused after tabbing out from silverTimePicker control.");
                currencybox.Tabout();

                FrameworkUnitTestAssertion.Assert(!currencybox.IsActive(), "Fail: silverCurrencyBox control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(button.IsActive(), "Fail: silverButton control does not get focused after tabbing out from silverTimePicker control.");
                button.Tabout();

                // This is the fourteenth Tabout, on the button. The next assertion expects it to
                // send focus back to the start of the chain.
                FrameworkUnitTestAssertion.Assert(!button.IsActive(), "Fail: silverButton control still have focus on it even after tabbing out from it.");
                // Fourteen Tabout calls across fourteen controls must bring focus back to the
                // advanced masked text box. This final assertion proves the order forms a closed
                // cycle. Adding a control to the form means adding its block before this
                // wrap-around check.
                FrameworkUnitTestAssertion.Assert(advancedMaskedTextBox.IsActive(), "Fail: silverAdvancedMaskedTextBox control does not get focused after tabbing out from silverTimePicker control.");
            });
        }

        /// <summary>
        /// This method covers the tabbing check on the list controls.
        /// </summary>
        [Test]
        public void ListControlTabbingTest() {
            // Repeats the input-control pattern for ten list-style controls on a different form.
            // It uses the same RunFlowPage lookup and the same active and inactive pairs.
            WebTestRunner.RunTest(delegate(RemoteWebDriver driver) {
                // A separate page object and identifier are used here, so nothing fetched in the
                // input test is reused.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "19c6e6bf-2cf9-11e8-9bdf-902b34b816c8");

                SilverAutoCompleteBox autocompletebox = runFlowPage.GetComponentByID<SilverAutoCompleteBox>("b01adb9d-0d0b-438d-855f-c93d821a9f22");
                SilverCheckBoxList checkboxlist = runFlowPage.GetComponentByID<SilverCheckBoxList>("71120ca2-28ce-4b29-add8-ad3378a1ff31");
                SilverCombo combo = runFlowPage.GetComponentByID<SilverCombo>("71ec6e1b-049c-4abd-8b74-d55d67a1b88b");
                SilverDropDownButton dropdownbutton = runFlowPage.GetComponentByID<SilverDropDownButton>("d058cd2d-517a-4316-b434-704b1581bfde");
                SilverList list = runFlowPage.GetComponentByID<SilverList>("be3d697c-f457-48fc-8e37-7be4765a60c9");
                SilverRadioButtonList radiobuttonlist = runFlowPage.GetComponentByID<SilverRadioButtonList>("eeb86728-23b4-4a3e-a9a4-478e928e3660");
                SilverSortableCheckBoxList sortablecheckboxlist = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("72eb99e2-922e-4a1e-8c5b-7dc1c7769974");
                SilverMultiSelectDropdown multiSelectDropdown = runFlowPage.GetComponentByID<SilverMultiSelectDropdown>("42f9600c-3452-4eb4-9fef-610f6777be13");
                // AccountAndGroupList is fetched through the same generic GetComponentByID as the
                // Silver wrappers. Only the type argument decides which wrapper comes back.
                AccountAndGroupList accountAndGroupList = runFlowPage.GetComponentByID<AccountAndGroupList>("ec9119e6-fb45-4731-8545-b9aef2a174bb");
                SilverButton button = runFlowPage.GetComponentByID<SilverButton>("e4c9e80c-84bf-45c2-95d5-c5bd15f765a9");

                // On load, focus is expected on the autocomplete box, the first of the ten
                // controls in this chain.
                FrameworkUnitTestAssertion.Assert(autocompletebox.IsActive(), "Fail: silverAutoCompleteBox control with tabIndex-1 does not have focus on form load.");
                autocompletebox.Tabout();

                FrameworkUnitTestAssertion.Assert(!autocompletebox.IsActive(), "Fail: silverAutoCompleteBox control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(checkboxlist.IsActive(), "Fail: silverCheckBoxList control does not get focused after tabbing out from silverAutoCompleteBox control.");
                // One Tabout on the check box list is expected to move focus straight to the
                // combo. The whole list therefore counts as a single tab stop rather than one stop
                // per item.
                checkboxlist.Tabout();

                FrameworkUnitTestAssertion.Assert(!checkboxlist.IsActive(), "Fail: silverCheckBoxList control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(combo.IsActive(), "Fail: silverCombo control does not get focused after tabbing out from silverCheckBoxList control.");
                combo.Tabout();

                FrameworkUnitTestAssertion.Assert(!combo.IsActive(), "Fail: silverCombo control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(dropdownbutton.IsActive(), "Fail: silverDropDownButton control does not get focused after tabbing out from silverCombo control.");
                // The drop-down button is likewise one tab stop: a single Tabout must take focus
                // from it directly to the list.
                dropdownbutton.Tabout();

                FrameworkUnitTestAssertion.Assert(!dropdownbutton.IsActive(), "Fail: silverDropDownButton control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(list.IsActive(), "Fail: silverList control does not get focused after tabbing out from silverDropDownButton control.");
                list.Tabout();

                FrameworkUnitTestAssertion.Assert(!list.IsActive(), "Fail: silverList control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(radiobuttonlist.IsActive(), "Fail: silverRadioButtonList control does not get focused after tabbing out from silverList control.");
                // The radio button list and, next, the sortable check box list follow the same
                // rule. One Tabout must leave the whole list and land on the following control.
                radiobuttonlist.Tabout();

                FrameworkUnitTestAssertion.Assert(!radiobuttonlist.IsActive(), "Fail: silverRadioButtonList control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(sortablecheckboxlist.IsActive(), "Fail: silverSortableCheckBoxList control does not get focused after tabbing out from silverRadioButtonList control.");
                sortablecheckboxlist.Tabout();

                FrameworkUnitTestAssertion.Assert(!sortablecheckboxlist.IsActive(), "Fail: silverSortableCheckBoxList control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(multiSelectDropdown.IsActive(), "Fail: silverMultiSelectDropdown control does not get focused after tabbing out from silverSortableCheckBoxList control.");
                // Here the step is made by assigning OpenQA.Selenium.Keys.Tab to the dropdown's
                // Text property instead of calling Tabout. The next two assertions expect that
                // assignment to move focus from the dropdown to the account and group list, just
                // as Tabout does for the other controls.
                multiSelectDropdown.Text = OpenQA.Selenium.Keys.Tab;

                FrameworkUnitTestAssertion.Assert(!multiSelectDropdown.IsActive(), "Fail: silverMultiSelectDropdown control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(accountAndGroupList.IsActive(), "Fail: accountAndGroupList control does not get focused after tabbing out from silverMultiSelectDropdown control.");
                // The account and group list is the ninth control, and its Tabout must reach the
                // button.
                accountAndGroupList.Tabout();

                FrameworkUnitTestAssertion.Assert(!accountAndGroupList.IsActive(), "Fail: accountAndGroupList control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(button.IsActive(), "Fail: silverButton control does not get focused after tabbing out from accountAndGroupList control.");
                button.Tabout();

                FrameworkUnitTestAssertion.Assert(!button.IsActive(), "Fail: silverButton control still have focus on it even after tabbing out from it.");
                // With ten controls, the tenth Tabout (on the button) is the one expected to wrap.
                // Focus must land on the autocomplete box again, closing the cycle.
                FrameworkUnitTestAssertion.Assert(autocompletebox.IsActive(), "Fail: silverAutoCompleteBox control does not get focused after tabbing out from silverSortableCheckBoxList control.");
            });
        }

        /// <summary>
        /// This method covers the tabbing check on the action controls.
        /// </summary>
        [Test]
        public void ActionControlTabbingTest() {
            // Action controls are checked on a third form. This is the longest chain in the
            // fixture: nineteen controls, so nineteen Tabout calls before focus returns to the
            // first.
            WebTestRunner.RunTest(delegate(RemoteWebDriver driver) {
                // This form has its own identifier string, and each control identifier below is
                // resolved against it.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "ea71d22a-2d95-11e8-9bdf-902b34b816c8");

                // The related wrapper types here are plain, open-URL, event, hyperlink, image,
                // previous, loop-back, sub-data-flow, toggle and close variants. Each is fetched
                // under its own type, so its IsActive and Tabout are called through that wrapper.
                SilverButtonOpenURL buttonopenurl = runFlowPage.GetComponentByID<SilverButtonOpenURL>("6d0ccb32-b462-4f1b-8a92-023cafd10d2c");
                SilverButton button = runFlowPage.GetComponentByID<SilverButton>("b96b1dcc-59a9-4078-ac45-848a6a87b87e");
                SilverDynamicDataGridAddButton dynamicDataGridAddButton = runFlowPage.GetComponentByID<SilverDynamicDataGridAddButton>("8b37b4e4-b8a5-4e5d-b855-3ff73e5243d3");
                SilverDynamicDataGridRemoveButton dynamicdatagridremovebutton = runFlowPage.GetComponentByID<SilverDynamicDataGridRemoveButton>("38d73ca8-2f09-4650-88ac-2a03a2990318");
                SilverEventButton eventbutton = runFlowPage.GetComponentByID<SilverEventButton>("3de215be-f61d-4f6f-b6b9-6344380128f2");
                SilverEventHyperlink eventhyperlink = runFlowPage.GetComponentByID<SilverEventHyperlink>("65d48b3f-1b24-4fbc-a7a3-74a9383801cc");
                SilverHyperLinkButtonOpenURL hyperlinkbuttonopenurl = runFlowPage.GetComponentByID<SilverHyperLinkButtonOpenURL>("b9d7854a-4b51-4857-a342-7d8bdd45a141");
                SilverHyperlinkButton hyperlinkbutton = runFlowPage.GetComponentByID<SilverHyperlinkButton>("9f46db69-465a-48ae-9177-3d649ba9bd78");
                SilverHyperLinkPreviousButton hyperLinkPreviousButton = runFlowPage.GetComponentByID<SilverHyperLinkPreviousButton>("c9753cde-2db0-4fd0-852a-6e6b16c91ec5");
                SilverImageButtonOpenURL imagebuttonopenurl = runFlowPage.GetComponentByID<SilverImageButtonOpenURL>("80b4e5a9-14ed-4093-9155-93af718d635e");
                SilverImageButton imagebutton = runFlowPage.GetComponentByID<SilverImageButton>("ad5e242e-b35c-455f-9e48-0fae4cecd939");
                SilverImagePreviousButton imagePreviousButton = runFlowPage.GetComponentByID<SilverImagePreviousButton>("4550dc97-70ef-494a-a839-a91f9cb8f507");
                SilverLoopBackButton loopBackButton = runFlowPage.GetComponentByID<SilverLoopBackButton>("e5022dd5-e225-4e55-a2c2-2b2cd976ffa6");
                SilverPreviousButton previousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("4692304e-d1d9-4752-bf4b-a16c2912bf89");
                SilverSubDataFlowButton subDataFlowButton = runFlowPage.GetComponentByID<SilverSubDataFlowButton>("c31e8639-b8dc-451c-9960-20d92f8d9b39");
                SilverSubDataFlowLink subDataFlowLink = runFlowPage.GetComponentByID<SilverSubDataFlowLink>("87ebc829-d614-4b20-8ec3-5a585b8c30bb");
                SilverSubDataFlowImage subDataFlowImage = runFlowPage.GetComponentByID<SilverSubDataFlowImage>("3454fde4-f358-4e5a-9cf5-e2a35766f0a0");
                SilverToggleButton togglebutton = runFlowPage.GetComponentByID<SilverToggleButton>("f307e31e-9f1d-4d55-a587-a662703f19b5");
                // The close button is the nineteenth and last link in the chain, coming after the
                // toggle button.
                SilverCloseButton closebutton = runFlowPage.GetComponentByID<SilverCloseButton>("1e4a9ef5-8d1a-42ba-ad1b-1e925f94ca1b");

                // The open-URL button must hold focus on load, which makes it both the start and
                // the end point of this cycle.
                FrameworkUnitTestAssertion.Assert(buttonopenurl.IsActive(), "Fail: silverButtonOpenURL control with tabIndex-1 does not have focus on form load.");
                buttonopenurl.Tabout();

                FrameworkUnitTestAssertion.Assert(!buttonopenurl.IsActive(), "Fail: silverButtonOpenURL control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(button.IsActive(), "Fail: silverButton control does not get focused after tabbing out from silverButtonOpenURL control.");
                button.Tabout();

                FrameworkUnitTestAssertion.Assert(!button.IsActive(), "Fail: silverButton control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(dynamicDataGridAddButton.IsActive(), "Fail: silverDynamicDataGridAddButton control does not get focused after tabbing out from silverButton control.");
                dynamicDataGridAddButton.Tabout();

                FrameworkUnitTestAssertion.Assert(!dynamicDataGridAddButton.IsActive(), "Fail: silverDynamicDataGridAddButton control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(dynamicdatagridremovebutton.IsActive(), "Fail: SilverDynamicDataGridRemoveButton control does not get focused after tabbing out from silverDynamicDataGridAddButton control.");
                dynamicdatagridremovebutton.Tabout();

                FrameworkUnitTestAssertion.Assert(!dynamicdatagridremovebutton.IsActive(), "Fail: silverDynamicDataGridRemoveButton control still have focus on it even after tabbing out from it.");
                // The pattern does not change with the kind of control: event, hyperlink and image
                // buttons each get the same active and inactive pair. A kind that takes focus
                // differently would fail at its own step.
                FrameworkUnitTestAssertion.Assert(eventbutton.IsActive(), "Fail: silverEventButton control does not get focused after tabbing out from silverDynamicDataGridRemoveButton control.");
                eventbutton.Tabout();

                FrameworkUnitTestAssertion.Assert(!eventbutton.IsActive(), "Fail: silverEventButton control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(eventhyperlink.IsActive(), "Fail: silverEventHyperlink control does not get focused after tabbing out from silverEventButton control.");
                eventhyperlink.Tabout();

                FrameworkUnitTestAssertion.Assert(!eventhyperlink.IsActive(), "Fail: silverEventHyperlink control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(hyperlinkbuttonopenurl.IsActive(), "Fail: silverHyperLinkButtonOpenURL control does not get focused after tabbing out from silverEventHyperlink control.");
                hyperlinkbuttonopenurl.Tabout();

                FrameworkUnitTestAssertion.Assert(!hyperlinkbuttonopenurl.IsActive(), "Fail: silverHyperLinkButtonOpenURL control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(hyperlinkbutton.IsActive(), "Fail: silverHyperlinkButton control does not get focused after tabbing out from silverHyperLinkButtonOpenURL control.");
                hyperlinkbutton.Tabout();

                FrameworkUnitTestAssertion.Assert(!hyperlinkbutton.IsActive(), "Fail: silverHyperlinkButton control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(hyperLinkPreviousButton.IsActive(), "Fail: silverHyperLinkPreviousButton control does not get focused after tabbing out from silverHyperlinkButton control.");
                hyperLinkPreviousButton.Tabout();

                FrameworkUnitTestAssertion.Assert(!hyperLinkPreviousButton.IsActive(), "Fail: silverHyperLinkPreviousButton control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(imagebuttonopenurl.IsActive(), "Fail: silverImageButtonOpenURL control does not get focused after tabbing out from silverHyperLinkPreviousButton control.");
                imagebuttonopenurl.Tabout();

                FrameworkUnitTestAssertion.Assert(!imagebuttonopenurl.IsActive(), "Fail: silverImageButtonOpenURL control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(imagebutton.IsActive(), "Fail: silverImageButton control does not get focused after tabbing out from silverImageButtonOpenURL control.");
                imagebutton.Tabout();

                FrameworkUnitTestAssertion.Assert(!imagebutton.IsActive(), "Fail: silverImageButton control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(imagePreviousButton.IsActive(), "Fail: silverImagePreviousButton control does not get focused after tabbing out from silverImageButton control.");
                imagePreviousButton.Tabout();

                FrameworkUnitTestAssertion.Assert(!imagePreviousButton.IsActive(), "Fail: silverImagePreviousButton control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(loopBackButton.IsActive(), "Fail: silverLoopBackButton control does not get focused after tabbing out from silverImagePreviousButton control.");
                loopBackButton.Tabout();

                FrameworkUnitTestAssertion.Assert(!loopBackButton.IsActive(), "Fail: silverLoopBackButton control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(previousButton.IsActive(), "Fail: silverPreviousButton control does not get focused after tabbing out from silverLoopBackButton control.");
                previousButton.Tabout();

                FrameworkUnitTestAssertion.Assert(!previousButton.IsActive(), "Fail: silverPreviousButton control still have focus on it even after tabbing out from it.");
                // The three sub-data-flow variants (button, link, image) follow the previous
                // button in sequence, and each gets its own step.
                FrameworkUnitTestAssertion.Assert(subDataFlowButton.IsActive(), "Fail: silverSubDataFlowButton control does not get focused after tabbing out from silverPreviousButton control.");
                subDataFlowButton.Tabout();

                FrameworkUnitTestAssertion.Assert(!subDataFlowButton.IsActive(), "Fail: silverSubDataFlowButton control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(subDataFlowLink.IsActive(), "Fail: silverSubDataFlowLink control does not get focused after tabbing out from silverSubDataFlowButton control.");
                subDataFlowLink.Tabout();

                FrameworkUnitTestAssertion.Assert(!subDataFlowLink.IsActive(), "Fail: silverSubDataFlowLink control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(subDataFlowImage.IsActive(), "Fail: silverSubDataFlowImage control does not get focused after tabbing out from silverSubDataFlowLink control.");
                subDataFlowImage.Tabout();

                FrameworkUnitTestAssertion.Assert(!subDataFlowImage.IsActive(), "Fail: silverSubDataFlowImage control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(togglebutton.IsActive(), "Fail: silverToggleButton control does not get focused after tabbing out from silverSubDataFlowImage control.");
                togglebutton.Tabout();

                FrameworkUnitTestAssertion.Assert(!togglebutton.IsActive(), "Fail: silverToggleButton control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(closebutton.IsActive(), "Fail: silverCloseButton control  does not have focus after tabbing out from silverToggleButton.");
                // Tabbing out of the close button is the nineteenth step and must wrap focus
                // around to the open-URL button.
                closebutton.Tabout();

                FrameworkUnitTestAssertion.Assert(!closebutton.IsActive(), "Fail: silverCloseButton control still have focus on it even after tabbing out from it.");
                // This wrap-around check confirms that the form's tab order loops back to its
                // first action control instead of stopping after the close button.
                FrameworkUnitTestAssertion.Assert(buttonopenurl.IsActive(), "Fail: silverButtonOpenURL control does not get focused after tabbing out from silverToggleButton control.");
            });
        }

        /// <summary>
        /// This method covers the tabbing check on the file handling controls.
        /// </summary>
        [Test]
        public void FileControlTabbingTest() {
            // File controls are checked on a fourth form, with nine controls in the chain.
            WebTestRunner.RunTest(delegate(RemoteWebDriver driver) {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "bda101a6-2db2-11e8-9bdf-902b34b816c8");

                // One wrapper class serves several controls: SilverFileUpload appears three times,
                // SilverMultiFileUpload three times and SilverFileDownload twice. They are told
                // apart only by identifier and local name, so two swapped identifiers would still
                // compile and would show up only as a focus assertion failing.
                SilverFileUpload fileUploadAsButton = runFlowPage.GetComponentByID<SilverFileUpload>("2de124ae-7e4c-4070-aed6-cb87d76a6da7");
                SilverFileDownload fileDownloadAsButton = runFlowPage.GetComponentByID<SilverFileDownload>("ac495704-0c9d-43ae-9eb1-ff79c7ba372c");
                SilverFileUpload fileUploadAsLink = runFlowPage.GetComponentByID<SilverFileUpload>("15de85e2-55f8-4ad3-9f1f-17bcd2de3ce3");
                SilverFileDownload fileDownloadAsLink = runFlowPage.GetComponentByID<SilverFileDownload>("68e9231b-5bce-4cf2-b7a1-5970be88e173");
                SilverFileUpload fileUploadAsClip = runFlowPage.GetComponentByID<SilverFileUpload>("356ab886-d13b-4b5b-8abc-d67cdfebee66");
                SilverMultiFileUpload multiFileUploadAsButton = runFlowPage.GetComponentByID<SilverMultiFileUpload>("f733af98-7ddc-4bc4-8296-f43c5a561b78");
                SilverMultiFileUpload multiFileUpLoadAsLink = runFlowPage.GetComponentByID<SilverMultiFileUpload>("50a4a9fb-d4f6-4c4f-af45-e77b3f3fed1d");
                SilverMultiFileUpload multiFileUploadAsClip = runFlowPage.GetComponentByID<SilverMultiFileUpload>("f7bda732-6bee-43df-8bd1-42eda16615e1");
                SilverButton button = runFlowPage.GetComponentByID<SilverButton>("eafa398a-aa05-404b-96e3-97306aec8c74");

                // On load, focus must be on the upload shown as a button. The chain then
                // alternates upload and download controls for four steps before the clip upload
                // and the three multi-file uploads.
                FrameworkUnitTestAssertion.Assert(fileUploadAsButton.IsActive(), "Fail: silverFileUploadAsButton control with tabIndex-1 does not have focus on form load.");
                fileUploadAsButton.Tabout();

                FrameworkUnitTestAssertion.Assert(!fileUploadAsButton.IsActive(), "Fail: silverFileUploadAsButton control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(fileDownloadAsButton.IsActive(), "Fail: silverFileDownloadAsButton control does not get focused after tabbing out from silverFileUploadAsButton control.");
                fileDownloadAsButton.Tabout();

                FrameworkUnitTestAssertion.Assert(!fileDownloadAsButton.IsActive(), "Fail: silverFileDownloadAsButton control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(fileUploadAsLink.IsActive(), "Fail: silverFileUploadAsLink control does not get focused after tabbing out from silverFileDownloadAsButton control.");
                fileUploadAsLink.Tabout();

                FrameworkUnitTestAssertion.Assert(!fileUploadAsLink.IsActive(), "Fail: silverFileUploadAsLink control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(fileDownloadAsLink.IsActive(), "Fail: silverFileDownloadAsLink control does not get focused after tabbing out from silverFileUploadAsLink control.");
                fileDownloadAsLink.Tabout();

                FrameworkUnitTestAssertion.Assert(!fileDownloadAsLink.IsActive(), "Fail: silverFileDownloadAsLink control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(fileUploadAsClip.IsActive(), "Fail: silverFileUploadAsClip control does not get focused after tabbing out from silverFileDownloadAsLink control.");
                // The clip variant of the single upload must hand focus to the multi-file upload
                // button, where the group of three multi-file controls begins.
                fileUploadAsClip.Tabout();

                FrameworkUnitTestAssertion.Assert(!fileUploadAsClip.IsActive(), "Fail: silverFileUploadAsClip control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(multiFileUploadAsButton.IsActive(), "Fail: silverMultiFileUploadAsButton control does not get focused after tabbing out from silverFileUploadAsClip control.");
                multiFileUploadAsButton.Tabout();

                FrameworkUnitTestAssertion.Assert(!multiFileUploadAsButton.IsActive(), "Fail: silverMultiFileUploadAsButton control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(multiFileUpLoadAsLink.IsActive(), "Fail: silverMultiFileUploadAsLink control does not get focused after tabbing out from silverMultiFileUploadAsButton control.");
                multiFileUpLoadAsLink.Tabout();

                FrameworkUnitTestAssertion.Assert(!multiFileUpLoadAsLink.IsActive(), "Fail: silverMultiFileUploadAsLink control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(multiFileUploadAsClip.IsActive(), "Fail: silverMultiFileUploadAsClip control does not get focused after tabbing out from silverMultiFileUploadAsLink control.");
                multiFileUploadAsClip.Tabout();

                FrameworkUnitTestAssertion.Assert(!multiFileUploadAsClip.IsActive(), "Fail: silverMultiFileUploadAsClip control still have focus on it even after tabbing out from it.");
                // The plain button is the ninth control, and its Tabout must send focus back to
                // the first file upload.
                FrameworkUnitTestAssertion.Assert(button.IsActive(), "Fail: silverButton control does not get focused after tabbing out from silverMultiFileUploadAsClip control.");
                button.Tabout();

                FrameworkUnitTestAssertion.Assert(!button.IsActive(), "Fail: silverButton control still have focus on it even after tabbing out from it.");
                // Nine controls and nine Tabout calls: this final assertion shows that the order
                // wraps rather than ending at the button.
                FrameworkUnitTestAssertion.Assert(fileUploadAsButton.IsActive(), "Fail: silverFileUploadAsButton control does not get focused after tabbing out from silverButton control.");
            });
        }

        /// <summary>
        /// This method covers the tabbing check on the end form controls.
        /// </summary>
        [Test]
        public void EndFormControlTabbingTest() {
            // End-form controls are checked on a fifth form, eight controls in all. This test uses
            // a different assertion style from the other four.
            WebTestRunner.RunTest(delegate(RemoteWebDriver driver) {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "47fc7e49-76de-11e9-a39f-902b34bb47a3");

                // The start flow button is declared first, but the expected tab order below begins
                // with the close button. Only the order of the Tabout and assertion steps defines
                // the chain, not the order of declarations.
                SilverStartFlowButton startFlowButton = runFlowPage.GetComponentByID<SilverStartFlowButton>("c27b0db2-bd15-4d09-8991-9fccf3013311");
                SilverCloseButton closeButton = runFlowPage.GetComponentByID<SilverCloseButton>("a4538fac-e5cf-4a02-942e-bffa1a0507c5");
                SilverHyperLinkButtonOpenURL hyperLinkButtonOpenURL = runFlowPage.GetComponentByID<SilverHyperLinkButtonOpenURL>("6d00fee7-3de6-4520-addd-130de945bd9a");
                SilverButtonOpenURL buttonOpenURL = runFlowPage.GetComponentByID<SilverButtonOpenURL>("6ab52a15-0109-4592-9d97-edb2836001ad");
                SilverHyperLinkCloseButton closeLink = runFlowPage.GetComponentByID<SilverHyperLinkCloseButton>("e4ca89cd-e56d-417f-92a3-eb2d65ea721e");
                SilverStartFlowHyperlinkButton startFlowHyperlinkButton = runFlowPage.GetComponentByID<SilverStartFlowHyperlinkButton>("8f1aa997-a381-481f-a184-6cb857b8bbd0");
                SilverStartFlowImageButton startFlowImageButton = runFlowPage.GetComponentByID<SilverStartFlowImageButton>("83c3e6ba-a1ef-4e43-a1b9-f3073ff5f865");
                SilverImageButtonOpenURL imageButtonOpenURL = runFlowPage.GetComponentByID<SilverImageButtonOpenURL>("7e404b9c-9eee-48ea-a6d1-0bf520b23495");

                //This portion checks that the focus is set on close button having tabIndex as 1 on form load.
                FrameworkUnitTestAssertion.Assert(closeButton.IsActive(), "Fail : On form load focus is not set on close button which has tab index as 1");

                //This portion checks whether the focus is getting on startFlowButton from closeButton by tabbing out or not.
                closeButton.Tabout();
                // Unlike the other tests, each step here calls IsActiveWithWait with a five-second
                // TimeSpan instead of IsActive. It checks only that the next control became
                // active, not that the previous one became inactive, so each step proves arrival
                // but not departure.
                FrameworkUnitTestAssertion.Assert(startFlowButton.IsActiveWithWait(TimeSpan.FromSeconds(5)), "Fail : Start flow button does not get active after tabbing out from the close button");

                //This portion checks whether the focus is getting on hyperLinkButtonOpenURL from startFlowButton by tabbing out or not.
                startFlowButton.Tabout();
                FrameworkUnitTestAssertion.Assert(hyperLinkButtonOpenURL.IsActiveWithWait(TimeSpan.FromSeconds(5)), "Fail : HyperLinkButtonOpenURL does not get active after tabbing out from the start flow button");

                //This portion checks whether the focus is getting on silverButtonOpenURL from hyperLinkButtonOpenURL by tabbing out or not.
                hyperLinkButtonOpenURL.Tabout();
                FrameworkUnitTestAssertion.Assert(buttonOpenURL.IsActiveWithWait(TimeSpan.FromSeconds(5)), "Fail : silverButtonOpenURL does not get active after tabbing out from the open url hyper link button");

                //This portion checks whether the focus is getting on silverCloseLink from silverButtonOpenURL by tabbing out or not.
                buttonOpenURL.Tabout();
                // The close link is a SilverHyperLinkCloseButton, a separate type from the
                // SilverCloseButton that starts the chain, so both close variants are checked in
                // the same cycle.
                FrameworkUnitTestAssertion.Assert(closeLink.IsActiveWithWait(TimeSpan.FromSeconds(5)), "Fail : silverCloseLink does not get active after tabbing out from the silverButtonOpenURL");

                //This portion checks whether the focus is getting on silverStartFlowHyperlinkButton from silverCloseLink by tabbing out or not.
                closeLink.Tabout();
                FrameworkUnitTestAssertion.Assert(startFlowHyperlinkButton.IsActiveWithWait(TimeSpan.FromSeconds(5)), "Fail : SilverStartFlowHyperlinkButton does not get active after tabbing out from the silverCloseLink");

                //This portion checks whether the focus is getting on silverStartFlowImageButton from silverStartFlowHyperlinkButton by tabbing out or not.
                startFlowHyperlinkButton.Tabout();
                FrameworkUnitTestAssertion.Assert(startFlowImageButton.IsActiveWithWait(TimeSpan.FromSeconds(5)), "Fail : SilverStartFlowImageButton does not get active after tabbing out from the silverStartFlowHyperlinkButton");

                //This portion checks whether the focus is getting on silverImageButtonOpenURL from silverStartFlowImageButton by tabbing out or not.
                startFlowImageButton.Tabout();
                // With eight controls, the eighth Tabout, on the open-URL image button, is the
                // step expected to wrap.
                FrameworkUnitTestAssertion.Assert(imageButtonOpenURL.IsActiveWithWait(TimeSpan.FromSeconds(5)), "Fail : SilverImageButtonOpenURL does not get active after tabbing out from the silverStartFlowImageButton");

                //This portion checks whether the focus is getting on closeButton from silverImageButtonOpenURL by tabbing out or not.
                imageButtonOpenURL.Tabout();
                // Focus must return to the close button, the control checked on load, which closes
                // the eight-step cycle. This is the eighth waited check, one for each Tabout.
                FrameworkUnitTestAssertion.Assert(closeButton.IsActiveWithWait(TimeSpan.FromSeconds(5)), "Fail : Close Button does not get active after tabbing out from the silverImageButtonOpenURL");
            });
        }
    }
}
