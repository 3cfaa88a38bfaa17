/*
 * These Selenium UI tests drive the action dialogs of a web portal page. Each test opens the home
 * page for one fixed folder and opens a named action through `ClickOnAction`. It then fills in the
 * dialog that appears and confirms or cancels it. After that it opens the same action again to
 * check which value the dialog now shows. Saved values persist between openings and between runs,
 * so every check depends on the steps before it and on the value stored when the test starts. The
 * integer test puts its values back at the end so that its opening assertions hold on the next
 * run.
 */
using System;

using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.ActionHandler.Controls;
using JaltaTec.UnitTests.Web.PageModels.ActionHandler.Controls.StringAction;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Common.Action;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PageControls;

namespace JaltaTec.UnitTests.Web.PageModels.ActionHandler.Tests
{
    /// <summary>
    /// The fixture inherits from `BaseActionHandlerTest`, which supplies
    /// `ACTION_HANDLER_FOLDER_ID`; every test opens `HomePage` with that folder id and `PageName`.
    /// </summary>
    [TestFixture]
    public class ActionHandlerTest : BaseActionHandlerTest
    {
        /// <summary>
        /// Passed to every `HomePage` constructor together with the folder id, so all tests act on
        /// the same page and share whatever action values it has stored.
        /// </summary>
        private const string PageName = "Folder View";

        /// <summary>
        /// Saves true, reopens and expects true, then saves false, reopens and expects false.
        /// Checking both directions shows that the checkbox follows the stored value and is not a
        /// fixed default. The stored value after the test is false.
        /// </summary>
        [Test]
        public void BooleanActionHandlerTest()
        {
            // `RunTest` hands the lambda a `RemoteWebDriver`; the body builds its own page object
            // from it, so no page state is kept between tests in this class.
            WebTestRunner.RunTest(driver =>
            {
                var page = new HomePage(driver, ACTION_HANDLER_FOLDER_ID, PageName);
                // Waits up to 5 seconds for the portal's loading spinner before touching the
                // action bar, so the menu click does not reach a page that is still loading.
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                this.ClickOnAction(driver, page, "Test Bool Action");

                // A new handler object is made each time the dialog opens, because the dialog that
                // the previous object was bound to has been closed.
                var booleanActionHandler = new BooleanActionHandler(page);
                booleanActionHandler.Value = true;
                booleanActionHandler.ClickOnOkButton();
                FrameworkUnitTestAssertion.Assert(booleanActionHandler.IsDialogClosed(),
                    "Fail: Bool action handler dialog does not get closed after clicked on the ok button.");
                // Waiting for the spinner after the dialog closes lets the save finish before the
                // action is reopened; otherwise the reopened dialog could still show the old
                // value.
                page.WaitUntilSpinnerGone();

                this.ClickOnAction(driver, page, "Test Bool Action");

                booleanActionHandler = new BooleanActionHandler(page);
                // `Value` is a bool, so it goes straight to `Assert`; the expected text in the
                // message is a literal placed inside the interpolated string.
                FrameworkUnitTestAssertion.Assert(booleanActionHandler.Value,
                    $"Fail: Boolean action handle value does not matched, Expected value: '{"True"}', but Actual value: '{booleanActionHandler.Value}'.");

                booleanActionHandler.Value = false;
                booleanActionHandler.ClickOnOkButton();
                FrameworkUnitTestAssertion.Assert(booleanActionHandler.IsDialogClosed(),
                    "Fail: Bool action handler dialog does not get closed after clicked on the ok button.");
                page.WaitUntilSpinnerGone();

                this.ClickOnAction(driver, page, "Test Bool Action");

                booleanActionHandler = new BooleanActionHandler(page);
                // The negated read expects false, which is the value saved at step 48.
                FrameworkUnitTestAssertion.Assert(!booleanActionHandler.Value,
                    $"Fail: Boolean action handle value does not matched, Expected value: '{"False"}', but Actual value: '{booleanActionHandler.Value}'.");
            });
        }

