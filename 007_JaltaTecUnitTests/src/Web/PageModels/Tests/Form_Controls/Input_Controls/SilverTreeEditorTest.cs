using JaltaTec.UnitTests.Web.PageModels.Controls;
using OpenQA.Selenium.Remote;
using System;
using System.Linq;
using System.Collections.Generic;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    [TestFixture]
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    public class SilverTreeEditorTest : BaseUnitTest
    {
        [Test]
        public void BasicTest()
        {
            // Each test opens its own form flow by id in a fresh driver session. No state carries
            // over between tests.
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                /* Get flow */
                RunFlowPage flow = new RunFlowPage(driver, "3c670b4d-0290-11e9-9e94-902b34b80ee3"); // Run form flow

                /* Get controls */
                SilverTreeEditor state = flow.GetComponentByID<SilverTreeEditor>("78b02305-e28a-4346-9be4-d2ba0205e70c");
                // This tree starts with its expand level set to 1. The expanded-level assertion
                // below depends on how the form designer configured it.
                SilverTreeEditor fruit = flow.GetComponentByID<SilverTreeEditor>("f1185c81-8b26-4c52-827d-8b0f90d4334e");
                SilverButton submitButton = flow.GetComponentByID<SilverButton>("11e61f7e-2c01-4765-ade9-736ccd2d232d");

                /* Start test cases */
                //Check state TreeView selected node value should be 'Punjab'.
                FrameworkUnitTestAssertion.Assert(state.TreeView.SelectedNode == "Punjab", "Fail: Selected node value does not matched. Expected is 'Punjab' and actual is '"+state.TreeView.SelectedNode+"'.");

                //Check fruit TreeView expanded level should be '1'.
                FrameworkUnitTestAssertion.Assert(fruit.ExpandedLevel == 1,String.Format("Fail: Expanded level of the tree view which take the input from the flow does not matched. Expected is '1' and actual is '{0}'", fruit.ExpandedLevel));

                //Check state TreeView root nodes should be 'Maharashtra' and 'Punjab'.
                List<string> expectedNodeValue = new List<string>() { "Maharashtra", "Punjab" };
                List<string> actualNodeValue = state.TreeView.GetRootNodes();
                FrameworkUnitTestAssertion.Assert(expectedNodeValue.SequenceEqual(actualNodeValue), "Fail: Nodes value does not matched.");

                // Expand must come before Click, because "Thane" is only rendered once its parent
                // "Maharashtra" is open.
                state.TreeView.Expand("Maharashtra").Click("Thane");
                //Check state TreeView selected node value should be 'Thane'.
                FrameworkUnitTestAssertion.Assert(state.TreeView.SelectedNode == "Thane", "Fail: Selected node value does not matched. Expected is 'Thane' and actual is '" + state.TreeView.SelectedNode + "'.");


                // The expected list is reused for the next comparison, so it is cleared first.
                // SequenceEqual checks count and order, so leftover entries would make it fail
                // even when the tree is right.
                expectedNodeValue.Clear();
                actualNodeValue.Clear();
                expectedNodeValue.Add("Mumbai");
                expectedNodeValue.Add("Thane");
                // The children must come back in display order, "Mumbai" then "Thane". A tree that
                // sorts or reorders them fails this check.
                actualNodeValue = state.TreeView.GetChildrenNodes("Maharashtra");
                FrameworkUnitTestAssertion.Assert(expectedNodeValue.SequenceEqual(actualNodeValue), "Fail: Nodes value does not matched.");

                expectedNodeValue.Clear();
                actualNodeValue.Clear();
                expectedNodeValue.Add("Game");
                expectedNodeValue.Add("Fruit");
                actualNodeValue = fruit.TreeView.GetRootNodes();
                FrameworkUnitTestAssertion.Assert(expectedNodeValue.SequenceEqual(actualNodeValue), "Fail: Nodes value does not matched.");

                // The node selected here is checked after submit as the full path
                // "Fruit/Mango/Alphonso". The output text box therefore gets the whole path from
                // the root, not just the leaf name.
                fruit.TreeView.Expand("Mango").Click("Alphonso");
                //Check fruit TreeView selected node value should be 'Alphonso'.
                FrameworkUnitTestAssertion.Assert(fruit.TreeView.SelectedNode == "Alphonso", "Fail: Selected node value does not matched. Expected is 'Alphonso' and actual is '" + fruit.TreeView.SelectedNode + "'.");

                // After submit the flow moves to the next form, and the output boxes are only
                // looked up once the submit has finished. Looking them up earlier would target the
                // form that has just gone.
                submitButton.Click();
                flow.WaitForFormSubmit();

                SilverTextBox state_Output = flow.GetComponentByID<SilverTextBox>("a01abcaa-c4d3-41e3-8b3c-721668e94843");
                SilverTextBox fruit_Output = flow.GetComponentByID<SilverTextBox>("11e7c6e5-6732-4c9c-a587-4088a4c30a96");

                // The state tree's output is the path of the node picked above, joined with "/":
                // Maharashtra, then Thane.
                state_Output.AssertUntilTextMatch("Maharashtra/Thane", "Value does not mapped correctly.");
                fruit_Output.AssertUntilTextMatch("Fruit/Mango/Alphonso", "Value does not mapped correctly");
            });
        }
        [Test]
        public void VisibilityTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                /* Get flow */
                RunFlowPage flow = new RunFlowPage(driver, "25d30778-0381-11e9-9e94-902b34b80ee3");//runform flow

                /* Get controls */
                SilverTreeEditor visibleTreeView = flow.GetComponentByID<SilverTreeEditor>("af922832-57c8-4ed6-9826-94ac027ada29");
                SilverTreeEditor hiddenTreeView = flow.GetComponentByID<SilverTreeEditor>("0015084a-904e-4518-b4a8-7b54a3b12548");
                SilverTreeEditor typeTreeView = flow.GetComponentByID<SilverTreeEditor>("8ab3e4d5-a748-41b1-9b79-a4204cea31eb");
                SilverTreeEditor disableTreeView = flow.GetComponentByID<SilverTreeEditor>("e9f71113-5a73-420d-ab10-8741ed3f8f45");
                SilverTreeEditor enableTreeView = flow.GetComponentByID<SilverTreeEditor>("00e23cbb-551d-459a-a5c4-3a5e97c5b6fc");
                SilverButton submitButton = flow.GetComponentByID<SilverButton>("88ca0701-68d1-401d-881d-de803a6f1051");

                /* Start Test Case 1: Visible as true / false, Enable as true / false */
                //Check Initially Visible on editor view
                FrameworkUnitTestAssertion.Assert(hiddenTreeView.IsVisible(), "Initially Visible as true is not working on tree view form control.");
                //Check Initially Enable as false on editor view
                FrameworkUnitTestAssertion.Assert(hiddenTreeView.IsDisabled(), "Initially Enable as false is not working on tree view form control.");

                // Check Visible as true and enable as true
                FrameworkUnitTestAssertion.Assert(visibleTreeView.IsVisibleWithWait(), "Initially Visible as true is not working on tree view form control.");
                FrameworkUnitTestAssertion.Assert(visibleTreeView.IsEnabledWithWait(), "Initially Enable as true is not working on tree view form control.");

                /* Start Test Case 2:  Visible as expression, Enable as expression */
                // Disable DisableTreeView
                typeTreeView.TreeView.Expand("Game").Click("Hockey");
                // Choosing "Hockey" in the type tree is what switches the disable and visibility
                // rules. The expression-driven checks after it only hold while "Hockey" stays
                // selected.
                FrameworkUnitTestAssertion.Assert(disableTreeView.IsDisabledWithWait(), "Initially Enable as false is not working on tree view form control.");

                // Hide EnableTreeView
                FrameworkUnitTestAssertion.Assert(enableTreeView.IsHiddenWithWait(), "Initially Enable as false is not working on tree view form control.");

                //Show EnableTreeView
                typeTreeView.TreeView.Click("Cricket");
                // Changing the selection to "Cricket" reverses both rules: the hidden tree shows
                // again and the disabled tree becomes enabled.
                FrameworkUnitTestAssertion.Assert(enableTreeView.IsVisibleWithWait(), "Initially Enable as false is not working on tree view form control.");

                //Enable DisableTreeView
                FrameworkUnitTestAssertion.Assert(disableTreeView.IsEnabledWithWait(), "Initially Enable as false is not working on tree view form control.");
            });
        }
        [Test]
        public void ValidationTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                /* Get flow */
                RunFlowPage flow = new RunFlowPage(driver, "6302baab-0387-11e9-9e94-902b34b80ee3"); // Run form flow

                /* Get controls */
                SilverTreeEditor requiredValidationTreeView = flow.GetComponentByID<SilverTreeEditor>("432ce5ac-4617-4f89-bd2a-24df28c4b5c4");
                requiredValidationTreeView.DataName = "selected requiredValidationTreeView";
                SilverTreeEditor overrideTreeView = flow.GetComponentByID<SilverTreeEditor>("556c49de-82ab-46d7-918f-5d6ea7a4630f");
                SilverTreeEditor outcomeTriggerTreeView = flow.GetComponentByID<SilverTreeEditor>("3b19244a-2e11-4304-a8c5-589403d8f9ed");
                SilverTreeEditor warningValidationTreeView = flow.GetComponentByID<SilverTreeEditor>("562b1b58-d0ab-49e0-ab5e-aa4c16205c8e");
                SilverButton submitButton = flow.GetComponentByID<SilverButton>("8c6a63fb-5aaf-4888-b937-ea12c1aa11ae");

                // Submitting with nothing selected is what raises the required, override, outcome
                // and warning validations checked below. Without this click none of them would
                // show.
                submitButton.Click();
                flow.WaitForFormSubmit();

                /* Start Test Cases */
                //Check required validation on a treeview
                FrameworkUnitTestAssertion.Assert(requiredValidationTreeView.HasRequiredValidation(), "Fail: Required validation does not visible on the tree view.");

                //Check override validation message on a treeview
                FrameworkUnitTestAssertion.Assert(overrideTreeView.HasValidationWithMessage("Any fruit should be selected"), "Fail: override validation message does not mathced on the tree view.");

                //Check validation appear on the tree view after triggering validation rule by outcome trigger(i.e; done button click)
                FrameworkUnitTestAssertion.Assert(outcomeTriggerTreeView.HasValidationWithMessage("Game should be 'Cricket'"), "Fail: Validation does not appear on the tree view after triggering validation rule by outcome trigger(i.e; done button click)");

                //Check warning validation appear on the tree view after triggering validation rule by ourcome trigger(i.e; done button click)
                FrameworkUnitTestAssertion.Assert(warningValidationTreeView.HasValidationWithMessage("Game should be 'Cricket'"), "Fail: Warning validation does not appear on the tree view after triggering validation rule by outcome trigger(i.e; done button click)");
                // A warning validation has to carry the message and also be flagged as a warning.
                // The message check alone would pass for an error-level validation as well.
                FrameworkUnitTestAssertion.Assert(warningValidationTreeView.HasWarningValidations(), "Fail: Warning validation does not appear on the tree view after triggering validation rule by outcome trigger(i.e; done button click)");

                // Trigger the validation by  selection change.
                outcomeTriggerTreeView.TreeView.Expand("Game").Click("Hockey");
                // Picking "Hockey" keeps the rule failing, so the same message must still be shown
                // after the selection change.
                FrameworkUnitTestAssertion.Assert(outcomeTriggerTreeView.HasValidationWithMessage("Game should be 'Cricket'"), "Fail: Validation does not appear on the tree view after triggering validation rule by selection change");
                // Trigger the validation by  selection change.
                warningValidationTreeView.TreeView.Expand("Game").Click("Hockey");

                //Check validation appear on the tree view after triggering validation rule by selection change.
                FrameworkUnitTestAssertion.Assert(warningValidationTreeView.HasValidationWithMessage("Game should be 'Cricket'"), "Fail: Validation does not appear on the tree view after triggering validation rule by selection change");

                //Check warning validation appear on the tree view after triggering validation rule by selection change.
                FrameworkUnitTestAssertion.Assert(warningValidationTreeView.HasWarningValidations(), "Fail: Warning validation does not appear on the tree view after triggering validation rule by selection change");


                //Check validation disappers on the tree view after selection change with valid value id done on the tree view(outcomeTriggerTreeView)
                outcomeTriggerTreeView.TreeView.Click("Cricket");
                // Selecting "Cricket" satisfies the rule. The helper waits for every validation on
                // this control to clear, not just the one message.
                FrameworkUnitTestAssertion.Assert(outcomeTriggerTreeView.WaitUntilAllValidationsGone(), "Fail: Validation still appear on the tree view after triggering validation rule by selection change with valid value.");

                //Check warning validation disappers on the tree view after selection change with valid value id done on the tree view(warningValidationTreeView)
                warningValidationTreeView.TreeView.Click("Cricket");
                FrameworkUnitTestAssertion.Assert(warningValidationTreeView.WaitUntilAllValidationsGone(), "Fail: Validation still appear on the tree view after triggering validation rule by selection change with valid value.");

                //Check validation disappers on the tree view after selection change with valid value id done on the tree view(requiredValidationTreeView)
                requiredValidationTreeView.TreeView.Expand("Maharashtra").Click("Mumbai");
                // Any leaf selection meets the required rule, so "Mumbai" under "Maharashtra" is
                // enough to clear it.
                FrameworkUnitTestAssertion.Assert(requiredValidationTreeView.WaitUntilAllValidationsGone(), "Fail: Validation still appear on the tree view after triggering validation rule by selection change.");

                //Check validation disappers on the tree view after selection change with valid value id done on the tree view(overrideTreeView)
                overrideTreeView.TreeView.Expand("Fruit").Click("Mango");
                FrameworkUnitTestAssertion.Assert(overrideTreeView.WaitUntilAllValidationsGone(), "Fail: Validation still appear on the tree view after triggering validation rule by selection change.");

            });
        }
        [Test]
        public void OutcomeRuleTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                /* Get flow */
                RunFlowPage runFlow = new RunFlowPage(driver, "00b0a2d1-04ee-11e9-9e96-902b34b80ee3");// Run form flow

                /* Get controls */
                SilverTreeEditor outcomeTreeView = runFlow.GetComponentByID<SilverTreeEditor>("2c42a9bc-a039-4e38-b26d-fd833f2383e3");
                SilverButton submitButton = runFlow.GetComponentByID<SilverButton>("a365de75-0fa9-4329-93e6-0b196ba14e4e");

                // No submit click is needed here. Selecting "Cricket" is expected to trigger the
                // form's outcome by itself, so the wait that follows depends on that rule firing.
                outcomeTreeView.TreeView.Expand("Game").Click("Cricket");
                runFlow.WaitForFormSubmit();

                SilverTextBox output = runFlow.GetComponentByID<SilverTextBox>("11e7c6e5-6732-4c9c-a587-4088a4c30a96");
                // The output is the selected path joined with "/".
                output.AssertUntilTextMatch("Game/Cricket", "Value does not mapped correctly");

            });
        }
        [Test]
        public void DataFlowTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                /* Get flow */
                RunFlowPage runFlow = new RunFlowPage(driver, "96e386b2-04fd-11e9-9e96-902b34b80ee3"); // Run form flow

                /* Get controls */
                SilverTreeEditor treeView = runFlow.GetComponentByID<SilverTreeEditor>("6a736a99-5109-42b3-a1f2-1420a6f0d2f2");
                SilverCheckBox textBox = runFlow.GetComponentByID<SilverCheckBox>("6773fab6-8d8e-4782-9481-df272c692a35");
                SilverTreeEditor fruitTreeView = runFlow.GetComponentByID<SilverTreeEditor>("7330b94e-aed7-4f43-97ac-c89cd69caa2a");
                SilverList listbox = runFlow.GetComponentByID<SilverList>("b22f24fc-f098-4aa2-b740-77d07f416036");
                SilverButton nextFlowButton = runFlow.GetComponentByID<SilverButton>("a2e412cb-009c-4cd9-a77b-7c55c11ccd52");

                /* Start Test Case : Check treeview update on the DF callback */
                textBox.Value = true;
               

                FrameworkUnitTestAssertion.Assert(treeView.IsRootNodesMatched("Samsung"),"Fail: Tree view with data name 'dataConsumerTreeView' does not update via DF.");
                List<string> actualNodeValue = treeView.TreeView.GetChildrenNodes("Samsung");
                // These four children are reused after the next form loads, so the startup-run
                // tree must return the same names in the same order.
                List<string> expectedNodeValue = new List<string>() { "Galaxy On8", "Galaxy A8", "Galaxy J8", "Galaxy C7" };
                FrameworkUnitTestAssertion.Assert(actualNodeValue.SequenceEqual(expectedNodeValue),
                    "Fail: Child dodes value does not matched.");

                textBox.Value = false;
                // Zero roots means the data flow removed its earlier output, rather than the tree
                // keeping stale nodes.
                FrameworkUnitTestAssertion.Assert(treeView.TreeView.GetRootNodes().Count() == 0,"Fail: Tree view with data name 'dataConsumerTreeView' does not update via DF.");

                /* Start Test Case : Check listbox update on the selection change of tree view */
                fruitTreeView.TreeView.Click("Cricket");
                FrameworkUnitTestAssertion.Assert(listbox.IsInList("India","Sri Lanka","England","Australia"), "Fail: Listbox does not update on the selection change of tree view.");

                fruitTreeView.TreeView.Click("Hockey");
                FrameworkUnitTestAssertion.Assert(listbox.IsInList("India", "Argentina","Australia","Belgium","China"), "Fail: Listbox does not update on the selection change of tree view.");

                // Selecting the parent "Game" should leave the list loaded but empty. Both checks
                // are needed, because an unloaded list also counts as zero items.
                fruitTreeView.TreeView.Click("Game");
                FrameworkUnitTestAssertion.Assert(listbox.IsLoaded,"Fail: Listbox does not update on the selection change of tree view.");
                FrameworkUnitTestAssertion.Assert(listbox.GetListItemCount()==0, "Fail: Listbox does not update on the selection change of tree view.");

                //Navigate to next form and check data mapping from previous form.
                nextFlowButton.Click();
                runFlow.WaitForFormSubmit();

                /* Get controls */
                SilverTreeEditor runAtStartupTreeview = runFlow.GetComponentByID<SilverTreeEditor>("f0ee2c38-e9e6-4d97-a20d-b52485caa2fa");
                SilverTreeEditor autoRunTreeview = runFlow.GetComponentByID<SilverTreeEditor>("a4a55baa-b135-4d51-a0ab-3c5ddb6179c4");
                SilverList outputList = runFlow.GetComponentByID<SilverList>("955261e5-f951-409e-9847-0c5b6ed49818");
                // The reference to the next button is replaced because the earlier one belongs to
                // the form that has just been submitted.
                nextFlowButton = runFlow.GetComponentByID<SilverButton>("503e5d2f-ff6e-43b5-a612-176c53a060c0");

                /* Start test cases */
                // Check treeview output of the DF callback upon loading the next form.
                FrameworkUnitTestAssertion.Assert(runAtStartupTreeview.IsRootNodesMatched("Samsung"), 
                    "Fail: Tree view with data name 'runAtStartupTreeview' does not update via DF which was run at startup. Expected root node is 'Samsung', but getting");
                //Expand 'Samsung' node
                runAtStartupTreeview.TreeView.Expand("Samsung");
                //Get childs of the samsung node
                actualNodeValue = runAtStartupTreeview.TreeView.GetChildrenNodes("Samsung");
                FrameworkUnitTestAssertion.Assert(actualNodeValue.SequenceEqual(expectedNodeValue),
                   "Fail: Child dodes value does not matched.");

                // Check treeview output of the DF callback upon loading the next form which is autoRun with 5sec timelimit.
                FrameworkUnitTestAssertion.Assert(autoRunTreeview.IsRootNodesMatchedWithWait(TimeSpan.FromSeconds(7), "India", "Sri Lanka", "England", "Australia"),
                    "Fail: Tree view with data name 'autoRunTreeview' does not update via DF which is autorun with time limit of 5sec.");

                // change the selection in listbox and check again.
                outputList.SelectItem("Game/Hockey");
                // The same seven-second wait applies here. Picking "Game/Hockey" in the list must
                // re-run the timed data flow, and the tree has to switch to the Hockey set of five
                // countries.
                FrameworkUnitTestAssertion.Assert(autoRunTreeview.IsRootNodesMatchedWithWait(TimeSpan.FromSeconds(7), "India", 
                    "Argentina", "Australia", "Belgium", "China"),
                    "Fail: Tree view with data name 'autoRunTreeview' does not update via DF which is autorun with time limit of 5sec.");

                //Navigate back to old form again and check again
                nextFlowButton.Click();
                runFlow.WaitForFormSubmit();

                /* Get controls */
                SilverList output = runFlow.GetComponentByID<SilverList>("63599fa3-ecc0-4b3b-a89a-c941404827c1");

                // The final form lists every child as a "Samsung/child" path, one for each of the
                // four expected names.
                FrameworkUnitTestAssertion.Assert(output.IsInList("Samsung/Galaxy On8", "Samsung/Galaxy A8", 
                    "Samsung/Galaxy J8", "Samsung/Galaxy C7"), 
                    "Fail: DF output from previous form does not mapped correctly on the next form list box control.");
            });
        }
        [Test]
        public void KeyTriggersTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                /* Get flow */
                RunFlowPage run = new RunFlowPage(driver, "26481b25-051b-11e9-9e96-902b34b80ee3");// Run form flow

                /* Get controls */
                SilverTreeEditor keyTriggerTreeView = run.GetComponentByID<SilverTreeEditor>("917fd3b1-b1a9-432d-8371-ace8dbf66c94");
                SilverTextBox textBox = run.GetComponentByID<SilverTextBox>("e87ebba4-5bbe-4bde-be40-26a507a2f846");
                SilverList output = run.GetComponentByID<SilverList>("9bbdf091-0331-485d-8449-12003842028b");
                SilverCheckBoxList checkboxList = run.GetComponentByID<SilverCheckBoxList>("ceeaa12c-31f2-44de-b684-d8c21dfaef15");
                // This name is set on the check box list before the required-validation check at
                // the end reads it.
                checkboxList.DataName = "selected checkboxList";
                SilverButton gButton = run.GetComponentByID<SilverButton>("bfca981d-b788-4b61-9103-e0c20c1ed18c");

                /* Start test cases */

                FrameworkUnitTestAssertion.Assert(keyTriggerTreeView.TreeView.IsExpanded("Game"), "Fail: 'keyTriggerTreeView' is not in expanded mode.");

                /* Check trigger focus on  the button control by key trigger */
                keyTriggerTreeView.SendKey("G");
                // The focus check only polls for 300 milliseconds. The key trigger has to move
                // focus almost at once, and a slower page would fail here.
                FrameworkUnitTestAssertion.Assert(gButton.IsActiveWithWait(TimeSpan.FromMilliseconds(300)), "Fail: Button control does not get focus on the KeyTrigger of 'G'");

                // Clicking "Game" gives the tree a selection, and this must happen before "D" is
                // sent. The data source check that follows reads the list filled for that
                // selection, so without it the list may stay empty.
                keyTriggerTreeView.TreeView.Click("Game");
                /* Check trigger triggerEditor/ RunDataSource on  the list control by key trigger */
                keyTriggerTreeView.SendKey("D");
                // The list must finish loading before IsInList runs. Otherwise the membership
                // check could read stale or empty items.
                FrameworkUnitTestAssertion.Assert(output.IsLoaded, "Fail: Listbox does not loaded on the key trigger of tree view.");
                FrameworkUnitTestAssertion.Assert(output.IsInList("India", "Sri Lanka", "England", "Australia"),
                    "Fail: Listbox does not upaded on the key trigger of tree view.");
                /* Check RunValidation on  the textbox control by key trigger */
                keyTriggerTreeView.SendKey("R");
                FrameworkUnitTestAssertion.Assert(textBox.HasValidationWithMessage("Value should be admin"), "Fail: Validation does not appear on the textbox control by tree view key trigger (RunValidation).");

                /* Check TriggerAction on the checkbox list control key triggers */
                keyTriggerTreeView.SendKey("T");
                FrameworkUnitTestAssertion.Assert(checkboxList.HasRequiredValidation(),
                    "Required validation is not found on the checkbox list control by tree view key trigger (TriggerAction).");
            });
        }
        [Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                /* Get flow */
                RunFlowPage run = new RunFlowPage(driver, "2cce744d-0778-11e9-9e96-902b34b80ee3");// Run form flow

                /* Get controls */
                SilverTreeEditor coloredTreeView = run.GetComponentByID<SilverTreeEditor>("2157ac29-1647-45fb-a483-91e211b6a942");

                // Browsers report computed colours in rgba form. The top, right and bottom borders
                // share one colour, while the left border is set separately.
                coloredTreeView.AssertCssStyle("border-top-color", "rgba(51, 102, 255, 1)", "coloredTreeView border-top-color does not matched");
                coloredTreeView.AssertCssStyle("border-right-color", "rgba(51, 102, 255, 1)", "coloredTreeView border-right-color does not matched");
                coloredTreeView.AssertCssStyle("border-bottom-color", "rgba(51, 102, 255, 1)", "coloredTreeView border-bottom-color does not matched");
                coloredTreeView.AssertCssStyle("border-left-color", "rgba(255, 192, 203, 1)", "coloredTreeView border-left-color does not matched");
                // The box-shadow check compares the whole computed string, colour first, then the
                // offsets, blur and spread, each 0 or 5 px.
                coloredTreeView.AssertCssStyle("box-shadow", "rgb(226, 133, 39) 0px 0px 5px 5px", "coloredTreeView box shadow value does not matched");

            });
        }
    }
}
