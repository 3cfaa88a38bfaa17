/*
 * Runs browser tests, through Selenium and NUnit, against the navigation tree form control. Each
 * test passes a driver callback to WebTestRunner.RunTest and calls RunFlow, which opens the portal
 * home page, picks a named flow from a report grid and starts it. The test then looks up controls
 * on the returned FormDialog by fixed component IDs and checks them with
 * FrameworkUnitTestAssertion. When a test moves to another form, it waits and then fetches
 * components again, because references taken earlier belong to the previous form. Init runs once
 * before the fixture to check the Selenium setup.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls
{
    /// <summary>
    /// Puts the tests in the "Form Controls" category through FrameworkUnitTestCategory. The class
    /// has no fields, so no state passes between tests through it, and each test builds its own
    /// form through RunFlow.
    /// </summary>
    [TestFixture]
    [FrameworkUnitTestCategory("Form Controls")]
    public class NavigationTreeFormControlTest
    {
        /// <summary>
        /// NUnit runs this once, before any test in the fixture, so the Selenium configuration
        /// check comes before any driver work in RunTest.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Checks that the required tree loads with 'Unit Tests' collapsed and that expanding it
        /// reveals 'UI Testing'. It then checks that the nodes picked on both trees appear as
        /// selected on the form that follows.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The flow name must match the entity text in the report grid, because RunFlow
                // selects the grid entry by that string.
                FormDialog form = RunFlow(driver, "BasicTestFlow");
                var requiredNavigationTreeControl = form.GetComponentByID<NavigationTreeFormControl>("1cc2dd4c-83dd-4ef5-bc2c-69eb31d48978");
                var optionalNavigationTreeControl = form.GetComponentByID<NavigationTreeFormControl>("98bbb08e-1fb1-441b-9d28-1b971bf7e96f");
                var nextButtonControl = form.GetComponentByID<SilverButton>("e481c3f9-5a46-4263-ada1-ff7f5c1de435");

                // The load check comes first, so a tree that never rendered fails with this
                // message instead of a node-visibility message.
                FrameworkUnitTestAssertion.Assert(requiredNavigationTreeControl.IsLoaded, "Fail: NavigationTree control is not loaded on form.");
                FrameworkUnitTestAssertion.Assert(requiredNavigationTreeControl.FolderTree.IsNodeVisible("Unit Tests"), "Fail: 'Unit Tests' node is not visible on navigation tree control.");
                // This negative check is only meaningful while 'Unit Tests' is still collapsed, so
                // it must come before the Expand call below.
                FrameworkUnitTestAssertion.Assert(!requiredNavigationTreeControl.FolderTree.IsNodeVisible("UI Testing"), "Fail: 'UI Testing' node is visible on navigation tree control when 'Unit Tests' folder is collapsed.");

                // Expanding by node text, followed by both IsExpanded and IsNodeVisible, covers
                // the node's own state and its child's visibility as separate assertions.
                requiredNavigationTreeControl.FolderTree.Expand("Unit Tests");
                FrameworkUnitTestAssertion.Assert(requiredNavigationTreeControl.FolderTree.IsExpanded("Unit Tests"), "Fail: 'Unit Tests' node is not expanded after clicking on it.");
                FrameworkUnitTestAssertion.Assert(requiredNavigationTreeControl.FolderTree.IsNodeVisible("UI Testing"), "Fail: 'UI Testing' node is not visible on navigation tree control after expanding 'Unit Tests' folder.");

                // These selections are the values the next form is expected to show: 'My Apps'
                // from the required tree and 'Inbox' from the optional one.
                requiredNavigationTreeControl.FolderTree.Click("My Apps");
                optionalNavigationTreeControl.FolderTree.Click("Inbox");

                nextButtonControl.Click();
                // Waiting for the submit keeps the lookups below from running against the first
                // form while it is still on screen.
                form.WaitForFormSubmit();
                // The same component IDs as on the first form are looked up again after the
                // submit. The earlier references point at the first form's controls, so they
                // cannot be reused for the display checks.
                var displayNavigationTreeRequiredControl = form.GetComponentByID<NavigationTreeFormControl>("1cc2dd4c-83dd-4ef5-bc2c-69eb31d48978");
                var displayNavigationTreeOptionalControl = form.GetComponentByID<NavigationTreeFormControl>("98bbb08e-1fb1-441b-9d28-1b971bf7e96f");
                var displayRequiredTextBoxControl = form.GetComponentByID<SilverLabel>("8b0edad0-18c9-4a4f-bd87-28352654940a");
                displayNavigationTreeRequiredControl.NavigationTree.AssertSelectedNode("My Apps", "Fail: On navigationTree 'My Apps' node is not selected when mapping values from first form's required navigation tree.");
                displayNavigationTreeOptionalControl.NavigationTree.AssertSelectedNode("Inbox", "Fail: On navigationTree 'Inbox' node is not selected when mapping values from first form's optional navigation tree.");
            });
        }
        /// <summary>
        /// Checks design-time properties of the tree: a preselected node, a restricted root folder,
        /// an overridden required message, the help text and a fixed size.
        /// </summary>
        [Test]
        public void BasicPropertyTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                FormDialog form = RunFlow(driver, "BasicPropertyTestFlow");
                var requiredNavigationTreeControl = form.GetComponentByID<NavigationTreeFormControl>("1cc2dd4c-83dd-4ef5-bc2c-69eb31d48978");
                var selectedNodeNavigationTreeControl = form.GetComponentByID<NavigationTreeFormControl>("21e908ae-39a3-447a-b433-a2b9eff52685");
                var rootNodeNavigationTreeControl = form.GetComponentByID<NavigationTreeFormControl>("6a07b95d-5eb1-4db9-8111-c6955b5c0bb3");
                var displayNavigationTreeControl = form.GetComponentByID<NavigationTreeFormControl>("98bbb08e-1fb1-441b-9d28-1b971bf7e96f");
                var nextButtonControl = form.GetComponentByID<SilverButton>("e481c3f9-5a46-4263-ada1-ff7f5c1de435");

                // No click happens before this check, so a selected 'Css' node can only come from
                // the control's configuration at load.
                selectedNodeNavigationTreeControl.NavigationTree.AssertSelectedNode("Css", "Fail: On navigationTree 'Css' node is not selected on form load, when passed 'Css' to its 'Provide Selected Node' property.");
                // The expected root names are listed in the order shown and passed as one array.
                // This set belongs to the tree whose failure message names 'System' as its root
                // folder.
                var rootNodes = new string[] { "Administration", "Applications", "Designers", "Documentation", "Integrations", "Jobs and Events", "Security", "Settings", "System Data" };
                rootNodeNavigationTreeControl.NavigationTree.AssertRootNodes(rootNodes, "Fail: Not getting expected root nodes, when passed 'System' to its 'Specify Root Folders' property.");
                // No WaitForFormSubmit follows this click, and the assertions below keep using
                // controls from this same form. The test expects the empty required tree to hold
                // the form in place with a validation.
                nextButtonControl.Click();

                // Two separate checks: one that a fatal validation exists, and one that its text
                // is the overridden message rather than a default one.
                FrameworkUnitTestAssertion.Assert(requiredNavigationTreeControl.HasFatalValidations(), "Fail: Required validation is not displayed on navigation tree.");
                FrameworkUnitTestAssertion.Assert(requiredNavigationTreeControl.HasValidationWithMessage("Testing Overridden Required Message"), "Fail: Overridden required message is not displayed on navigation tree.");

                // Giving the required tree a value should clear its validation.
                // WaitUntilAllValidationsGone returns a bool, so a validation that is still
                // showing fails the Assert and does not throw.
                requiredNavigationTreeControl.FolderTree.Click("Inbox");

                FrameworkUnitTestAssertion.Assert(requiredNavigationTreeControl.WaitUntilAllValidationsGone(), "Fail: After selecting a folder required validation is still displayed on navigation tree");
                // Compares the help message to WebTestConstants.HelpMessage with ==, and puts both
                // strings into the failure text.
                FrameworkUnitTestAssertion.Assert(displayNavigationTreeControl.HelpMessage == WebTestConstants.HelpMessage, "Fail: Expected help message is not displayed on navigationTree control. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + displayNavigationTreeControl.HelpMessage + "'");
                // Height and width must each equal exactly 200. A tree rendered one pixel off, for
                // example 199, fails this check.
                FrameworkUnitTestAssertion.Assert(displayNavigationTreeControl.Size.Height == 200, $"Fail: NavigationTree control is not loaded in given height. Given height '200', loaded in height '{displayNavigationTreeControl.Size.Height}'");
                FrameworkUnitTestAssertion.Assert(displayNavigationTreeControl.Size.Width == 200, $"Fail: NavigationTree control is not loaded in given width. Given width '200', loaded in width '{displayNavigationTreeControl.Size.Width}'");
            });
        }

        /// <summary>
        /// Spans three form visits. It checks the rules on the first form and the initial state on
        /// the second, then returns to the first form to set checkboxes that should show and enable
        /// the second form's trees.
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                FormDialog form = RunFlow(driver, "VisibilityRuleTestFlow");
                var topLevelNavigationTree = form.GetComponentByID<NavigationTreeFormControl>("e7339b97-94f0-4a96-9b08-80d22e6789fd");
                var nestedLevelNavigationTree = form.GetComponentByID<NavigationTreeFormControl>("5825460f-23ae-4ff2-a2d5-b7d191fa84b9");
                var bottomLevelNavigationTree = form.GetComponentByID<NavigationTreeFormControl>("f45f2001-e90e-4358-9036-514be6a8de4f");
                var nextButton = form.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

                //Initial Visibility and Enable
                FrameworkUnitTestAssertion.Assert(!bottomLevelNavigationTree.IsVisible(), "Fail: NavigationTree control is still visible when InitiallyVisible is set to false.");
                // Both initial-state checks run before any click, so they see the trees'
                // configured defaults before any rule has fired.
                FrameworkUnitTestAssertion.Assert(bottomLevelNavigationTree.IsDisabled(), "Fail: NavigationTree control is still enable when InitiallyEnable is set to false.");

                //-----------------------------------------------VisibilityRule-------------------------------------------------------//
                topLevelNavigationTree.FolderTree.Click("Unit Tests");
                // The waiting variant is used because visibility changes in reaction to the click.
                // The IsDisabled check that follows confirms that showing the tree does not also
                // enable it.
                FrameworkUnitTestAssertion.Assert(bottomLevelNavigationTree.IsVisibleWithWait(), "Fail: Visibility Rule - NavigationTree control is not visible, even after passing correct value to visibility rule.");
                FrameworkUnitTestAssertion.Assert(bottomLevelNavigationTree.IsDisabled(), "Fail: NavigationTree control get enabled after making NavigationTree visible.");

                //-----------------------------------------------Enable Rule----------------------------------------------------------//
                nestedLevelNavigationTree.FolderTree.Click("User Test Folder");
                // Enabling depends on a different tree, the nested one, having 'User Test Folder'
                // selected. It is separate from the visibility rule triggered by the top tree.
                FrameworkUnitTestAssertion.Assert(bottomLevelNavigationTree.IsEnabledWithWait(), "Fail: Visibility Rule - NavigationTree control is not enable, even after passing correct value to visibility rule.");

                nextButton.Click();

                // Lookups after this wait target the second form; the trees on it start out hidden
                // and disabled.
                form.WaitForFormSubmit();
                var disableNavigationTree = form.GetComponentByID<NavigationTreeFormControl>("5cdc7b6d-ac2e-49ad-be23-0375f309c25d");
                var hiddenNavigationTree = form.GetComponentByID<NavigationTreeFormControl>("8baed621-e590-4948-89db-2195ea925ff7");
                // This button is used to go back to the first form, where the checkboxes that
                // drive the second form live.
                var previousButton = form.GetComponentByID<SilverPreviousButton>("0556fbcf-b592-4630-9c0f-c41a45f03643");

                //Initial Visibility and Enable
                FrameworkUnitTestAssertion.Assert(!hiddenNavigationTree.IsVisible(), "Fail: HiddenNavigationTree control is visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(disableNavigationTree.IsDisabled(), "Fail: DisableNavigationTree control is enabled when InitiallyEnable is set to false.");

                previousButton.Click();

                // After going back, the first form's controls are fetched again. The button below
                // has the same ID as the earlier Next button, but the old reference belongs to the
                // form instance that was left.
                form.WaitForFormSubmit();
                var visibleSilverCheckBox = form.GetComponentByID<SilverCheckBox>("899aafb6-276e-455f-be4e-efbe8159ecba");
                var enableSilverCheckBox = form.GetComponentByID<SilverCheckBox>("ac320566-42fd-4bf0-ae5a-b7baa2320fc0");
                var button = form.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

                // Both checkboxes are set to true so that, on the next submit, the hidden tree
                // should become visible and the disabled tree enabled.
                visibleSilverCheckBox.Value = true;
                enableSilverCheckBox.Value = true;

                button.Click();
                form.WaitForFormSubmit();
                // The same IDs as the hidden and disabled trees are fetched again after the second
                // submit. The names change to match the state now expected of them.
                var enableNavigationTree = form.GetComponentByID<NavigationTreeFormControl>("5cdc7b6d-ac2e-49ad-be23-0375f309c25d");
                var visibleNavigationTree = form.GetComponentByID<NavigationTreeFormControl>("8baed621-e590-4948-89db-2195ea925ff7");

                FrameworkUnitTestAssertion.Assert(visibleNavigationTree.IsVisibleWithWait(), "Fail: VisibleNavigationTree control is not visible, even when we pass value to visibleSilverCheckBox on first form as true.");
                FrameworkUnitTestAssertion.Assert(enableNavigationTree.IsEnabledWithWait(), "Fail: EnabledNavigationTree control is not enabled, even when we pass value to EnableSilverCheckBox on first form as true.");

            });
        }

        /// <summary>
        /// Sends single keys to the tree to fire its key triggers: 'v' runs validation, 'd' runs a
        /// dataflow, 'c' moves focus to a control and 't' triggers an action. The order matters,
        /// because typing into the textbox and the 'c' trigger both move focus away from the tree.
        /// </summary>
        [Test]
        public void KeyTriggerTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                FormDialog form = RunFlow(driver, "KeyTriggerTestFlow");
                var firstFormTextbox = form.GetComponentByID<SilverTextBox>("abe84452-b13a-4bb3-bb6b-fc9e2603a74d");
                var secondFormTestbox = form.GetComponentByID<SilverTextBox>("e7022056-10b5-4fd6-8c2d-e14b039eb109");
                var button = form.GetComponentByID<SilverButton>("2d970985-3cf8-404a-8478-fe0d70dd470d");
                var navigationTree = form.GetComponentByID<NavigationTreeFormControl>("8172d70d-9465-4567-b3f7-4457e0672ced");

                FrameworkUnitTestAssertion.Assert(navigationTree.IsLoaded, "Fail: NavigationTree control is not loaded on form.");

                // The first textbox is still empty at this point, which is what makes the 'v'
                // validation produce its message.
                navigationTree.SendKey("v");
                FrameworkUnitTestAssertion.Assert(firstFormTextbox.HasValidationWithMessage("TextBox can not be empty."), " Fail: KeyTrigger - Run Validation, firstTextBox control does not have validation after pressing key 'v'.");

                // A value is entered before the dataflow key so that 'd' has non-empty text to
                // copy into the second textbox.
                firstFormTextbox.Text = "Testing";

                // Focus is put back on the tree and checked, so that the next key goes to the tree
                // and not to the textbox that was just edited.
                navigationTree.SetFocus();
                FrameworkUnitTestAssertion.Assert(navigationTree.IsActive(), "Fail: NavigationTree control does not get focused, even after setting focus on it.");

                navigationTree.SendKey("d");
                // The expected text is read from the first textbox when this call runs, so it is
                // "Testing". AssertUntilTextMatch repeats the comparison until it matches.
                secondFormTestbox.AssertUntilTextMatch(firstFormTextbox.Text, " Fail: KeyTrigger - Run DataFlow , Text of secondTextBox is not matching with text of firstTextBox after running dataflow by pressing key 'd'.");
                // Confirms that running the dataflow leaves focus on the tree, which the next key
                // press relies on.
                FrameworkUnitTestAssertion.Assert(navigationTree.IsActive(), "Fail: The focus of NavigationTree control has gone, after running dataflow.");

                navigationTree.SendKey("c");
                // After 'c', focus sits on the button, so the tree has to be focused again before
                // the final key.
                FrameworkUnitTestAssertion.Assert(button.IsActive(), "Fail: KeyTrigger - Goto Control, nextButton control does not get focused, even after setting focus on it by pressing key 'c'.");

                navigationTree.SetFocus();
                FrameworkUnitTestAssertion.Assert(navigationTree.IsActive(), "Fail: NavigationTree control does not get focused, even after setting focus on it, after going to nextButton control");

                // The 't' trigger submits the form, so the test waits before looking for a button
                // that exists only on the next form.
                navigationTree.SendKey("t");
                form.WaitForFormSubmit();
                var nextformButton = form.GetComponentByID<SilverButton>("3caeaa5f-4e9e-4643-a177-fd80749687a4");
                FrameworkUnitTestAssertion.Assert(nextformButton.IsLoaded, "Fail: KeyTrigger - TrigerAction, SecondFormnextButton control does not loaded on second form, after pressing key 't' to trigger action (i.e. click on nextButton).");
            });
        }

        /// <summary>
        /// Selecting 'Unit Tests' on a tree fires an outcome rule that moves to another form. The
        /// test waits for the spinner instead of calling WaitForFormSubmit, then checks that a
        /// button from the next form is present.
        /// </summary>
        [Test]
        public void OutcomeRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                FormDialog form = RunFlow(driver, "OutcomeRuleTestFlow");

                var navigationTree = form.GetComponentByID<NavigationTreeFormControl>("1d7596e8-43d9-458f-8e00-f1292b135699");
                var secondFormNavigationTree = form.GetComponentByID<NavigationTreeFormControl>("03b954fc-a767-4285-b9b9-9aa10f862a6d");

                secondFormNavigationTree.FolderTree.Click("Unit Tests");

                // The lookup comes only after the spinner clears, so it runs against the form the
                // outcome rule moved to.
                form.WaitUntilSpinnerGone();
                var nextButton = form.GetComponentByID<SilverPreviousButton>("0556fbcf-b592-4630-9c0f-c41a45f03643");

                FrameworkUnitTestAssertion.Assert(nextButton.IsLoaded, "Fail: previous button control does not loaded on next form, after triggering outcome rule.");
            });
        }

        /// <summary>
        /// Three trees each carry a validation rule that fires at a different moment: on form show,
        /// on an outcome and on value change. For each tree, the test checks the broken message and
        /// style, selects 'Unit Tests', then checks that the validation clears, the style changes
        /// and a valid message appears.
        /// </summary>
        [Test]
        public void ValidationRuleWithStyleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                FormDialog form = RunFlow(driver, "ValidationRuleWIthStyleTestFlow");


                var requiredNavigationTree = form.GetComponentByID<NavigationTreeFormControl>("86341136-b30e-4814-ac16-46c2de3522a0");
                var warningNavigationTree = form.GetComponentByID<NavigationTreeFormControl>("6250297e-127a-485c-be6a-5711cb19f3c1");
                var errorNavigationTree = form.GetComponentByID<NavigationTreeFormControl>("8edb8868-2aa7-4520-84ba-eee898962edd");
                var configNavigationTree = form.GetComponentByID<NavigationTreeFormControl>("0ad1c53b-c690-4d01-a992-fc78896d3873");
                var nextButton = form.GetComponentByID<SilverButton>("4eb2de9f-9abd-4b13-b046-6a061c73ed0f");

                // No action has been taken yet, so this message can only come from the rule that
                // fires when the form is shown.
                FrameworkUnitTestAssertion.Assert(requiredNavigationTree.HasValidationWithMessage("Fatal Rule Validation Broken:- Unit Tests Folder Should Be Selected."), "Fail: Given fatal validation text is not displayed on navigationTree having rule trigger on form show.");

                // The arguments are the outline mode, the display mode and two colors in the rgba
                // form the browser reports. The same outline and display mode are checked again
                // with a different color pair once the value is valid.
                requiredNavigationTree.AssertCustomValidation(ValidationOutline.Underline, ValidationDisplay.Text, "rgba(171, 116, 213, 1)", "rgba(64, 175, 255, 1)");

                requiredNavigationTree.FolderTree.Click("Unit Tests");
                FrameworkUnitTestAssertion.Assert(requiredNavigationTree.WaitUntilAllValidationsGone(), "Fail: After passing  correct value according to validation rule, fatal validation trigger on form show is still displayed on navigationTree.");

                // The outline and display mode stay the same as in the broken state; only the two
                // colors change after a valid selection.
                requiredNavigationTree.AssertCustomValidation(ValidationOutline.Underline, ValidationDisplay.Text, "rgba(0, 32, 96, 1)", "rgba(255, 255, 204, 1)");

                FrameworkUnitTestAssertion.Assert(requiredNavigationTree.HasValidMessage("All Good"), "Fail : Expected valid validation message is not displayed on navigationTree, when navigationTree has no validation.");

                // The warning rule fires on an outcome, so a Next click is needed before its
                // message exists. The test keeps using this form's controls afterwards, so the
                // click does not move away.
                nextButton.Click();

                FrameworkUnitTestAssertion.Assert(warningNavigationTree.HasValidationWithMessage("Warning Rule Validation Broken:- Unit Tests Folder Should Be Selected."), "Fail: Given warning validation text is not displayed on navigationTree having rule trigger on all outcome.");

                warningNavigationTree.AssertCustomValidation(ValidationOutline.Underline, ValidationDisplay.Text, "rgba(128, 96, 0, 1)", "rgba(255, 192, 0, 1)");

                warningNavigationTree.FolderTree.Click("Unit Tests");
                // A second Next click makes the outcome rule run again, now with 'Unit Tests'
                // selected, so the warning can clear.
                nextButton.Click();
                FrameworkUnitTestAssertion.Assert(warningNavigationTree.WaitUntilAllValidationsGone(), "Fail: After passing  correct value according to validation rule, warning validation trigger on all outcome is still displayed on navigationTree.");

                warningNavigationTree.AssertCustomValidation(ValidationOutline.Underline, ValidationDisplay.Text, "rgba(0, 32, 96, 1)", "rgba(255, 255, 204, 1)");

                FrameworkUnitTestAssertion.Assert(warningNavigationTree.HasValidMessage("All Good"), "Fail : Expected valid validation message is not displayed on navigationTree, when navigationTree has no validation.");

                // This tree's rule runs on value change, so selecting the wrong folder raises the
                // validation without any button click.
                errorNavigationTree.FolderTree.Click("User Test Folder");
                FrameworkUnitTestAssertion.Assert(errorNavigationTree.HasValidationWithMessage("Fatal Rule Validation Broken:- Unit Tests Folder Should Be Selected."), "Fail: Given fatal validation text is not displayed on navigationTree having rule trigger on value changed.");

                // Unlike the first two trees, this one is checked with a surrounding outline and
                // an icon plus text.
                errorNavigationTree.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(112, 48, 160, 1)", "rgba(255, 0, 0, 1)");

                errorNavigationTree.FolderTree.Click("Unit Tests");
                FrameworkUnitTestAssertion.Assert(errorNavigationTree.WaitUntilAllValidationsGone(), "Fail: After passing  correct value according to validation rule, fatal validation trigger on value changed is still displayed on navigationTree.");

                errorNavigationTree.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(56, 24, 80, 1)", "rgba(121, 255, 182, 1)");

                // The valid message expected here is 'All Good !!', not the 'All Good' expected
                // for the other two trees.
                FrameworkUnitTestAssertion.Assert(errorNavigationTree.HasValidMessage("All Good !!"), "Fail : Expected valid validation message is not displayed on navigationTree, when navigationTree has no validation.");
            });
        }

        /// <summary>
        /// Checks dataflows that set a tree's selection: on load, on an automatic timed run, on
        /// value change, and through a producer feeding a reference control.
        /// </summary>
        [Test]
        public void DataFlowTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                FormDialog form = RunFlow(driver, "DataFlowTestFlow");

                var loadDataFlowTreeControl = form.GetComponentByID<NavigationTreeFormControl>("e04a724a-e773-4444-b928-ef5960331c88");
                var autoRunDataFlowTreeControl = form.GetComponentByID<NavigationTreeFormControl>("c6ca0d51-d218-408c-82cf-9642480a9b82");
                var button = form.GetComponentByID<SilverButton>("b051aef2-d433-4056-a276-1f8307422203");

                // SelectedNode is read and compared right away, with no waiting step. The failure
                // text includes the node actually selected.
                FrameworkUnitTestAssertion.Assert(loadDataFlowTreeControl.FolderTree.SelectedNode == "User Test Folder", "Fail: On navigationTree 'User Test Folder' node is not selected via dataflow run at startup, selected node '" + loadDataFlowTreeControl.FolderTree.SelectedNode + "'.");

                // Clicking 'Unit Tests' first means that a later selection of 'User Test Folder'
                // must come from the automatic dataflow, not from the user.
                autoRunDataFlowTreeControl.FolderTree.Click("Unit Tests");
                // Unlike the other AssertSelectedNode calls, this one passes 7 as an extra
                // argument. Its message refers to an auto run at 5 seconds, so the assertion has
                // to allow for that delay.
                autoRunDataFlowTreeControl.NavigationTree.AssertSelectedNode("User Test Folder", "Fail: On navigationTree 'User Test Folder' node is not selected via dataflow auto run at 5sec.", 7);

                button.Click();

                form.WaitForFormSubmit();
                // On the second form, two of the lookups reuse the first form's component IDs,
                // while the value-change tree and the reference control have IDs of their own.
                var valueChangeDataFlowTreeControl = form.GetComponentByID<NavigationTreeFormControl>("3f038ca1-1935-4811-9c80-9093b5aad0bc");
                var autoRunDataFlowRequiredTreeControl = form.GetComponentByID<NavigationTreeFormControl>("c6ca0d51-d218-408c-82cf-9642480a9b82");
                var loadDataFlowRequiredTreeControl = form.GetComponentByID<NavigationTreeFormControl>("e04a724a-e773-4444-b928-ef5960331c88");
                var referenceControl = form.GetComponentByID<NavigationTreeFormControl>("ac7ad52b-6b74-4aa9-ab93-43192a314c48");

                // Selecting 'System' is the value change; the assertion that follows expects the
                // dataflow to replace it with 'User Test Folder'.
                valueChangeDataFlowTreeControl.FolderTree.Click("System");

                valueChangeDataFlowTreeControl.NavigationTree.AssertSelectedNode("User Test Folder", "Fail: On navigationTree 'User Test Folder' node is not selected via dataflow run at value changed.");

                // The selection made on this tree is expected to reach the reference control
                // through a producer, so the check is made on the other control.
                loadDataFlowRequiredTreeControl.FolderTree.Click("My Apps");
                referenceControl.NavigationTree.AssertSelectedNode("My Apps", "Fail: On navigationTree 'My Apps' node is not selected when passing it via producer.");
            });
        }

        /// <summary>
        /// Checks CSS classes applied to one tree's container and to the 'Inbox' node text of
        /// another. Each check compares a computed style value as an exact string, in the format
        /// the browser reports it.
        /// </summary>
        [Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                FormDialog form = RunFlow(driver, "DisplayAttributeTestFlow");

                var displayAttributeRequiredTreeControl = form.GetComponentByID<NavigationTreeFormControl>("3c873d12-3d9d-48f3-a8ab-93932e65d299");
                var displayAttributeOptionalTreeControl = form.GetComponentByID<NavigationTreeFormControl>("93fc9779-f956-408b-955d-18a9de6ae5b6");

                // The expected font-family includes escaped double quotes, because a multi-word
                // family name is reported quoted.
                displayAttributeRequiredTreeControl.AssertCssStyleOfContainer("font-family", "\"arial black\"", "Fail: Expected font-family is not applied on navigation tree via CSS class.");
                displayAttributeRequiredTreeControl.AssertCssStyleOfContainer("font-style", "italic", "Fail: Expected font-style is not applied on navigation tree via CSS class.");
                displayAttributeRequiredTreeControl.AssertCssStyleOfContainer("color", "rgba(255, 255, 255, 1)", "Fail: Expected color is not applied on node of navigation tree via CSS class.");
                displayAttributeRequiredTreeControl.AssertCssStyleOfContainer("background-color", "rgba(128, 0, 128, 1)", "Fail: Expected background-color is not applied on navigation tree via CSS class.");
                displayAttributeRequiredTreeControl.AssertCssStyleOfContainer("border-style", "solid", "Fail: Expected border-style is not applied on navigation tree via CSS class.");
                displayAttributeRequiredTreeControl.AssertCssStyleOfContainer("border-color", "rgba(0, 128, 0, 255)", "Fail: Expected border-color is not applied on navigation tree via CSS class.");
                displayAttributeRequiredTreeControl.AssertCssStyleOfContainer("border-width", "2px", "Fail: Expected border-width is not applied on navigation tree via CSS class.");
                displayAttributeRequiredTreeControl.AssertCssStyleOfContainer("border-radius", "6px", "Fail: Expected border-radius is not applied on navigation tree via CSS class.");

                // The node-level checks all target the 'Inbox' node text rather than the tree
                // container.
                displayAttributeOptionalTreeControl.AssertCssStyleOfNodeText("Inbox", "font-family", "chiller", "Fail: Expected font-family is not applied on node text of navigation tree via CSS class.");
                displayAttributeOptionalTreeControl.AssertCssStyleOfNodeText("Inbox", "color", "rgba(255, 255, 255, 1)", "Fail: Expected color is not applied on node text of navigation tree via CSS class.");
                displayAttributeOptionalTreeControl.AssertCssStyleOfNodeText("Inbox", "background-color", "rgba(0, 0, 0, 1)", "Fail: Expected background-color is not applied on node text of navigation tree via CSS class.");
                displayAttributeOptionalTreeControl.AssertCssStyleOfNodeText("Inbox", "border-style", "solid", "Fail: Expected border-style is not applied on node text of navigation tree via CSS class.");
                // Left and right border colors are checked separately because the class gives them
                // different colors, so a single border-color value would not describe them.
                displayAttributeOptionalTreeControl.AssertCssStyleOfNodeText("Inbox", "border-left-color", "rgba(0, 128, 0, 1)", "Fail: Expected border-left-color is not applied on node text of navigation tree via CSS class.");
                displayAttributeOptionalTreeControl.AssertCssStyleOfNodeText("Inbox", "border-right-color", "rgba(51, 102, 255, 1)", "Fail: Expected border-right-color is not applied on node text of navigation tree via CSS class.");
                displayAttributeOptionalTreeControl.AssertCssStyleOfNodeText("Inbox", "border-width", "4px", "Fail: Expected border-width is not applied on node text of navigation tree via CSS class.");
                displayAttributeOptionalTreeControl.AssertCssStyleOfNodeText("Inbox", "border-radius", "4px", "Fail: Expected border-radius is not applied on node text of navigation tree via CSS class.");
            });
        }

        /// <summary>
        /// Shared entry point for every test. It opens the home page for a fixed ID and the "List"
        /// value, and waits up to 10 seconds for the portal spinner. It then switches the report
        /// viewer to grid mode, asserts that data loaded, selects the entity named flowName and
        /// runs the "Run Flow" action.
        /// </summary>
        private FormDialog RunFlow(RemoteWebDriver driver, string flowName)
        {
            var homePage = new HomePage(driver, "560fc242-cfe1-11e9-97c0-902b34399dbf", "List");
            homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
            var reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
            // Grid mode is set before IsDataLoaded and GridView.SelectEntity, because the entity
            // is picked through the grid view.
            reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
            // If the report data does not load, the assertion fails here, before any flow is
            // selected.
            FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsDataLoaded(10), "Fail: Data on 'NavigationTree' designer folder is not loaded ");
            reportViewerPart.ReportViewer.GridView.SelectEntity(flowName);
            reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");

            // The dialog wraps homePage, and tests keep using this one FormDialog across form
            // transitions, fetching components from it again after each one.
            return new FormDialog(homePage);
        }
    }
}