        /// <summary>
        /// Uses the pattern shared by the string tests. It saves a value and reopens to check it,
        /// types something else and cancels, then reopens to check that the saved value is
        /// unchanged. Last it saves an empty string and checks that the field comes back empty.
        /// Only the `GetTextType` passed to `StringActionHandler` and the action name differ
        /// between these tests.
        /// </summary>
        [Test]
        public void StringShortTextActionType()
        {
            WebTestRunner.RunTest(driver =>
            {
                var page = new HomePage(driver, ACTION_HANDLER_FOLDER_ID, PageName);
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                this.ClickOnAction(driver, page, "Test String Action - ShortTextType");
                // `GetTextType.ShortText` tells the handler which kind of text control the dialog
                // holds.
                var stringHandler = new StringActionHandler(page, GetTextType.ShortText);
                stringHandler.Text = "Decisions";
                stringHandler.ClickOnOkButton();
                FrameworkUnitTestAssertion.Assert(stringHandler.IsDialogClosed(),
                    "Fail: String short text type action handler dialog does not get closed after clicked on the ok button.");
                page.WaitUntilSpinnerGone();

                this.ClickOnAction(driver, page, "Test String Action - ShortTextType");
                stringHandler = new StringActionHandler(page, GetTextType.ShortText);
                FrameworkUnitTestAssertion.Assert(stringHandler.Text == "Decisions",
                    "Fail: String action handler value does not matched, Expected value: 'Decisions', but actual value: '" + stringHandler.Text + "'.");
                stringHandler.Text = "Marcus";
                // Cancel must throw away the typed text; the next reopen still expects the text
                // saved at step 73.
                stringHandler.ClickOnCancel();
                FrameworkUnitTestAssertion.Assert(stringHandler.IsDialogClosed(),
                    "Fail: String short text type action handler dialog does not get closed after clicked on the cancel button.");
                page.WaitUntilSpinnerGone();

                this.ClickOnAction(driver, page, "Test String Action - ShortTextType");
                stringHandler = new StringActionHandler(page, GetTextType.ShortText);
                FrameworkUnitTestAssertion.Assert(stringHandler.Text == "Decisions",
                    "Fail: String action handler value does not matched, Expected value: 'Decisions', but actual value: '" + stringHandler.Text + "'.");
                // Saving an empty string checks that clearing persists and that the dialog does
                // not fall back to the earlier text; this leaves the action's stored value empty
                // when the test ends.
                stringHandler.Text = string.Empty;
                stringHandler.ClickOnOkButton();
                FrameworkUnitTestAssertion.Assert(stringHandler.IsDialogClosed(),
                    "Fail: String short text type action handler dialog does not get closed after clicked on the ok button.");
                page.WaitUntilSpinnerGone();

                this.ClickOnAction(driver, page, "Test String Action - ShortTextType");
                stringHandler = new StringActionHandler(page, GetTextType.ShortText);
                FrameworkUnitTestAssertion.Assert(stringHandler.Text == string.Empty,
                    "Fail: String action handler value does not matched, Expected value: empty, but actual value: '" + stringHandler.Text + "'.");
            });
        }

