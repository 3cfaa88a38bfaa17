/*
 * Drives the web rule designer end to end through Selenium, with one NUnit test per designer
 * feature. Each test gives WebTestRunner.RunTest a lambda that receives a remote driver. The
 * lambda opens a stored rule by ID and name in a RuleDesignerPage, steps through it with chained
 * page-object calls, and checks results through DesignerTestHelper, WebElementHelper or
 * assertions. Several rules are opened by more than one test. Where a test edits a rule and then
 * calls Save, it first deletes what it added or resets what it toggled.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System.Threading;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Tests.Utilities;


namespace JaltaTec.UnitTests.Web.Designers.Rule
{
   [FrameworkUnitTestCategory("Designer", "Rule Designer")]
   [TestFixture]
   public class RuleDesignerTests
   {
      /// <summary>
      /// Each rule used below is a name constant paired with an ID constant, and both go to the
      /// RuleDesignerPage constructor, so keep each pair matched to the same stored rule.
      /// </summary>
      private const string EMPTY_RULE_NAME = "EmptyRule";
      private const string EMPTY_RULE_ID = "06552adb-3819-493c-9179-17c4a341dcae";

      private const string NOT_RULE_NAME = "EvaluateWithNotRule";
      private const string NOT_RULE_ID = "60a4ea78-fcb7-46b8-b9c2-cbd87c876a8c";

      private const string CONTAINER_RULE_NAME = "ContainerRule";
      private const string CONTAINER_RULE_ID = "1a9d6569-969a-4c43-a8c8-17d6de2d84d2";

      private const string LOGICAL_RULE_NAME = "LogicalRule";
      private const string LOGICAL_RULE_ID = "a8e3e7a3-147f-4768-b08d-e63aee3182f2";

      private const string SINGLE_DATA_RETURN_RULE_NAME = "SingleDataReturnRule";
      private const string SINGLE_DATA_RETURN_RULE_ID = "5bf24abf-952d-4200-b730-2a785451ec4f";

      private const string MULTIPLE_DATA_RETURN_RULE_NAME = "MultipleDataReturnRule";
      private const string MULTIPLE_DATA_RETURN_RULE_ID = "9f9e2168-57ad-48e4-aa72-461753c15ac2";

      /// <summary>
      /// Copy Rule 1 and Copy Rule 2 are the pair that MultipleDesigners opens side by side in one
      /// session.
      /// </summary>
      private const string COPY_RULE_1_NAME = "Copy Rule 1";
      private const string COPY_RULE_1_RULE_ID = "c93ac17b-5135-11e9-9e8e-2016d8b5209f";
      private const string COPY_RULE_2_NAME = "Copy Rule 2";
      private const string COPY_RULE_2_RULE_ID = "dc854321-5135-11e9-9e8e-2016d8b5209f";
      public const string RULE_DESIGNER_FOLDER_ID = "00df329c-d928-11e4-addb-002713cdf0f6";

      private const string ACTION_RULE_ID = "c7ac505c-6cf5-4b00-959f-763d1ed6fe8f";
      private const string ACTION_RULE_NAME = "ActionRule";

      private const string EITHER_GROUP_RULE_ID = "7eda1433-808b-4368-8fcb-b54397734437";
      private const string EITHER_GROUP_RULE_NAME = "EitherGroup";

      /// <summary>
      /// SAMPLESET_ID is shared by PickSampleSet and RunBrokenRuleSampleSet, which pick it on two
      /// different rules.
      /// </summary>
      private const string RUN_SAMPLE_SET_RULE_ID = "d904efa7-40c6-11e9-9e8a-2016d8b5209f";
      private const string RUN_SAMPLE_SET_RULE_NAME = "Run Sample Set";
      private const string SAMPLESET_ID = "cfd8c1ac-d629-11e8-ae2e-9cb6d0e0433e";

      private const string SETUP_INPUT_DATA_RULE_ID = "c4b24df2-40e8-11e9-9e8a-2016d8b5209f";
      private const string SETUP_INPUT_DATA_RULE_NAME = "Setup Input Data Rule";

      private const string RUN_SAMPLE_SET_BROKEN_RULE_ID = "3ff3edc3-40fd-11e9-9e8a-2016d8b5209f";
      private const string RUN_SAMPLE_SET_BROKEN_RULE_NAME = "Run Sample Set Broken Rule";

      private const string RULE_MISSING_RESULT_ID = "9849cd6a-4bb6-11e9-9e8e-2016d8b5209f";
      private const string RULE_MISSING_RESULT_NAME = "Missing Result Rule";

      private const string RULE_SPECIFY_DEFAULT_INPUTS_ID = "e9f725a6-4ca2-11e9-9e8e-2016d8b5209f";
      private const string RULE_SPECIFY_DEFAULT_INPUTS_NAME = "Specify Default Inputs";

      private const string RULE_SYNC_SAMPLE_POLICY_ID = "93d357a3-513b-11e9-9e8e-2016d8b5209f";
      private const string RULE_SYNC_SAMPLE_POLICY_NAME = "Sync Sample Policy Rule";

      /// <summary>
      /// Seven tests below open this rule: the undo/redo tests, CreateCheckpoint and EmptyLayout.
      /// None of the seven calls Save on the page, so its stored state is left alone.
      /// </summary>
      private const string RULE_UNDO_REDO_ID = "ee22723d-5b91-11e9-9e90-08606edaf372";
      private const string RULE_UNDO_REDO_NAME = "UnDo ReDo Rule";

      private const string RULE_EXCLUDING_INPUTS_ID = "434bb97a-a2fe-11e9-b276-f8633fd1a537";
      private const string RULE_EXCLUDING_INPUTS_NAME = "ExcludingInputsInDebugger";

      private const string RULE_OPEN_SEQUENTIAL_DIALOG_ID = "16edbc2e-d2d9-11e9-b29e-f8633fd1a537";
      private const string RULE_OPEN_SEQUENTIAL_DIALOG_NAME = "OpenSequentialDialogRule";

      /// <summary>
      /// Checks the Selenium configuration once, before any test in the fixture runs.
      /// </summary>
      [TestFixtureSetUp]
      public void Init()
      {
         WebTestsHelper.CheckIfSelenimumIsConfigured();
      }

      private const string input_name = "input";

      [Test]
      public void AddCondition()
      {
         // The second argument to RunTest returns false when the capabilities name firefox or
         // internet explorer, and the same filter recurs in most tests below.
         WebTestRunner.RunTest(remoteDriver =>
         {
            RuleDesignerPage ruleDesignerPage =
                    new RuleDesignerPage(remoteDriver, EMPTY_RULE_ID, EMPTY_RULE_NAME);

            // Checks that the empty rule starts with no conditions, so the validation count later
            // comes only from the condition this test adds.
            ruleDesignerPage.CheckNoConditionsMessage();
            var wait = WebTestsHelper.GetWaitableDriver(remoteDriver);
            ruleDesignerPage
                    .AddCondition()
                    .GetRuleBuilderLayer(); // It will validate inside.

            // The added condition is left unfilled, and the check expects 2 here, where later
            // tests expect 0 after complete edits.
            DesignerTestHelper.CheckValidation(remoteDriver, 2);
            

         }, caps => caps.BrowserName != "firefox" && caps.BrowserName != "internet explorer"); 
      }

      [Test]
      public void PickSampleSet()
      {
          WebTestRunner.RunTest(remoteDriver =>
          {
              // Class selector, with its leading dot, for the property grid rows. PickSampleset
              // receives it along with the sample set ID.
              var PropertyGridClassName = ".dp-flextiles-row";
              RuleDesignerPage ruleDesignerPage =
                  new RuleDesignerPage(remoteDriver, RUN_SAMPLE_SET_RULE_ID, RUN_SAMPLE_SET_RULE_NAME);

              DesignerTestHelper.CheckValidation(remoteDriver, 0);
              ruleDesignerPage.PickSampleset(SAMPLESET_ID, PropertyGridClassName);


              ruleDesignerPage.TestSurfaceReloading();
              // The third argument is the expected outcome for the sample at that index: samples
              // 0, 1 and 3 expect false, and samples 2 and 4 expect true.
              ruleDesignerPage.EvaluateSampleTest(SAMPLESET_ID, 0, false);
              ruleDesignerPage.EvaluateSampleTest(SAMPLESET_ID, 1, false);
              ruleDesignerPage.EvaluateSampleTest(SAMPLESET_ID, 2, true);
              ruleDesignerPage.EvaluateSampleTest(SAMPLESET_ID, 3, false);
              ruleDesignerPage.EvaluateSampleTest(SAMPLESET_ID, 4, true);
              // Picks the same sample set a second time, then checks that the surface reloads once
              // more.
              ruleDesignerPage.TestSurfaceReloading();
              ruleDesignerPage.PickSampleset(SAMPLESET_ID, PropertyGridClassName);
              ruleDesignerPage.TestSurfaceReloading();
          });
      }

      [Test]
      public void SetUpInputData()
      {
        WebTestRunner.RunTest(remoteDriver =>
        {
            RuleDesignerPage ruleDesignerPage =
            new RuleDesignerPage(remoteDriver, SETUP_INPUT_DATA_RULE_ID, SETUP_INPUT_DATA_RULE_NAME);
           
            // The input data dialog is opened before the DataDefinitionEditor is constructed over
            // it.
            ruleDesignerPage.OpenInputDataDialog();
            DataDefinitionEditor dataDefinitionEditor = new DataDefinitionEditor(remoteDriver);

            dataDefinitionEditor.TestInputMappingSelection();
            // Removes the first row after the mapping-selection check, and the validation
            // afterwards expects no issues.
            dataDefinitionEditor.RemoveRow(dataDefinitionEditor.GetRow(0), true);
            DesignerTestHelper.CheckValidation(remoteDriver, 0);
        });
      }

      [Test]
      public void AddRemoveInputDataViaPrompt()
      {
        WebTestRunner.RunTest(remoteDriver =>
        {
          RuleDesignerPage ruleDesignerPage =
            new RuleDesignerPage(remoteDriver, SETUP_INPUT_DATA_RULE_ID, SETUP_INPUT_DATA_RULE_NAME);

          ruleDesignerPage.OpenInputDataDialog();
          DataDefinitionEditor dataDefinitionEditor = new DataDefinitionEditor(remoteDriver);

          // Adds a String input named q and closes the dialog, so the input prompt on the surface
          // can be checked for it.
          dataDefinitionEditor.AddRow("q", "String", false, false).CloseDialog();

          ruleDesignerPage.CheckInputPromptIsVisible().CheckPromptShowsInputs(new string[] {"q"});
          ruleDesignerPage.OpenInputDataDialog();
          // Reopens the dialog and reuses the editor object built earlier to remove row 0. The
          // prompt check that follows expects no inputs to be listed.
          dataDefinitionEditor.RemoveRow(dataDefinitionEditor.GetRow(0), true).CloseDialog();
          ruleDesignerPage.CheckInputPromptIsVisible().CheckPromptDoesNotShowInputs();
          DesignerTestHelper.CheckValidation(remoteDriver, 0);
        });
      }

      [Test]
      public void ReloadDesignerSurface()
      {
          WebTestRunner.RunTest(remoteDriver =>
          {
              RuleDesignerPage ruleDesignerPage =
                  new RuleDesignerPage(remoteDriver, SETUP_INPUT_DATA_RULE_ID, SETUP_INPUT_DATA_RULE_NAME);

              ruleDesignerPage.OpenInputDataDialog();
              DataDefinitionEditor dataDefinitionEditor = new DataDefinitionEditor(remoteDriver);

              // Repeats the steps of SetUpInputData, then closes the dialog so the surface reload
              // can be checked with false.
              dataDefinitionEditor.TestInputMappingSelection();
              dataDefinitionEditor.RemoveRow(dataDefinitionEditor.GetRow(0), true);
              DesignerTestHelper.CheckValidation(remoteDriver, 0);

              dataDefinitionEditor.CloseDialog();

              ruleDesignerPage.TestSurfaceReloading(false);

          });
      }

      [Test]
      public void RunBrokenRuleSampleSet()
      {
          WebTestRunner.RunTest(remoteDriver =>
          {
              var PropertyGridClassName = ".dp-flextiles-row";
              RuleDesignerPage ruleDesignerPage =
                  new RuleDesignerPage(remoteDriver, RUN_SAMPLE_SET_BROKEN_RULE_ID, RUN_SAMPLE_SET_BROKEN_RULE_NAME);

              // The rule is broken before the sample set is picked, so both checks that follow run
              // against the broken rule: first for the whole set, then for sample 0.
              ruleDesignerPage.BreakRule();
              ruleDesignerPage.PickSampleset(SAMPLESET_ID, PropertyGridClassName);
              ruleDesignerPage.TestBrokenSamleSet();
              ruleDesignerPage.TestBrokenSample(SAMPLESET_ID, 0);

          });
      }

      [Test]
      public void RunMissingDataRule()
      {
          WebTestRunner.RunTest(remoteDriver =>
          {
            RuleDesignerPage ruleDesignerPage =
                  new RuleDesignerPage(remoteDriver, RULE_MISSING_RESULT_ID, RULE_MISSING_RESULT_NAME);

            // Ticks HasMissingOutput in the side bar's Output section. The missing outcome must
            // then be visible, and a debugger run with no inputs must report Missing Data.
            WebElementHelper.CheckPropertyEditorCheckBox(
                  WebTestsHelper.GetWaitableDriver(remoteDriver),
                  ruleDesignerPage.GetSideBarPanel(),
                  "HasMissingOutput", true,
                  "Output");

            ruleDesignerPage.CheckMissingOutcomeVisible();

            ruleDesignerPage
                .RunDebuggerWithoutInputs()
                .EnsureOutputValueInfo("Missing Data")
                .Close();


              // Set has a missing output property to false
            WebElementHelper.CheckPropertyEditorCheckBox(
                  WebTestsHelper.GetWaitableDriver(remoteDriver),
                  ruleDesignerPage.GetSideBarPanel(),
                  "HasMissingOutput", false,
                  "Output");

            // Unticking the flag hides the missing outcome again, so the rule is saved with the
            // flag off.
            ruleDesignerPage.CheckMissingOutcomeHidden();

            DesignerTestHelper.CheckValidation(remoteDriver, 0);

            ruleDesignerPage.Save();
          });
      }

      [Test]
      public void SideBarChange()
      {
        WebTestRunner.RunTest(remoteDriver =>
        {
          RuleDesignerPage ruleDesignerPage =
            new RuleDesignerPage(remoteDriver, EMPTY_RULE_ID, EMPTY_RULE_NAME);

          // Waits for the spinner to go before the no-conditions check, unlike AddCondition, which
          // checks straight away.
          ruleDesignerPage.WaitUntilSpinnerGone();
                    ruleDesignerPage.CheckNoConditionsMessage();
          var wait = WebTestsHelper.GetWaitableDriver(remoteDriver);
          // Expand opens the Settings and Enabled groups first. The editor is then found by its
          // data path, an array of the nested keys written as a string.
          BoolEditor settingsEditor = ruleDesignerPage.PropertyGrid.Expand("Settings", "Enabled")
                  .GetEditorByDataPath<BoolEditor>("[\"Settings\",\"Enabled\",\"Enabled\"]");
          var prop = settingsEditor.Value;
          // Writing the negation of the current value makes a change whatever the starting value,
          // so the designer holds an unsaved change when it is closed.
          settingsEditor.Value = !prop;
          System.Threading.Thread.Sleep(2000); // Just let the server a second before trying to save/close.
          ruleDesignerPage.ClickClose();
                    // The Save Rule prompt is answered with Don't Save, so the toggled value is
                    // not stored by this test.
                    var dialog = WebElementHelper.GetDialogByTitle(wait, "Save Rule", true);
                    DesignerTestHelper.ClickDontSave(wait, dialog);
        }, caps => caps.BrowserName != "firefox" && caps.BrowserName != "internet explorer"); 
      }

      [Test]
      public void BuildLogicalRule()
      {
        WebTestRunner.RunTest(remoteDriver =>
        {
          RuleDesignerPage ruleDesignerPage =
            new RuleDesignerPage(remoteDriver, LOGICAL_RULE_ID, LOGICAL_RULE_NAME);

          ruleDesignerPage.CheckNoConditionsMessage();

          // Builds the condition, then runs the debugger with textInput set to test and expects a
          // true logical result.
          ruleDesignerPage.BuildSimpleCondition();
          DesignerTestHelper.CheckValidation(remoteDriver, 0);

          ruleDesignerPage
            .RunDebuggerWithStringInput("textInput", "test")
            .EnsureLogicalResult(true)
            .Close();

          DesignerTestHelper.CheckValidation(remoteDriver, 0);

          // Deletes the phrase just built and saves. This leaves the rule with no conditions, the
          // state the opening CheckNoConditionsMessage relies on in the next run.
          ruleDesignerPage
            .OpenRuleBuilderLayer(0, 0)
            .DeleteRulePhrase()
            .Save();

        }, caps => caps.BrowserName != "firefox" && caps.BrowserName != "internet explorer"); // since selenium api differs among firefox versions, debugger does not work on jenkins
      }

      [Test]
      public void BuildSingleDataReturnRule()
      {
        WebTestRunner.RunTest(remoteDriver =>
        {
          RuleDesignerPage ruleDesignerPage =
            new RuleDesignerPage(remoteDriver, SINGLE_DATA_RETURN_RULE_ID, SINGLE_DATA_RETURN_RULE_NAME);

          // Two debugger runs on the same rule: textInput test yields True, and anything yields
          // False.
          ruleDesignerPage
            .RunDebuggerWithStringInput("textInput", "test")
            .EnsureOutputValueInfo("True")
            .Close();

          DesignerTestHelper.CheckValidation(remoteDriver, 0);

          ruleDesignerPage
            .RunDebuggerWithStringInput("textInput", "anything")
            .EnsureOutputValueInfo("False")
            .Close();

          DesignerTestHelper.CheckValidation(remoteDriver, 0);
        }, caps => caps.BrowserName != "firefox" && caps.BrowserName != "internet explorer"); // since selenium api differs among firefox versions, debugger does not work on jenkins
      }

      [Test]
      public void BuildMultipleDataReturnRule()
      {
        WebTestRunner.RunTest(remoteDriver =>
        {
          RuleDesignerPage ruleDesignerPage =
            new RuleDesignerPage(remoteDriver, MULTIPLE_DATA_RETURN_RULE_ID, MULTIPLE_DATA_RETURN_RULE_NAME);

          // Adds Output1 of type String. Both the true and the false return values are then set
          // and checked at return info index 0.
          ruleDesignerPage.AddOutputData("Output1", "String");

          ruleDesignerPage
            .SpecifyTrueOutputValue("Output1", "o1_true")
            .EnsureTrueReturnInfoHasText(0, "o1_true")
            .SpecifyFalseOutputValue("Output1", "o1_false")
            .EnsureFalseReturnInfoHasText(0, "o1_false");

          // Closes the rule builder layer only if the preceding steps left it open, before
          // validating and deleting Output1.
          ruleDesignerPage.CloseRuleBuilderLayerIfOpened();

          DesignerTestHelper.CheckValidation(remoteDriver, 0);

          // Deleting Output1 takes away the output this test added. The test does not save.
          ruleDesignerPage.DeleteOutputData("Output1");

        }, caps => caps.BrowserName != "firefox" && caps.BrowserName != "internet explorer"); // since selenium api differs among firefox versions, debugger does not work on jenkins
      }

      [Test]
      public void BuildActionRule()
      {
        WebTestRunner.RunTest(remoteDriver =>
        {
          RuleDesignerPage ruleDesignerPage =
            new RuleDesignerPage(remoteDriver, ACTION_RULE_ID, ACTION_RULE_NAME);

          // Adds one action flow for the true branch and one for the false branch, validating
          // after each.
          ruleDesignerPage.AddActionFlow(true, "True Action Flow");
          DesignerTestHelper.CheckValidation(remoteDriver, 0);
          ruleDesignerPage.AddActionFlow(false, "False Action Flow");
          DesignerTestHelper.CheckValidation(remoteDriver, 0);
          ruleDesignerPage
            .RunDebuggerWithStringInput("textInput", "test")
            .EnsureOutputValueInfo("True")
            .Close();

          // Both flows are deleted by their titles before saving, so the stored rule keeps no
          // action flows from this test.
          ruleDesignerPage.DeleteOutputAction("True Action Flow");
          ruleDesignerPage.DeleteOutputAction("False Action Flow");
          DesignerTestHelper.CheckValidation(remoteDriver, 0);
          ruleDesignerPage.Save();

        }, caps => caps.BrowserName != "firefox" && caps.BrowserName != "internet explorer"); // since selenium api differs among firefox versions, debugger does not work on jenkins
      }

      [Test]
      public void AnchorVariableSearch()
      {
        WebTestRunner.RunTest(remoteDriver =>
          {
            RuleDesignerPage ruleDesignerPage =
              new RuleDesignerPage(remoteDriver, LOGICAL_RULE_ID, LOGICAL_RULE_NAME);

            ruleDesignerPage.CheckNoConditionsMessage();

            // Only opens the data element picker and searches for text; nothing is built or saved.
            ruleDesignerPage
              .ClickSelectDataElement()
              .SearchVariable("text", true);

          }, caps => caps.BrowserName != "firefox" && caps.BrowserName != "internet explorer"); // since selenium api differs among firefox versions, selenium dont select data for anchor
      }

      [Test]
      public void EvaluateWithNot()
      {
        WebTestRunner.RunTest(remoteDriver =>
          {
            RuleDesignerPage ruleDesignerPage =
              new RuleDesignerPage(remoteDriver, NOT_RULE_ID, NOT_RULE_NAME);

            // The stored rule starts with Not set. The debugger is expected to give true while it
            // is on and false after it is turned off.
            ruleDesignerPage.EnsureEvaluationWithNot(true);
            DesignerTestHelper.CheckValidation(remoteDriver, 0);

            ruleDesignerPage
              .RunDebuggerWithoutInputs()
              .EnsureLogicalResult(true)
              .Close();

            ruleDesignerPage
              .OpenRuleBuilderLayer(0,0)
              .SetEvaluationWithNot(false)
              .CloseRuleBuilderLayer()
              .EnsureEvaluationWithNot(false);

            ruleDesignerPage
              .RunDebuggerWithoutInputs()
              .EnsureLogicalResult(false)
              .Close();
            DesignerTestHelper.CheckValidation(remoteDriver, 0);
            // Sets Not back on before saving, which restores the state the opening
            // EnsureEvaluationWithNot(true) check expects.
            ruleDesignerPage
              .OpenRuleBuilderLayer(0,0)
              .SetEvaluationWithNot(true)
              .CloseRuleBuilderLayer()
              .Save();

          }, caps => caps.BrowserName != "firefox" && caps.BrowserName != "internet explorer"); // since selenium api differs among firefox versions, debugger does not work on jenkins
      }

      [Test]
      public void ContainerRule()
      {
        WebTestRunner.RunTest(remoteDriver =>
          {
            RuleDesignerPage ruleDesignerPage =
              new RuleDesignerPage(remoteDriver, CONTAINER_RULE_ID, CONTAINER_RULE_NAME);

            // The same three inputs, a, test and b, are run after each verb change. With the
            // starting verb the result is true, with Contains All it is false, and with Contains
            // Any it is true again.
            UnitTestsRunnerPage runnerPage = ruleDesignerPage
              .OpenUnitTestsPage()
              .InputTextArea(new [] { "a", "test", "b" });

            runnerPage
              .RunRule()
              .EnsureLogicalResult(true)
              .Close();

            // Switches the verb of the step at indexes 1 and 0, then closes the layer before
            // validating.
            ruleDesignerPage
              .OpenRuleBuilderLayer(1, 0)
              .SelectVerb("List Container Rules.Contains All")
              .CloseRuleBuilderLayer();

            DesignerTestHelper.CheckValidation(remoteDriver, 0);

            // A fresh runner page is opened for each run, because the previous one was closed
            // after its result was checked.
            runnerPage = ruleDesignerPage
              .OpenUnitTestsPage()
              .InputTextArea(new[] { "a", "test", "b" });

            runnerPage
              .RunRule()
              .EnsureLogicalResult(false)
              .Close();

            ruleDesignerPage
              .OpenRuleBuilderLayer(1, 0)
              .SelectVerb("List Container Rules.Contains Any")
              .CloseRuleBuilderLayer();

            DesignerTestHelper.CheckValidation(remoteDriver, 0);

            runnerPage = ruleDesignerPage
              .OpenUnitTestsPage()
              .InputTextArea(new[] { "a", "test", "b" });

            runnerPage
              .RunRule()
              .EnsureLogicalResult(true)
              .Close();
          }, caps => caps.BrowserName != "firefox" && caps.BrowserName != "internet explorer"); // since selenium api differs among firefox versions, debugger does not work on jenkins
      }

      [Test]
      public void MultipleDesigners()
      {
        WebTestRunner.RunTest(remoteDriver =>
        {
          // The first two runs open and save each copy rule on its own. The third run opens both
          // rules in one session.
          RuleDesignerPage ruleDesignerPage =
              new RuleDesignerPage(remoteDriver, COPY_RULE_1_RULE_ID, COPY_RULE_1_NAME);

          ruleDesignerPage.Save();

        });

        WebTestRunner.RunTest(remoteDriver =>
        {
          RuleDesignerPage ruleDesignerPage =
              new RuleDesignerPage(remoteDriver, COPY_RULE_2_RULE_ID, COPY_RULE_2_NAME);

          ruleDesignerPage.Save();
        });

        WebTestRunner.RunTest(remoteDriver =>
        {
          RuleDesignerPage ruleDesignerPage =
              new RuleDesignerPage(remoteDriver, COPY_RULE_1_RULE_ID, COPY_RULE_1_NAME);

          var wait = WebTestsHelper.GetWaitableDriver(remoteDriver); 


          BoolEditor settingsEditor = ruleDesignerPage.PropertyGrid.Expand("Settings", "Enabled")
                .GetEditorByDataPath<BoolEditor>("[\"Settings\",\"Enabled\",\"Enabled\"]");
          var prop = settingsEditor.Value;
          // Toggling Enabled leaves rule 1 with an unsaved change before ClickSave raises the Save
          // Rule dialog.
          settingsEditor.Value = !prop;

          ruleDesignerPage.ClickSave();
          var dialog = WebElementHelper.GetDialogByTitle(wait, "Save Rule", true);

          // With that dialog present, rule 2 is opened from rule 1's designer. Closing it must
          // leave rule 1's designer header intact.
          RuleDesignerPage copyRuleDesignerPage = ruleDesignerPage.OpenSimilarRule(COPY_RULE_2_RULE_ID,
                  COPY_RULE_2_NAME);
          copyRuleDesignerPage.ClickClose();
          ruleDesignerPage.CheckDesignerHeader();


        }, caps => caps.BrowserName != "firefox" && caps.BrowserName != "internet explorer"); // Not important for firefox or IE
      }

      [Test]
      public void CopyPasteRuleStep()
      {
        WebTestRunner.RunTest(remoteDriver =>
        {
          RuleDesignerPage ruleDesignerPage =
              new RuleDesignerPage(remoteDriver, SINGLE_DATA_RETURN_RULE_ID, SINGLE_DATA_RETURN_RULE_NAME);

          var wait = WebTestsHelper.GetWaitableDriver(remoteDriver); 
          // The phrase indexes trace the copies: phrase 0 exists at the start, pasting through Add
          // yields phrase 1, and Paste After on phrase 1 yields phrase 2.
          ruleDesignerPage.EnsureRulePhrase(0);
          ruleDesignerPage
            .RightClickOnStep(0, 0)
            .ClickMenuItem("Copy", false);

          ruleDesignerPage
            .ClickAdd()
            .ClickMenuItem("Paste", false);

          ruleDesignerPage.EnsureRulePhrase(1);
          ruleDesignerPage
            .RightClickOnStep(1, 0)
            .ClickMenuItem("Paste After", false);

          ruleDesignerPage.EnsureRulePhrase(2);

        }, caps => caps.BrowserName != "firefox" && caps.BrowserName != "internet explorer");
      }

      [Test]
      public void OpenWithSample()
      {
        WebTestRunner.RunTest(remoteDriver =>
        {
          // Opens the rule together with a sample, given through the named sampleID argument, and
          // expects the data return to show Premier.
          RuleDesignerPage ruleDesignerPage =
              new RuleDesignerPage(remoteDriver, "db47d664-86b7-4e39-a207-f0e69ca87175", "sampling", sampleID: "fd4ab5ad-46ce-413b-a50d-ce009ba8e7b0");

          ruleDesignerPage.EnsureDataReturn("Premier");
        }, caps => caps.BrowserName != "firefox" && caps.BrowserName != "internet explorer");
      }

      [Test]
      public void EitherGroup()
      {
        WebTestRunner.RunTest(remoteDriver =>
          {
            RuleDesignerPage ruleDesignerPage =
              new RuleDesignerPage(remoteDriver, EITHER_GROUP_RULE_ID, EITHER_GROUP_RULE_NAME);

            // The first number stays 1 while the second follows each change. It is 1 after the
            // group is added, 2 and 3 after each AddOr, then 2, 1 and 0 after each DeleteLastOr,
            // before the group itself is removed.
            ruleDesignerPage
              .AddEitherGroup()
              .ShouldHaveEitherGroup(1, 1);
            ruleDesignerPage
              .AddOr()
              .ShouldHaveEitherGroup(1, 2);
            ruleDesignerPage
              .AddOr()
              .ShouldHaveEitherGroup(1, 3);
            DesignerTestHelper.CheckValidation(remoteDriver, 0);
            ruleDesignerPage
              .DeleteLastOr()
              .ShouldHaveEitherGroup(1, 2);
            ruleDesignerPage
              .DeleteLastOr()
              .ShouldHaveEitherGroup(1, 1);
            ruleDesignerPage
              .DeleteLastOr()
              .ShouldHaveEitherGroup(1, 0);
            DesignerTestHelper.CheckValidation(remoteDriver, 0);
            ruleDesignerPage
              .DeleteEitherGroup()
              .ShouldNotHaveEitherGroup();
          }, caps => caps.BrowserName != "firefox" && caps.BrowserName != "internet explorer");
      }

      [Test]
      public void SpecifyDefaultInputs()
      {
        WebTestRunner.RunTest(remoteDriver =>
        {
          RuleDesignerPage ruleDesignerPage =
            new RuleDesignerPage(remoteDriver, RULE_SPECIFY_DEFAULT_INPUTS_ID, RULE_SPECIFY_DEFAULT_INPUTS_NAME);

          // Unticks SpecifyDefaultInputs in the Input section. The input dialog must then show the
          // default input setting disabled.
          WebElementHelper.CheckPropertyEditorCheckBox(
            WebTestsHelper.GetWaitableDriver(remoteDriver),
            ruleDesignerPage.GetSideBarPanel(),
            "SpecifyDefaultInputs", false,
            "Input");

          ruleDesignerPage
            .OpenInputDataDialog();

          DataDefinitionEditor dataDefinitionEditor = new DataDefinitionEditor(remoteDriver);

          dataDefinitionEditor.CheckDefaultInputSpecifyDisabled();
        }, caps => caps.BrowserName != "firefox" && caps.BrowserName != "internet explorer");
      }

      [Test]
      public void PickSampleSetFromInputDialog()
      {
        WebTestRunner.RunTest(remoteDriver =>
        {
          RuleDesignerPage ruleDesignerPage =
            new RuleDesignerPage(remoteDriver, RULE_SPECIFY_DEFAULT_INPUTS_ID, RULE_SPECIFY_DEFAULT_INPUTS_NAME);

          ruleDesignerPage
            .OpenInputDataDialog();

          DataDefinitionEditor dataDefinitionEditor = new DataDefinitionEditor(remoteDriver);

          // Picks a sample set file from inside the input dialog instead of from the property
          // grid, as PickSampleSet does.
          dataDefinitionEditor.PickSampleSet("5rows.csv", 6);

        }, caps => caps.BrowserName != "firefox" && caps.BrowserName != "internet explorer"); // since selenium api differs among firefox versions
      }

      [Test]
      public void CheckVisibilitySyncMessageWhenDataPolicyIsChanged()
      {
        WebTestRunner.RunTest(remoteDriver =>
        {
          RuleDesignerPage ruleDesignerPage =
            new RuleDesignerPage(remoteDriver, RULE_SYNC_SAMPLE_POLICY_ID, RULE_SYNC_SAMPLE_POLICY_NAME);


          // Cycles the sample policy through four values, and only Input Data Required passes true
          // to the sync message check. The edit input button is checked hidden after Equal to
          // Sample Data and visible after None, and All Data Match is set last with no check.
          ruleDesignerPage.SetUpSamplePolicy("Input Data Required");
          ruleDesignerPage.CheckSyncInputDataMessage(true);

          ruleDesignerPage.SetUpSamplePolicy("Input Data Equal to Sample Data");
          ruleDesignerPage.CheckSyncInputDataMessage();

          ruleDesignerPage.CheckEditInputButtonIsHidden();

          ruleDesignerPage.SetUpSamplePolicy("None");
          ruleDesignerPage.CheckSyncInputDataMessage();

          ruleDesignerPage.CheckEditInputButtonIsVisible();

          ruleDesignerPage.SetUpSamplePolicy("All Data Match");

        }, caps => caps.BrowserName != "firefox" && caps.BrowserName != "internet explorer"); // since selenium api differs among firefox versions
      }

      [Test]
      public void UnDoReDoCondition()
      {
        WebTestRunner.RunTest(remoteDriver =>
        {
          RuleDesignerPage ruleDesignerPage =
            new RuleDesignerPage(remoteDriver, RULE_UNDO_REDO_ID, RULE_UNDO_REDO_NAME);

          ruleDesignerPage.CheckNoConditionsMessage();

          // Builds two base URL conditions with an AddCondition between them, so the rule holds 2
          // condition data entries.
          ruleDesignerPage.BuildBaseUrlCondition();
          ruleDesignerPage.AddCondition();
          ruleDesignerPage.BuildBaseUrlCondition();
          ruleDesignerPage.CheckNoConditionsMessageHidden();
          ruleDesignerPage.CheckFirstResovableData(true, JaltaTec.UnitTests.Tests.Utilities.Helpers.GetBaseUrl());
          ruleDesignerPage.CheckConditionsDataCount(2);
          // The first undo leaves 1 validation issue. The second brings back the no-conditions
          // message and an empty first resolvable data.
          ruleDesignerPage.ClickUnDo();
          ruleDesignerPage.CheckValidationIssues(1);
          ruleDesignerPage.ClickUnDo();
          ruleDesignerPage.CheckNoConditionsMessage();
          ruleDesignerPage.CheckFirstResovableData(false, "");

          // Three redos follow the two undos, and the checks after them expect the state from
          // before the undos.
          ruleDesignerPage.ClickReDo();
          ruleDesignerPage.ClickReDo();
          ruleDesignerPage.ClickReDo();

          ruleDesignerPage.CheckNoConditionsMessageHidden();
          ruleDesignerPage.CheckFirstResovableData(true, JaltaTec.UnitTests.Tests.Utilities.Helpers.GetBaseUrl());
          ruleDesignerPage.CheckConditionsDataCount(2);

        }, caps => caps.BrowserName != "firefox" && caps.BrowserName != "internet explorer"); // since selenium api differs among firefox versions
      }

      [Test]
      public void CreateCheckpoint()
      {
        WebTestRunner.RunTest(remoteDriver =>
        {
          RuleDesignerPage ruleDesignerPage =
            new RuleDesignerPage(remoteDriver, RULE_UNDO_REDO_ID, RULE_UNDO_REDO_NAME);

          // DateTime.Now.ToString gives each run its own checkpoint name, formatted by the current
          // culture.
          ruleDesignerPage.ClickCheckpoint().SaveCheckpoint(DateTime.Now.ToString());

        }, caps => caps.BrowserName != "firefox" && caps.BrowserName != "internet explorer"); // since selenium api differs among firefox versions
      }

      [Test]
      public void UnDoReDoSampleSet()
      {
          WebTestRunner.RunTest(remoteDriver =>
          {
              RuleDesignerPage ruleDesignerPage =
                  new RuleDesignerPage(remoteDriver, RULE_UNDO_REDO_ID, RULE_UNDO_REDO_NAME);

              // The surface reload check uses the default after the pick, false after undoing it,
              // and the default again after two redos.
              ruleDesignerPage.PickDefaultSampleSet();

              ruleDesignerPage.TestSurfaceReloading();
              ruleDesignerPage.ClickUnDo();
              ruleDesignerPage.TestSurfaceReloading(false);
              ruleDesignerPage.ClickReDo();
              ruleDesignerPage.ClickReDo();
              ruleDesignerPage.TestSurfaceReloading();

          });
      }

      [Test]
      public void UnDoReDoInputData()
      {
          WebTestRunner.RunTest(remoteDriver =>
          {
              RuleDesignerPage ruleDesignerPage =
                  new RuleDesignerPage(remoteDriver, RULE_UNDO_REDO_ID, RULE_UNDO_REDO_NAME);

              ruleDesignerPage.OpenInputDataDialog();
              var dataDefinitionEditor = new DataDefinitionEditor(remoteDriver);
              // Adds a Boolean row named FirstRow, closes the dialog and undoes. Reopening the
              // dialog then expects 2 rows.
              dataDefinitionEditor.AddRow("FirstRow", "Boolean", true, true);
              dataDefinitionEditor.CloseDialog();
              ruleDesignerPage.ClickUnDo();
              ruleDesignerPage.OpenInputDataDialog();
              // The editor is built again after the dialog is reopened, rather than reusing the
              // earlier object.
              dataDefinitionEditor = new DataDefinitionEditor(remoteDriver);
              dataDefinitionEditor.CheckRowsCount(2);
              dataDefinitionEditor.CloseDialog();

          });
      }

      [Test]
      public void UnDoReDoMultipleChanges()
      {
          WebTestRunner.RunTest(remoteDriver =>
          {
              RuleDesignerPage ruleDesignerPage =
                  new RuleDesignerPage(remoteDriver, RULE_UNDO_REDO_ID, RULE_UNDO_REDO_NAME);

              // Combines a sample set pick with the condition steps of UnDoReDoCondition, checking
              // the surface reload between them, then undoes twice.
              ruleDesignerPage.PickDefaultSampleSet();

              ruleDesignerPage.TestSurfaceReloading();
              ruleDesignerPage.CheckNoConditionsMessage();

              ruleDesignerPage.BuildBaseUrlCondition();
              ruleDesignerPage.AddCondition();
              ruleDesignerPage.BuildBaseUrlCondition();

              ruleDesignerPage.CheckNoConditionsMessageHidden();
              ruleDesignerPage.CheckFirstResovableData(true, JaltaTec.UnitTests.Tests.Utilities.Helpers.GetBaseUrl());
              ruleDesignerPage.CheckConditionsDataCount(2);

              ruleDesignerPage.TestSurfaceReloading();

              ruleDesignerPage.ClickUnDo();
              ruleDesignerPage.CheckValidationIssues(1);
              ruleDesignerPage.ClickUnDo();
              ruleDesignerPage.CheckNoConditionsMessage();
              ruleDesignerPage.CheckFirstResovableData(false, "");

              ruleDesignerPage.TestSurfaceReloading(false);

          });
      }

      [Test]
      public void UnDoReDoFastClicks()
      {
          WebTestRunner.RunTest(remoteDriver =>
          {
              RuleDesignerPage ruleDesignerPage =
                  new RuleDesignerPage(remoteDriver, RULE_UNDO_REDO_ID, RULE_UNDO_REDO_NAME);

              // Thirty quick undo clicks in a row, on a rule this test has not edited, followed by
              // a reload check with false.
              for (int i = 0; i < 30; ++i)
              {
                  ruleDesignerPage.ClickUnDoFast();
              }

              ruleDesignerPage.TestSurfaceReloading(false);
          });
      }

      [Test]
      public void ExcludingInputsInDebugger()
      {
        WebTestRunner.RunTest(remoteDriver =>
        {
            // Opens the unit test page, which must start with no excluded inputs.
            RuleDesignerPage ruleDesignerPage = new RuleDesignerPage(remoteDriver, RULE_EXCLUDING_INPUTS_ID, RULE_EXCLUDING_INPUTS_NAME);
            UnitTestsRunnerPage runnerPage = ruleDesignerPage.OpenUnitTestsPage();
            FrameworkUnitTestAssertion.Assert(runnerPage.NoExcludedInputs(), "Shouldn't has excluded inputs");
            // Excludes input1 and input2. They must be marked excluded and gone from the inputs
            // grid, while input3 keeps its editor.
            runnerPage.ExcludeInputs(new[] { "input1", "input2" });
            FrameworkUnitTestAssertion.Assert(runnerPage.IsExcluded(new[] { "input1", "input2" }), "Inputs input1, input2 should be excluded");
            FrameworkUnitTestAssertion.Assert(!runnerPage.InputsPropertyGrid.HasEditorByDataLabel("input1"), "input1 should be excluded");
            FrameworkUnitTestAssertion.Assert(!runnerPage.InputsPropertyGrid.HasEditorByDataLabel("input2"), "input2 should be excluded");
            FrameworkUnitTestAssertion.Assert(runnerPage.InputsPropertyGrid.HasEditorByDataLabel("input3"), "input3 should not be excluded");
        });
      }

      [Test]
      public void EmptyLayout()
      {
        WebTestRunner.RunTest(remoteDriver =>
        {
            // Only checks the surface layout of the undo/redo rule; nothing is edited.
            RuleDesignerPage ruleDesignerPage = new RuleDesignerPage(remoteDriver, RULE_UNDO_REDO_ID, RULE_UNDO_REDO_NAME);
            ruleDesignerPage.TestLayout();
        });
      }

   }
}