        /// <summary>
        /// Same steps as the short-text test, with `GetTextType.LongText` and a longer value that
        /// contains spaces and a hyphen; the action ends with an empty stored value.
        /// </summary>
        [Test]
        public void StringLongTextActionType()
        {
            WebTestRunner.RunTest(driver =>
            {
                var page = new HomePage(driver, ACTION_HANDLER_FOLDER_ID, PageName);
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                this.ClickOnAction(driver, page, "Test String Action - LongTextType");
                var stringHandler = new StringActionHandler(page, GetTextType.LongText);

                // Kept in a local so that the save step and both read-back checks compare against
                // the same string.
                string longValue = "Decisions - Integrated Workflow and Rule Platform";
                stringHandler.Text = longValue;
                stringHandler.ClickOnOkButton();
                FrameworkUnitTestAssertion.Assert(stringHandler.IsDialogClosed(),
                    "Fail: String long text type action handler dialog does not get closed after clicked on the ok button.");
                page.WaitUntilSpinnerGone();

                this.ClickOnAction(driver, page, "Test String Action - LongTextType");
                stringHandler = new StringActionHandler(page, GetTextType.LongText);
                // An exact `==` comparison, so any trimming or changed whitespace in the long-text
                // control would fail this check.
                FrameworkUnitTestAssertion.Assert(stringHandler.Text == longValue,
                    "Fail: String action handler value does not matched, Expected value: '" + longValue +
                    "', but actual value: '" + stringHandler.Text + "'.");
                stringHandler.Text = "Marcus is a music director";
                stringHandler.ClickOnCancel();
                FrameworkUnitTestAssertion.Assert(stringHandler.IsDialogClosed(),
                    "Fail: String long text type action handler dialog does not get closed after clicked on the cancel button.");
                page.WaitUntilSpinnerGone();

                this.ClickOnAction(driver, page, "Test String Action - LongTextType");
                stringHandler = new StringActionHandler(page, GetTextType.LongText);
                FrameworkUnitTestAssertion.Assert(stringHandler.Text == longValue,
                    "Fail: String action handler value does not matched, Expected value: '" + longValue +
                    "', but actual value: '" + stringHandler.Text + "'.");
                stringHandler.Text = string.Empty;
                stringHandler.ClickOnOkButton();
                FrameworkUnitTestAssertion.Assert(stringHandler.IsDialogClosed(),
                    "Fail: String long text type action handler dialog does not get closed after clicked on the ok button.");
                page.WaitUntilSpinnerGone();

                this.ClickOnAction(driver, page, "Test String Action - LongTextType");
                stringHandler = new StringActionHandler(page, GetTextType.LongText);
                FrameworkUnitTestAssertion.Assert(stringHandler.Text == string.Empty,
                    "Fail: String action handler value does not matched, Expected value: empty, but actual value: '" + stringHandler.Text + "'.");
            });
        }

        /// <summary>
        /// Same steps with `GetTextType.Password`.
        /// </summary>
        [Test]
        public void StringPasswordActionType()
        {
            WebTestRunner.RunTest(driver =>
            {
                var page = new HomePage(driver, ACTION_HANDLER_FOLDER_ID, PageName);
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                this.ClickOnAction(driver, page, "Test String Action - PasswordTextType");
                var stringHandler = new StringActionHandler(page, GetTextType.Password);

                string password = "Decisions";
                stringHandler.Text = password;
                stringHandler.ClickOnOkButton();
                FrameworkUnitTestAssertion.Assert(stringHandler.IsDialogClosed(),
                    "Fail: String password type action handler dialog does not get closed after clicked on the ok button.");
                page.WaitUntilSpinnerGone();

                this.ClickOnAction(driver, page, "Test String Action - PasswordTextType");
                stringHandler = new StringActionHandler(page, GetTextType.Password);
                // The check compares text read back from the password control with the saved
                // value, so the handler must be able to read the field's content and not only
                // write it.
                FrameworkUnitTestAssertion.Assert(stringHandler.Text == password,
                    "Fail: String action handler value does not matched, Expected value: '" + password +
                    "', but actual value: '" + stringHandler.Text + "'.");
                stringHandler.Text = "Marcus";
                stringHandler.ClickOnCancel();
                FrameworkUnitTestAssertion.Assert(stringHandler.IsDialogClosed(),
                    "Fail: String password type action handler dialog does not get closed after clicked on the cancel button.");
                page.WaitUntilSpinnerGone();

                this.ClickOnAction(driver, page, "Test String Action - PasswordTextType");
                stringHandler = new StringActionHandler(page, GetTextType.Password);
                FrameworkUnitTestAssertion.Assert(stringHandler.Text == password,
                    "Fail: String action handler value does not matched, Expected value: '" + password +
                    "', but actual value: '" + stringHandler.Text + "'.");
                // Clearing and saving leaves the password action empty, which is what the last
                // check expects.
                stringHandler.Text = string.Empty;
                stringHandler.ClickOnOkButton();
                FrameworkUnitTestAssertion.Assert(stringHandler.IsDialogClosed(),
                    "Fail: String password type action handler dialog does not get closed after clicked on the ok button.");
                page.WaitUntilSpinnerGone();

                this.ClickOnAction(driver, page, "Test String Action - PasswordTextType");
                stringHandler = new StringActionHandler(page, GetTextType.Password);
                FrameworkUnitTestAssertion.Assert(stringHandler.Text == string.Empty,
                    "Fail: String action handler value does not matched, Expected value: empty, but actual value: '" + stringHandler.Text + "'.");
            });
        }

        /// <summary>
        /// Same steps with `GetTextType.HtmlText`; the saved value is a small HTML document.
        /// </summary>
        [Test]
        public void StringHtmlTextActionType()
        {
            WebTestRunner.RunTest(driver =>
            {
                var page = new HomePage(driver, ACTION_HANDLER_FOLDER_ID, PageName);
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                this.ClickOnAction(driver, page, "Test String Action - HTMLTextType");
                var stringHandler = new StringActionHandler(page, GetTextType.HtmlText);

                string htmlText = "<html><body>Decisions</body></html>";
                stringHandler.Text = htmlText;
                stringHandler.ClickOnOkButton();
                FrameworkUnitTestAssertion.Assert(stringHandler.IsDialogClosed(),
                    "Fail: String html text type action handler dialog does not get closed after clicked on the ok button.");
                page.WaitUntilSpinnerGone();

                this.ClickOnAction(driver, page, "Test String Action - HTMLTextType");
                stringHandler = new StringActionHandler(page, GetTextType.HtmlText);
                // Requires the editor to give back exactly the markup that was saved, tags
                // included; any normalisation of the HTML would fail this comparison.
                FrameworkUnitTestAssertion.Assert(stringHandler.Text == htmlText,
                    "Fail: String action handler value does not matched, Expected value: '" + htmlText +
                    "', but actual value: '" + stringHandler.Text + "'.");
                stringHandler.Text = "Marcus";
                stringHandler.ClickOnCancel();
                FrameworkUnitTestAssertion.Assert(stringHandler.IsDialogClosed(),
                    "Fail: String html text type action handler dialog does not get closed after clicked on the cancel button.");
                page.WaitUntilSpinnerGone();

                this.ClickOnAction(driver, page, "Test String Action - HTMLTextType");
                stringHandler = new StringActionHandler(page, GetTextType.HtmlText);
                FrameworkUnitTestAssertion.Assert(stringHandler.Text == htmlText,
                    "Fail: String action handler value does not matched, Expected value: '" + htmlText +
                    "', but actual value: '" + stringHandler.Text + "'.");
                stringHandler.Text = string.Empty;
                stringHandler.ClickOnOkButton();
                FrameworkUnitTestAssertion.Assert(stringHandler.IsDialogClosed(),
                    "Fail: String html text type action handler dialog does not get closed after clicked on the ok button.");
                page.WaitUntilSpinnerGone();

                this.ClickOnAction(driver, page, "Test String Action - HTMLTextType");
                stringHandler = new StringActionHandler(page, GetTextType.HtmlText);
                // An empty HTML editor may report line breaks. Removing every
                // `Environment.NewLine` sequence before comparing lets a value made only of such
                // breaks count as empty. `Replace` removes only exact matches of that sequence, so
                // lone break characters of another kind would remain.
                string textBoxTextWithoutNewLine = stringHandler.Text.Replace(Environment.NewLine, string.Empty);
                // The failure message prints the raw text, not the stripped copy, so a maintainer
                // can see which characters were left.
                FrameworkUnitTestAssertion.Assert(textBoxTextWithoutNewLine == string.Empty,
                    "Fail: String action handler value does not matched, Expected value: empty, but actual value: '" + stringHandler.Text + "'.");
            });
        }

        /// <summary>
        /// The first three steps match the other string tests. Submitting an empty value then opens
        /// a validation dialog with a fixed message instead of closing the action dialog. After
        /// that dialog is acknowledged, a non-empty value is entered on the still-open action
        /// dialog and saved. That value is what the reopened dialog must show.
        /// </summary>
        [Test]
        public void StringRequiredTextActionType()
        {
            WebTestRunner.RunTest(driver =>
            {
                var page = new HomePage(driver, ACTION_HANDLER_FOLDER_ID, PageName);
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                this.ClickOnAction(driver, page, "Test String Action - RequiredTextType");
                // `GetTextType.RequiredText` selects the required-field control, which the empty
                // submission below relies on.
                var stringHandler = new StringActionHandler(page, GetTextType.RequiredText);

                string value = "Decisions";
                stringHandler.Text = value;
                stringHandler.ClickOnOkButton();
                FrameworkUnitTestAssertion.Assert(stringHandler.IsDialogClosed(),
                    "Fail: String required text type action handler dialog does not get closed after clicked on the ok button.");
                page.WaitUntilSpinnerGone();

                this.ClickOnAction(driver, page, "Test String Action - RequiredTextType");
                stringHandler = new StringActionHandler(page, GetTextType.RequiredText);
                FrameworkUnitTestAssertion.Assert(stringHandler.Text == value,
                    "Fail: String action handler value does not matched, Expected value: '" + value +
                    "', but actual value: '" + stringHandler.Text + "'.");
                stringHandler.Text = "Marcus";
                stringHandler.ClickOnCancel();
                FrameworkUnitTestAssertion.Assert(stringHandler.IsDialogClosed(),
                    "Fail: String required text type action handler dialog does not get closed after clicked on the cancel button.");
                page.WaitUntilSpinnerGone();

                this.ClickOnAction(driver, page, "Test String Action - RequiredTextType");
                stringHandler = new StringActionHandler(page, GetTextType.RequiredText);
                FrameworkUnitTestAssertion.Assert(stringHandler.Text == value,
                    "Fail: String action handler value does not matched, Expected value: '" + value +
                    "', but actual value: '" + stringHandler.Text + "'.");
                stringHandler.Text = string.Empty;
                // Here OK is expected to fail validation, so no `IsDialogClosed` check follows;
                // the validation dialog is looked for instead.
                stringHandler.ClickOnOkButton();
                // Built right after OK is clicked; `IsDisplayed` then confirms that the
                // required-field check fired for the empty value.
                var validationDialog = new ValidationDialog(page);
                FrameworkUnitTestAssertion.Assert(validationDialog.IsDisplayed(),
                    "Fail: Required validation dialog does not display even after clear the required textbox value and submitting it.");
                // The message is compared exactly, so any change in wording or punctuation fails
                // the test.
                FrameworkUnitTestAssertion.Assert(validationDialog.GetMessage() == "Text cannot be empty",
                    "Fail: Validation message does not matched. Expected is 'Text cannot be empty' and actual is '" + validationDialog.GetMessage() + "'.");
                // After `ClickYes` the same `stringHandler` is used again. This needs the action
                // dialog to stay open behind the validation dialog rather than being closed by it.
                validationDialog.ClickYes();
                stringHandler.Text = "Marcus";
                stringHandler.ClickOnOkButton();
                
                FrameworkUnitTestAssertion.Assert(stringHandler.IsDialogClosed(),
                    "Fail: String required text type action handler dialog does not get closed after clicked on the ok button.");
                page.WaitUntilSpinnerGone();

                this.ClickOnAction(driver, page, "Test String Action - RequiredTextType");
                stringHandler = new StringActionHandler(page, GetTextType.RequiredText);
                // The stored value is the one typed after validation, not the value saved at the
                // start, so the earlier failed submission saved nothing.
                FrameworkUnitTestAssertion.Assert(stringHandler.Text == "Marcus",
                    "Fail: String action handler value does not matched, Expected value: 'Marcus', but actual value: '" + stringHandler.Text + "'.");
            });
        }

        /// <summary>
        /// Each URL action opens a new browser window. The test switches to it, compares the
        /// address, closes it and switches back to the portal window before opening the next
        /// action.
        /// </summary>
        [Test]
        public void OpenUrlActionHandlerTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var page = new HomePage(driver, ACTION_HANDLER_FOLDER_ID, PageName);
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                this.ClickOnAction(driver, page, "Open Absolute Url Test");
                // `SwitchToNextWindow` returns an object for the new window; URL reads go through
                // it while `page` stays bound to the original window.
                var switchPage = page.SwitchToNextWindow();
                string expected = "https://www.google.com/";

                // Uses `Equals`, an exact string match, so a missing trailing slash or a changed
                // query string fails the test.
                FrameworkUnitTestAssertion.Assert(switchPage.GetCurrentURL().Equals(expected),
                    $"Fail: after clicking on OpenAbsoluteUrlActionButton correct website is not opened in new window : Expected Url as '{expected}', Getting Url as '{switchPage.GetCurrentURL()}' .");
                // The new window is closed and control is handed back before the next action.
                // Without this the driver would still target the closed window and the next
                // `ClickOnAction` could not reach the action bar.
                switchPage.Close();
                page.SwitchBack();

                this.ClickOnAction(driver, page, "Open Relative Url Only");
                switchPage = page.SwitchToNextWindow();

                // A relative URL resolves against the portal, so the expected address is built
                // from `Helpers.GetBaseUrl()` plus the path and query. It only matches if the base
                // URL has no trailing slash, because the path already starts with one.
                expected = Helpers.GetBaseUrl() + "/Primary/StudioH/?FolderId=3347c0c1-c230-11e8-b124-e0d55e9239a6&pageName=DisplayAttributeTestPage";
                FrameworkUnitTestAssertion.Assert(switchPage.GetCurrentURL().Equals(expected),
                    $"Fail: after clicking on OpenRelativeUrlActionButton correct website is not opened in new window : Expected Url as '{expected}', Getting Url as '{switchPage.GetCurrentURL()}' .");
                switchPage.Close();
                page.SwitchBack();
            });
        }

        #region Get Integer ActionHandler
        /// <summary>
        /// Runs the integer dialog through typed input, Cancel and the up and down arrows,
        /// resetting its stored value to 0 at the end. It then tests a second integer action whose
        /// message states a range of 5 to 15. That action is checked for out-of-range validation
        /// and for OK being blocked while validation shows. It finishes with 5 saved.
        /// </summary>
        [Test]
        public void GetIntActionHandlerTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var page = new HomePage(driver, ACTION_HANDLER_FOLDER_ID, PageName);
                // Unlike the other tests, this one waits with `WaitUntilSpinnerGone` and not the
                // 5-second `WaitForPortalSpinner` before opening the action.
                page.WaitUntilSpinnerGone();
                this.ClickOnAction(driver, page, "Get Int Action");

                // The handler gets the action name as well as the page, unlike the bool and string
                // handlers.
                var actionHandler = new GetIntActionHandler(page, "Get Int Action");

                // Expects 0 on first open, which holds only if the previous run reached the reset
                // near the end of this test.
                FrameworkUnitTestAssertion.Assert(actionHandler.Value == 0,
                    $"Fail: Default value does not matched, Expected: 0 and Actual: {actionHandler.Value}");

                actionHandler.Value = 200;
                actionHandler.ClickOnOkButton();
                FrameworkUnitTestAssertion.Assert(actionHandler.IsDialogClosed(),
                    "Fail: Get int action handler dialog does not get closed after clicked on the Ok button.");
                actionHandler.WaitUntilSpinnerGone();

                this.ClickOnAction(driver, page, "Get Int Action");

                actionHandler = new GetIntActionHandler(page, "Get Int Action");
                FrameworkUnitTestAssertion.Assert(actionHandler.Value == 200,
                    $"Fail: Value does not get saved after click on OK button. Expected: 200 and Actual: {actionHandler.Value}");

                actionHandler.Value = 100;
                // Cancel after typing 100 must leave 200 stored, which the next reopen checks.
                actionHandler.ClickOnCancel();
                FrameworkUnitTestAssertion.Assert(actionHandler.IsDialogClosed(),
                    "Fail: Get int action handler dialog does not get closed after clicked on the Cancel button.");
                actionHandler.WaitUntilSpinnerGone();

                this.ClickOnAction(driver, page, "Get Int Action");

                actionHandler = new GetIntActionHandler(page, "Get Int Action");
                FrameworkUnitTestAssertion.Assert(actionHandler.Value == 200,
                    $"Fail: Value should not be saved after click on Cancel button. Expected: 200 and Actual: {actionHandler.Value}");

                // One click on the up arrow moves the value by one: 200 becomes 201.
                actionHandler.ClickOnUpArrow();
                FrameworkUnitTestAssertion.Assert(actionHandler.Value == 201,
                    $"Fail: Int value does not increment after click on Up arrow button. Expected: 201 and Actual: {actionHandler.Value}");

                // A second up click gives 202, and OK saves 202, which the reopen checks.
                actionHandler.ClickOnUpArrow();
                actionHandler.ClickOnOkButton();
                FrameworkUnitTestAssertion.Assert(actionHandler.IsDialogClosed(),
                    "Fail: Get int action handler dialog does not get closed after clicked on the Ok button.");
                actionHandler.WaitUntilSpinnerGone();

                this.ClickOnAction(driver, page, "Get Int Action");

                actionHandler = new GetIntActionHandler(page, "Get Int Action");
                FrameworkUnitTestAssertion.Assert(actionHandler.Value == 202,
                    $"Fail: Value does not get saved when click on OK button when changing value via Up arrow. Expected: 202 and Actual: {actionHandler.Value}");

                // The down arrow moves by one as well: 202 becomes 201, and a second click gives
                // 200, which is saved and checked on reopen.
                actionHandler.ClickOnDownArrow();
                FrameworkUnitTestAssertion.Assert(actionHandler.Value == 201,
                    $"Fail: Value does not changing via Down arrow. Expected: 201 and Actual: {actionHandler.Value}");

                actionHandler.ClickOnDownArrow();
                actionHandler.ClickOnOkButton();
                FrameworkUnitTestAssertion.Assert(actionHandler.IsDialogClosed(),
                    "Fail: Get int action handler dialog does not get closed after clicked on the Ok button.");
                actionHandler.WaitUntilSpinnerGone();

                this.ClickOnAction(driver, page, "Get Int Action");

                actionHandler = new GetIntActionHandler(page, "Get Int Action");
                FrameworkUnitTestAssertion.Assert(actionHandler.Value == 200,
                    $"Fail: Value does not get saved when click on OK button after changing value via Down arrow. Expected: 200 and Actual: {actionHandler.Value}");

                // Reset value
                actionHandler.Value = 0;
                // The reset is saved without asserting that the dialog closed. The wait for the
                // spinner keeps the next menu click from arriving before the save ends.
                actionHandler.ClickOnOkButton();
                
                actionHandler.WaitUntilSpinnerGone();
                // This action's default and its range of 5 to 15 are defined by the action itself;
                // the test only reads them through the value and the validation messages.
                this.ClickOnAction(driver, page, "Get Int Action With Min And Max Value");

                var actionMinValMaxVal = new GetIntActionHandler(page, "Get Int Action With Min And Max Value");
                // The expected start value of 5 matches both the lower bound and the value this
                // test saves at the end, so a rerun starts from the same state.
                FrameworkUnitTestAssertion.Assert(actionMinValMaxVal.Value == 5,
                    $"Fail: Default value does not matched, Expected: 5 and Actual: {actionMinValMaxVal.Value}");

                // Up from 5 gives 6, which is inside the range, so no validation is expected here.
                actionMinValMaxVal.ClickOnUpArrow();
                FrameworkUnitTestAssertion.Assert(actionMinValMaxVal.Value == 6,
                    $"Fail: Int value should not be less than minimum value, Expected: 6 and Actual: {actionMinValMaxVal.Value}");

                // 2 is below the minimum of 5, so the range message must appear on the control.
                actionMinValMaxVal.Value = 2;
                FrameworkUnitTestAssertion.Assert(
                    actionMinValMaxVal.Validation.HasValidationWithMessage("Value should be between 5 and 15"),
                    "Fail: Validation should be displayed when setting value less than minimum value");

                // 7 lies inside the range; `WaitUntilAllValidationsGone` must report that every
                // validation has cleared.
                actionMinValMaxVal.Value = 7;
                FrameworkUnitTestAssertion.Assert(actionMinValMaxVal.Validation.WaitUntilAllValidationsGone(),
                    "Fail: Validation should have gone when setting value between minimum and maximum value");

                // 17 is above the maximum of 15 and brings back the same range message.
                actionMinValMaxVal.Value = 17;
                FrameworkUnitTestAssertion.Assert(
                    actionMinValMaxVal.Validation.HasValidationWithMessage("Value should be between 5 and 15"),
                    "Fail: Validation should be displayed when setting value more than maximum value");

                actionMinValMaxVal.ClickOnOkButton();

                // While validation shows, OK must not close the dialog; the negated check fails if
                // it closes.
                FrameworkUnitTestAssertion.Assert(!actionMinValMaxVal.IsDialogClosed(),
                    "Fail: Get int action handler dialog should not get closed after clicked on the Ok button when number spinned have validation.");

                // 5 equals the lower bound and must clear validation, so the minimum is inclusive.
                actionMinValMaxVal.Value = 5;
                FrameworkUnitTestAssertion.Assert(actionMinValMaxVal.Validation.WaitUntilAllValidationsGone(),
                    "Fail: Validation should have gone when setting value between minimum and maximum value");

                actionMinValMaxVal.ClickOnOkButton();

                FrameworkUnitTestAssertion.Assert(actionMinValMaxVal.IsDialogClosed(),
                    "Fail: Get int action handler dialog does not get closed after clicked on the Ok button.");
                actionMinValMaxVal.WaitUntilSpinnerGone();

                this.ClickOnAction(driver, page, "Get Int Action With Min And Max Value");

                actionMinValMaxVal = new GetIntActionHandler(page, "Get Int Action With Min And Max Value");
                // Reopening must show 5, the value just saved, which is also the start value the
                // next run expects.
                FrameworkUnitTestAssertion.Assert(actionMinValMaxVal.Value == 5,
                    $"Fail: Value does not get saved when click on OK button. Expected: 5 and Actual: {actionMinValMaxVal.Value}");
            });
        }
        #endregion

        /// <summary>
        /// Every test opens its dialogs through this helper. It opens the "All" entry of the
        /// secondary action category on the portal action bar and waits up to 5 seconds for the
        /// context menu. It clicks the named action, then waits for the spinner so that the dialog
        /// has loaded before a handler object is built for it. If the menu does not appear, the
        /// assertion fails the test before any action is clicked.
        /// </summary>
        private void ClickOnAction(RemoteWebDriver driver, HomePage homePage, string actionName)
        {
            var actionPanel = new PortalActionsBar(homePage);
            actionPanel.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "All");
            // The context menu is found through the driver, not the page, which suggests it is
            // looked up across the whole browser document.
            var context = new ContextMenu(driver);
            FrameworkUnitTestAssertion.Assert(context.IsVisibleWithWait(5), "Fail: Action menu is not opening after clicking on 'All' secondary action.");
            // Actions are picked by their display name, so renaming an action in the portal breaks
            // every test that names it.
            context.ClickOnAction(actionName);
            homePage.WaitUntilSpinnerGone();
        }
    }
}
