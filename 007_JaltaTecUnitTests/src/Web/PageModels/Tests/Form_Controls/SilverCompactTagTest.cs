/*
 * Runs NUnit browser tests through Selenium against the compact tag control on several flow pages.
 * Each test passes a lambda to WebTestRunner.RunTest and opens a RunFlowPage by flow ID. It then
 * looks up controls by component ID, acts on them, and checks the results with
 * FrameworkUnitTestAssertion or the control's own Assert helpers. Whenever a step submits or
 * reloads a form, the test waits for the spinner or the form submit. Only then does it look
 * components up again on the new form. The tests share no state beyond the one-time setup check,
 * and each one builds its own page.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.UI;
using System;
using System.Drawing;
using System.Linq;
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls
{
    /// <summary>
    /// Groups the fixture under the "Form Controls" category. The eight tests share no fields; each
    /// builds its own RunFlowPage from the driver it is given.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls")]
    [TestFixture]
    public class SilverCompactTagTest
    {
        #region Setup
        /// <summary>
        /// NUnit calls this once before the first test of the fixture, not before each test.
        /// </summary>
        [OneTimeSetUp()]
        public void Init()
        {
            // Calling this in the one-time setup means the helper runs a single time for all eight
            // tests rather than inside each one.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        #endregion

        #region Silver Compact Tag Test  
        /// <summary>
        /// Test 1: - This test is for checking below features of compactTag control
        /// -First form -
        /// 1) Basic (label, helptext and tagSize for StaticTags(input tagsData type and string type))
        /// 2) Width Height
        /// -second form-
        /// 1) Output mapping of string type and TagsData type tags
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // RunTest hands the lambda a driver, and the page, the controls and every check below
            // live inside that lambda. AddingAndRemovingTagTest and AddingNoteToTagTest open this
            // same flow ID.
            WebTestRunner.RunTest((driver) =>
            {
                // 1) Basic (label, helptext and tagSize)
                RunFlowPage compactTagTestPage = new RunFlowPage(driver, "ba7ccb2d-d5ec-11e9-97c7-902b34399dbf");
                // There are three compact tags on the first form. StartCompact carries the help
                // text and size checks, StartStaticTagsData starts with TagsData-type tags, and
                // CheckInsertionInInputFlow starts with string-type tags from the flow.
                var StartCompact = compactTagTestPage.GetComponentByID<SilverCompactTag>("b3903848-56ca-4602-bbce-d346e188866b");
                var StartStaticTagsData = compactTagTestPage.GetComponentByID<SilverCompactTag>("4d74fbf8-712f-48b6-83e4-2664b3acdaa0");
                var CheckInsertionInInputFlow = compactTagTestPage.GetComponentByID<SilverCompactTag>("b45b4d50-6687-4fb9-9da2-7d556f6af7b9");

                // Clicking this button submits the first form. All first-form steps must come
                // before the click, because the checks after it look components up on the next
                // form.
                var executeButton = compactTagTestPage.GetComponentByID<SilverButton>("9f7e54fa-3cc0-4bbd-afe1-b85e616d2d8b");

                // The expected text is the shared constant WebTestConstants.HelpMessage, so the
                // control must show exactly that string.
                FrameworkUnitTestAssertion.Assert(StartCompact.HelpMessage == WebTestConstants.HelpMessage,
                      $"Fail: Expected help message is not displayed on compactTag control. Expected '{WebTestConstants.HelpMessage}' and actual is '{StartCompact.HelpMessage}'");

                // Size is compared exactly with no tolerance, so a height of 24 or 26 fails just
                // like any other mismatch.
                FrameworkUnitTestAssertion.Assert(StartCompact.Size.Height == 25,
                     $"Fail: CompactTag control is not loaded in given height. Given height '25', loaded in height '{StartCompact.Size.Height}'");

                FrameworkUnitTestAssertion.Assert(StartCompact.Size.Width == 300,
                      $"Fail: CompactTag control is not loaded in given width. Given width '300', loaded in width '{StartCompact.Size.Width}'");

                // The two static tags must already be present before any editing. The check after
                // SelectTag expects these same two plus the new one.
                StartStaticTagsData.CompactTag.AssertSelectedTags("Fail: Given static TagsData type inputs are not present on compact tag", new string[] { "service", "branch" });

                // The arrow is clicked and the list is confirmed open before SelectTag picks a
                // tag.
                StartStaticTagsData.CompactTag.ClickOnArrow();
                FrameworkUnitTestAssertion.Assert(StartStaticTagsData.CompactTag.IsSuggestionListOpen(),
                    $"Fail: After clicking on Arrow Button of CompactTag, suggestion list is not opened.");

                // Selecting "Data Flow" grows the expected set from service, branch to service,
                // branch, Data Flow. This is the set the grid on the next form must show.
                StartStaticTagsData.CompactTag.SelectTag("Data Flow");
                StartStaticTagsData.CompactTag.AssertSelectedTags("Fail: Expected tags are not selected on compact tag", new string[] { "service", "branch", "Data Flow" });

                //Compact Tag with string type input from flow
                CheckInsertionInInputFlow.CompactTag.AssertSelectedTags("Fail: Given string type inputs from flow are not present on compact tag", new string[] { "Input", "From", "Flow" });
                // This repeats the open-then-select sequence on the string-type tags. Input, From,
                // Flow plus catch gives the four values the next form's compact tag must show.
                CheckInsertionInInputFlow.CompactTag.ClickOnArrow();
                FrameworkUnitTestAssertion.Assert(CheckInsertionInInputFlow.CompactTag.IsSuggestionListOpen(),
                    $"Fail: After clicking on Arrow Button of CompactTag, suggestion list is not opened.");
                CheckInsertionInInputFlow.CompactTag.SelectTag("catch");
                CheckInsertionInInputFlow.CompactTag.AssertSelectedTags("Fail: Expected tags are not selected on compact tag", new string[] { "Input", "From", "Flow", "catch" });


                // 2) Output mapping on next form
                executeButton.Click();
                // The test waits for the spinner after the submit and before any lookup, so the
                // IDs below resolve on the second form.
                compactTagTestPage.WaitUntilSpinnerGone();
                // This is the same ID that was looked up for StartStaticTagsData, fetched again
                // after the submit. On this form it is expected to hold the string-type tags, not
                // the TagsData ones.
                var nextFormCompactTag = compactTagTestPage.GetComponentByID<SilverCompactTag>("4d74fbf8-712f-48b6-83e4-2664b3acdaa0");
                // The grid receives the TagsData-type tags. Its "Tag" column is read once into
                // gridTagValues only so the failure message can show the actual values.
                var nextFormDataGrid = compactTagTestPage.GetComponentByID<SilverDynamicDataGrid>("ed3617ad-16c9-449e-87f6-c17873419c30");

                //checking string type tags mapped on next form's compact tag
                nextFormCompactTag.CompactTag.AssertSelectedTags("Fail: Expected string type tags are not mapped on next form's compact tag", new string[] { "Input", "From", "Flow", "catch" });
                //checking TagsData type tags mapped on next form's dynamic data grid
                string[] gridTagValues = nextFormDataGrid.GetCellValuesFromAllrowsByColumnName("Tag");
                // This passes when the grid's Tag column matches service, branch, Data Flow, which
                // is the set built on the first form after selecting Data Flow.
                FrameworkUnitTestAssertion.Assert(nextFormDataGrid.HasCellsValueMatchedByColumnName("Tag", new string[] { "service", "branch", "Data Flow" }),
                    $"Fail: Expected TagsData type values are not mapped on next form's dynamic data grid control, Expected: 'service, branch, Data Flow' But Getting: $'{string.Join(", ", gridTagValues)}'");
            }
            );
        }

        /// <summary>
        /// Checks the visibility and enable rules driven by text boxes on the first form. It then
        /// checks rules on a following form that read two checkbox values, passing back and forth
        /// between the two forms.
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage VisibleRuleTestPage = new RunFlowPage(driver, "e74c1648-d490-11e9-97c3-902b34399dbf");

                #region Checking compactTag component for bypassing visibility and disable rule
                // The rules on compactTag react to text typed into these two boxes: "visible" in
                // the first and "enable" in the second.
                var compactTagVisibleTextBox = VisibleRuleTestPage.GetComponentByID<SilverTextBox>("6f09b857-c24b-46c0-828c-7616b13b3864");
                var compactTagEnableTextBox = VisibleRuleTestPage.GetComponentByID<SilverTextBox>("e83a5daa-e7cb-4de8-8f23-ae11e6d06c61");

                var compactTag = VisibleRuleTestPage.GetComponentByID<SilverCompactTag>("19c00ec4-be53-4386-83c1-2a02ecc74238");
                // This button submits to the second form. After coming back, the same ID is looked
                // up again as initialRuleApplyedButton.
                var RUleApplyedButton = VisibleRuleTestPage.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

                // The start state is hidden and disabled. Both must hold before any text is typed,
                // or the later checks would show nothing.
                FrameworkUnitTestAssertion.Assert(!compactTag.IsVisible(),
                    "Fail: compactTag control is still visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(compactTag.IsDisabled(),
                     "Fail: compactTag control is still enable when InitiallyEnable is set to false.");

                compactTagVisibleTextBox.Text = "visible";
                // The waiting variant is used here because the control changes in response to the
                // typed value, not at page load.
                FrameworkUnitTestAssertion.Assert(compactTag.IsVisibleWithWait(),
                  "Fail: compactTag control is not visible, even after entering 'visible' text into visibleTextBox. ");
                // The two rules are independent, so after the visibility rule fires the control
                // must still be disabled.
                FrameworkUnitTestAssertion.Assert(compactTag.IsDisabled(),
                    "Fail: compactTag control get enabled after making compactTag visible.");

                compactTagEnableTextBox.Text = "enable";
                // The control may become enabled only after "enable" is typed into the second box.
                FrameworkUnitTestAssertion.Assert(compactTag.IsEnabledWithWait(),
                    "Fail: compactTag control is not enable, even after entering 'enable' text into disableTextBox. ");
                #endregion

                //Go to next form to check rule that controls are visible
                RUleApplyedButton.Click();
                // Waits for the submit to finish before any second-form control is looked up.
                VisibleRuleTestPage.WaitForFormSubmit();

                #region Check visible and enable rule on next form
                // These two IDs are looked up again after the later submit, as
                // VisibleRuleSecondPageEnableCompactTag and
                // VisibleRuleSecondPageNextVisibleCompactTag, because the form is loaded anew.
                var nextEnableCompactTag = VisibleRuleTestPage.GetComponentByID<SilverCompactTag>("3b78f1a5-9860-4e86-b1e3-00619aceb054");
                var nextVisibleCompactTag = VisibleRuleTestPage.GetComponentByID<SilverCompactTag>("54a657e8-d907-46de-9f0e-e1b9ee04764d");
                var goBackButton = VisibleRuleTestPage.GetComponentByID<SilverPreviousButton>("0556fbcf-b592-4630-9c0f-c41a45f03643");

                // On this first pass the checkboxes have not been touched, so both second-form
                // tags must stay hidden and disabled.
                FrameworkUnitTestAssertion.Assert(!nextVisibleCompactTag.IsVisible(),
                     "Fail: HiddenCompactTag control is still visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(nextEnableCompactTag.IsDisabled(),
                     "Fail: DisableCompactTag control is still enabled when InitiallyEnable is set to false.");

                // Go back to first form and change values of two visibility and disable rule CheckBoxes

                //1) without changing value of CheckBoxes
                goBackButton.Click();
                // After going back, the first form's checkboxes and button are fetched fresh
                // before they are used.
                VisibleRuleTestPage.WaitForFormSubmit();
                var InitialVisibleSilverCheckBox = VisibleRuleTestPage.GetComponentByID<SilverCheckBox>("899aafb6-276e-455f-be4e-efbe8159ecba");
                var InitialEnableSilverCheckBox = VisibleRuleTestPage.GetComponentByID<SilverCheckBox>("ac320566-42fd-4bf0-ae5a-b7baa2320fc0");
                var initialRuleApplyedButton = VisibleRuleTestPage.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

                // Both checkboxes must be loaded before their values are set further down.
                FrameworkUnitTestAssertion.Assert(InitialVisibleSilverCheckBox.IsLoaded,
                    "Fail: visibleSilverCheckBox control is not loaded on form.");
                FrameworkUnitTestAssertion.Assert(InitialEnableSilverCheckBox.IsLoaded,
                    "Fail: EnableSilverCheckBox control is not loaded on form.");

                //2) changing value of chekBoxes        
                InitialVisibleSilverCheckBox.Value = true;
                // Both checkboxes are set to true before the second submit. According to the
                // failure messages, these values drive the second form's visible and enable rules.
                InitialEnableSilverCheckBox.Value = true;

                initialRuleApplyedButton.Click();
                // On the second submit, the outcome is compared with the first pass, where both
                // tags were hidden and disabled.
                VisibleRuleTestPage.WaitForFormSubmit();

                var VisibleRuleSecondPageEnableCompactTag = VisibleRuleTestPage.GetComponentByID<SilverCompactTag>("3b78f1a5-9860-4e86-b1e3-00619aceb054");
                var VisibleRuleSecondPageNextVisibleCompactTag = VisibleRuleTestPage.GetComponentByID<SilverCompactTag>("54a657e8-d907-46de-9f0e-e1b9ee04764d");

                // With both values true, the two tags that were hidden and disabled on the first
                // pass must now be visible and enabled.
                FrameworkUnitTestAssertion.Assert(VisibleRuleSecondPageNextVisibleCompactTag.IsVisibleWithWait(),
                     "Fail: HiddenCompactTag control is not visible, even when we pass value to visibleSilverCheckBox on first form as true.");
                FrameworkUnitTestAssertion.Assert(VisibleRuleSecondPageEnableCompactTag.IsEnabledWithWait(),
                    "Fail: DisableCompactTag control is not enabled, even when we pass value to EnableSilverCheckBox on first form as true.");
                #endregion
            }
            );
        }

        /// <summary>
        /// Test 3- This test is for checking KeyTrigger rules on compactTag control
        /// 1) Check Focus
        /// 2) Apply Validation
        /// 3) DataFlow
        /// 4) GoTo Components
        /// 5) Trigger Action
        /// </summary>
        [Test]
        public void KeyTriggerTest()
        {
            // The steps run in a fixed order, and each later step depends on the earlier ones. The
            // order is: focus on load, validation while a box is empty, dataflow after filling it,
            // a focus move, and finally a form submit.
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage keyTriggerPage = new RunFlowPage(driver, "6394e0df-d5e8-11e9-97c7-902b34399dbf");

                #region Key Trigger Rule
                // firstTextBox is the validation target and the dataflow source, and secondTextBox
                // is the dataflow target. nextButton receives focus on 'c' and, per the failure
                // message, is the button the 't' action clicks.
                var firstTextBox = keyTriggerPage.GetComponentByID<SilverTextBox>("abe84452-b13a-4bb3-bb6b-fc9e2603a74d");
                var secondTextBox = keyTriggerPage.GetComponentByID<SilverTextBox>("e7022056-10b5-4fd6-8c2d-e14b039eb109");
                var nextButton = keyTriggerPage.GetComponentByID<SilverButton>("2d970985-3cf8-404a-8478-fe0d70dd470d");
                // Each key sent to this control fires one rule: v runs validation, d runs the
                // dataflow, c moves focus, and t triggers the action.
                var CompactTagWithKeyTrigger = keyTriggerPage.GetComponentByID<SilverCompactTag>("6cc0afd9-d6a4-439d-850a-5a4ad95eec23");

                //1) Check Focus  
                FrameworkUnitTestAssertion.Assert(CompactTagWithKeyTrigger.CompactTag.IsActive(),
                         "Fail: compactTag control with tabIndex-1 does not have focus on form load.");
                FrameworkUnitTestAssertion.Assert(CompactTagWithKeyTrigger.IsLoaded,
                                  "Fail: compactTag control is not loaded on form.");

                //2) Apply Validation 
                CompactTagWithKeyTrigger.SendKey("v");
                // firstTextBox is still empty at this point, which is why "TextBox can not be
                // empty." should appear. Filling the box before sending 'v' would break this
                // check.
                FrameworkUnitTestAssertion.Assert(firstTextBox.HasValidationWithMessage("TextBox can not be empty."),
                        " Fail: KeyTrigger - Run Validation, firstTextBox control does not have validation after pressing key 'v'.");

                //3) DataFlow 
                firstTextBox.Text = "Testing";
                // Text was just set on firstTextBox, so focus is put back on the compact tag and
                // confirmed active before the next key is sent.
                CompactTagWithKeyTrigger.CompactTag.SetFocus();
                FrameworkUnitTestAssertion.Assert(CompactTagWithKeyTrigger.CompactTag.IsActive(),
                    "Fail: compactTag control does not get focused, even after setting focus on it.");

                CompactTagWithKeyTrigger.SendKey("d");
                // Waits until secondTextBox shows the same text as firstTextBox, here "Testing".
                secondTextBox.AssertUntilTextMatch(firstTextBox.Text,
                        " Fail: KeyTrigger - Run DataFlow , Text of secondTextBox is not matching with text of firstTextBox after running dataflow by pressing key 'd'.");

                //dataflow run does not change focus position
                FrameworkUnitTestAssertion.Assert(CompactTagWithKeyTrigger.CompactTag.IsActive(),
                        "Fail: The focus of compactTag control has gone, after running dataflow.");

                //4) GoTo Controls
                CompactTagWithKeyTrigger.SendKey("c");
                // Pressing c must move focus to nextButton. That is why the compact tag is focused
                // again below before t is sent.
                FrameworkUnitTestAssertion.Assert(nextButton.IsActive(),
                           "Fail: KeyTrigger - Goto Control, nextButton control does not get focused, even after setting focus on it by pressing key 'c'.");

                CompactTagWithKeyTrigger.CompactTag.SetFocus();
                FrameworkUnitTestAssertion.Assert(CompactTagWithKeyTrigger.CompactTag.IsActive(),
                                      "Fail: compactTag control does not get focused, even after setting focus on it, after going to nextButton control");

                //5) Trigger Action
                CompactTagWithKeyTrigger.SendKey("t");
                // The t key clicks nextButton and submits the form. The wait lets the second form
                // load before its button is looked up.
                keyTriggerPage.WaitForFormSubmit();
                var secondFormNextButton = keyTriggerPage.GetComponentByID<SilverButton>("3caeaa5f-4e9e-4643-a177-fd80749687a4");
                // The only sign checked that the action ran is that the second form's button is
                // loaded.
                FrameworkUnitTestAssertion.Assert(secondFormNextButton.IsLoaded,
                     "Fail: KeyTrigger - TrigerAction, SecondFormnextButton control does not loaded on second form, after pressing key 't' to trigger action (i.e. click on nextButton).");
                #endregion
            }
            );
        }

        /// <summary>
        /// Test 4 -This test is for checking Fatal and Warning validation rules on compactTag control
        /// </summary>
        [Test]
        public void ValidationWithStyleTest()
        {
            // The test has two independent halves with the same steps: compactTag with the fatal
            // button, and compactTag1 with the warning button.
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage validationStylePage = new RunFlowPage(driver, "927526ed-d499-11e9-97c3-902b34399dbf");
                var compactTag = validationStylePage.GetComponentByID<SilverCompactTag>("3f8d2406-c375-4e2c-9426-709221290737");
                var compactTag1 = validationStylePage.GetComponentByID<SilverCompactTag>("b4f53d03-1840-4215-89ce-b496ec761d7e");
                var fatalButton = validationStylePage.GetComponentByID<SilverEventButton>("f9208b39-2a57-4fb8-ab45-bf5cd0828b56");
                var warningButton = validationStylePage.GetComponentByID<SilverEventButton>("4769cee2-f6fc-4a9a-8997-f9bee06914c2");

                // No validation may show before the button is pressed, so the message checked next
                // can only come from the click.
                FrameworkUnitTestAssertion.Assert(compactTag.HasNoValidations(),
                    $"Fail: On load, expected no validation on compactTag control.");

                fatalButton.Click();

                // The rule is broken because the tag editor has no 'Data Flow' tag yet.
                FrameworkUnitTestAssertion.Assert(compactTag.HasValidationWithMessage("Fatal Validation Rule Broken: Tag Editor should contain 'Data Flow' tag."),
                  $"Fail: Compact tag control does not has expected Fatal validation message.");

                // The validation must appear on the compact tag only; the event button that ran it
                // must show none.
                FrameworkUnitTestAssertion.Assert(!fatalButton.HasValidations(),
                 $"Fail: After clicking on event button, expected no validation on event button, but validation is shown.");

                compactTag.CompactTag.ClickOnArrow();
                FrameworkUnitTestAssertion.Assert(compactTag.CompactTag.IsSuggestionListOpen(),
                    $"Fail: After clicking on Arrow Button of CompactTag, suggestion list is not opened.");
                // Selecting 'Data Flow' satisfies the rule. The button is then clicked again
                // before the test checks that the message is gone.
                compactTag.CompactTag.SelectTag("Data Flow");
                fatalButton.Click();
                // WaitUntilAllValidationsGone returns a bool, and that bool is asserted, so a
                // message that is still present fails here.
                FrameworkUnitTestAssertion.Assert(compactTag.WaitUntilAllValidationsGone(), $"Fail: After entering 'admin' into compactTag and clicking on event button, validation is still displayed on compactTag control.");

                // The warning half starts from its own clean state on compactTag1.
                FrameworkUnitTestAssertion.Assert(compactTag1.HasNoValidations(),
                  $"Fail: On load, expected no validation on compactTag control.");

                warningButton.Click();

                // The expected text is the same as in the fatal case except for the 'Warning'
                // prefix.
                FrameworkUnitTestAssertion.Assert(compactTag1.HasValidationWithMessage("Warning Validation Rule Broken: Tag Editor should contain 'Data Flow' tag."),
                  $"Fail: Compact tag control does not has expected Warning validation message.");

                FrameworkUnitTestAssertion.Assert(!warningButton.HasValidations(),
                 $"Fail: After clicking on event button, expected no validation on event button, but validation is shown.");

                compactTag1.CompactTag.ClickOnArrow();
                FrameworkUnitTestAssertion.Assert(compactTag1.CompactTag.IsSuggestionListOpen(),
                    $"Fail: After clicking on Arrow Button of CompactTag, suggestion list is not opened.");
                compactTag1.CompactTag.SelectTag("Data Flow");

                // Clicking again after adding 'Data Flow' must clear the warning, just as it
                // cleared the fatal message.
                warningButton.Click();
                FrameworkUnitTestAssertion.Assert(compactTag1.WaitUntilAllValidationsGone(), $"Fail: After entering 'admin' into compactTag and clicking on event button, validation is still displayed on compactTag control.");

            }
            );
        }

        //- This test is for check DataFlow( compactTag producer to consumer) through GUID
        [Test]
        public void DataFlowTest()
        {
            // Checks that tags produced by one compact tag reach another through a dataflow. It
            // does so after the loop-back run, and again after an extra tag is added in the
            // consumer.
            WebTestRunner.RunTest((driver) =>
            {

                var RunFlowRecompileTestPage = new RunFlowPage(driver, "04947aff-d532-11e9-97c7-902b34399dbf");
                var compactTagProducer = RunFlowRecompileTestPage.GetComponentByID<SilverCompactTag>("9314c2d3-2dc4-4915-9fe2-492190de492c");
                // The consumer must be empty at first, checked with AssertSelectedTagsCount(0, 0),
                // so that tags seen later can only come from the run.
                var compactTagConsumer = RunFlowRecompileTestPage.GetComponentByID<SilverCompactTag>("ab74da4e-ef0c-4780-b25a-2691e2408b58");
                // Clicking this button reruns the flow. The spinner wait must come before the
                // consumer is fetched again.
                var AutorunButton = RunFlowRecompileTestPage.GetComponentByID<SilverLoopBackButton>("677d0221-70e0-46b1-8864-754f3dfea724");

                // checking expected empty tags
                compactTagConsumer.CompactTag.AssertSelectedTagsCount(0, 0);

                //Before dataflow tag values got changed
                compactTagProducer.CompactTag.AssertSelectedTags("Fail: Not getting expected tags on compactTag control via dataflow run at startup.", new string[] { "Small", "Medium", "Large" });
                AutorunButton.Click();
                // After the spinner clears, the consumer is looked up again by the same ID, so the
                // checks read the control as it is after the run.
                RunFlowRecompileTestPage.WaitUntilSpinnerGone();

                //After dataflow tag values got changed
                compactTagConsumer = RunFlowRecompileTestPage.GetComponentByID<SilverCompactTag>("ab74da4e-ef0c-4780-b25a-2691e2408b58");
                // After the run, the count is checked with the arguments 3 and 7, and the names
                // must be the producer's Small, Medium, Large.
                compactTagConsumer.CompactTag.AssertSelectedTagsCount(3, 7);
                compactTagConsumer.CompactTag.AssertSelectedTags("Fail: Not getting expected tags on compactTag control via dataflow auto run.", new string[] { "Small", "Medium", "Large" });

                //Update in consumer
                compactTagConsumer.CompactTag.ClickOnArrow();
                FrameworkUnitTestAssertion.Assert(compactTagConsumer.CompactTag.IsSuggestionListOpen(),
                                $"Fail: After clicking on Arrow Button of CompactTag, suggestion list is not opened.");
                // Adding 'branch' to the consumer makes the expected set Small, Medium, Large,
                // branch.
                compactTagConsumer.CompactTag.SelectTag("branch");

                var compactTagAfterConsumer = RunFlowRecompileTestPage.GetComponentByID<SilverCompactTag>("f5b32084-aed3-4800-8e38-74b856baf5a4");
                var executebutton = RunFlowRecompileTestPage.GetComponentByID<SilverEventButton>("61e16163-337a-44fe-ae29-da34526710a0");
                // The final check reads compactTagConsumer, the object fetched after the loop-back
                // run.
                executebutton.Click();
                compactTagConsumer.CompactTag.AssertSelectedTags("Fail: Not getting compactTag producer values inside compactTag consumer via dataflow.", new string[] { "Small", "Medium", "Large", "branch" });
            }
            );
        }

        /// <summary>
        /// Uses the same flow as BasicTest but a separate compact tag with static input. All
        /// adding, removing and checking happens inside AddAndRemoveTag.
        /// </summary>
        [Test]
        public void AddingAndRemovingTagTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // AddedTag starts as null and is passed by ref, so AddAndRemoveTag may assign it.
                string AddedTag = null;
                RunFlowPage page = new RunFlowPage(driver, "ba7ccb2d-d5ec-11e9-97c7-902b34399dbf");
                var SilverCompactWithStaticInput = page.GetComponentByID<SilverCompactTag>("360d4f0f-43de-4e09-b41a-2bf28675a59d");
                SilverCompactWithStaticInput.CompactTag.AddAndRemoveTag(ref AddedTag);

            }
            );
        }
        /// <summary>
        /// Uses the same page and control as AddingAndRemovingTagTest. AddNoteToTag also receives
        /// the page object and performs all the steps and checks itself.
        /// </summary>
        [Test]
        public void AddingNoteToTagTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Passed by ref in the same way as in AddingAndRemovingTagTest.
                string AddedTag = null;
                RunFlowPage AddingTextNotesPage = new RunFlowPage(driver, "ba7ccb2d-d5ec-11e9-97c7-902b34399dbf");
                var SilverCompactWithStaticInput = AddingTextNotesPage.GetComponentByID<SilverCompactTag>("360d4f0f-43de-4e09-b41a-2bf28675a59d");
                SilverCompactWithStaticInput.CompactTag.AddNoteToTag(ref AddedTag, AddingTextNotesPage);

            }
                );
        }
        #endregion

        /// <summary>
        /// Test 11 -This test is for check DisplayAttribute feature at compactTag control
        /// </summary>
        [Test]
        public void DisplayAttributeTest()
        {
            // Three compact tags are styled three ways through display attributes: form font,
            // custom style and CSS classes. Each is checked on different parts of the control.
            WebTestRunner.RunTest((driver) =>
            {
                var DisplayAttributePage = new RunFlowPage(driver, "75c6eacf-d5eb-11e9-97c7-902b34399dbf");
                // Waits for the spinner before any style is read.
                DisplayAttributePage.WaitUntilSpinnerGone();

                var compactTagWithFormFontSetFromDisplayAttribute = DisplayAttributePage.GetComponentByID<SilverCompactTag>("9ca4580a-6c02-4d6b-8098-dfa34b088059");
                var compactTagWithCustomSetFromDisplayAttribute = DisplayAttributePage.GetComponentByID<SilverCompactTag>("ee0c08bc-ae9f-4208-bfde-de4e7588aef2");
                var compactTagWithCssStyleSetFromDisplayAttribute = DisplayAttributePage.GetComponentByID<SilverCompactTag>("d004679e-913f-40e7-be8c-3df93dae768e");

                // The tag names of the form-font control must have color rgba(48, 117, 255, 1), an
                // underline, italic style and the Verdana font.
                compactTagWithFormFontSetFromDisplayAttribute.CompactTag.AssertTagNameStyle("color", "rgba(48, 117, 255, 1)",
                    "Fail: Expected color is not applied on compactTagWithFormFontStyle, when styled using Form Font");
                compactTagWithFormFontSetFromDisplayAttribute.CompactTag.AssertTagNameStyle("text-decoration-line", "underline",
                    "Fail: Expected text-decoration-line is not applied on compactTagWithFormFontStyle, when styled using Form Font");
                compactTagWithFormFontSetFromDisplayAttribute.CompactTag.AssertTagNameStyle("font-style", "italic",
                    "Fail: Expected font-style is not applied on compactTagWithFormFontStyle, when styled using Form Font");
                compactTagWithFormFontSetFromDisplayAttribute.CompactTag.AssertTagNameStyle("font-family", "Verdana",
                    "Fail: Expected font-family is not applied on compactTagWithFormFontStyle, when styled using Form Font");

                // The custom-style control differs from the form-font one in its color rgba(0, 32,
                // 96, 1), its Georgia font and an extra font-weight of 700.
                compactTagWithCustomSetFromDisplayAttribute.CompactTag.AssertTagNameStyle("color", "rgba(0, 32, 96, 1)",
                   "Fail: Expected color is not applied on compactTagWithCustomStyle, when styled using Custom style");
                compactTagWithCustomSetFromDisplayAttribute.CompactTag.AssertTagNameStyle("text-decoration-line", "underline",
                    "Fail: Expected text-decoration-line is not applied on compactTagWithCustomStyle, when styled using Custom style");
                compactTagWithCustomSetFromDisplayAttribute.CompactTag.AssertTagNameStyle("font-style", "italic",
                    "Fail: Expected font-style is not applied on compactTagWithCustomStyle, when styled using Custom style");
                compactTagWithCustomSetFromDisplayAttribute.CompactTag.AssertTagNameStyle("font-family", "Georgia",
                    "Fail: Expected font-family is not applied on compactTagWithCustomStyle, when styled using Custom style");
                compactTagWithCustomSetFromDisplayAttribute.CompactTag.AssertTagNameStyle("font-weight", "700",
                    "Fail: Expected font-family is not applied on compactTagWithCustomStyle, when styled using Custom style");


                // AssertControlStyle is called on the SilverCompactTag itself, so these values are
                // checked on the outer control. The later checks go through CompactTag to the text
                // box, the arrow button and the suggestion list.
                compactTagWithCssStyleSetFromDisplayAttribute.AssertControlStyle("background-color", "rgba(255, 255, 0, 1)",
                    "Fail: Expected background-color is not applied on compactTagWithCssStyle, when styled using Css classes");
                compactTagWithCssStyleSetFromDisplayAttribute.AssertControlStyle("border-left-color", "rgba(255, 0, 0, 1)",
                    "Fail: Expected border-left-color is not applied on compactTagWithCssStyle, when styled using Css classes");
                compactTagWithCssStyleSetFromDisplayAttribute.AssertControlStyle("border-right-color", "rgba(255, 0, 0, 1)",
                   "Fail: Expected border-right-color is not applied on compactTagWithCssStyle, when styled using Css classes");
                compactTagWithCssStyleSetFromDisplayAttribute.AssertControlStyle("border-top-color", "rgba(255, 0, 0, 1)",
                    "Fail: Expected border-top-color is not applied on compactTagWithCssStyle, when styled using Css classes");
                compactTagWithCssStyleSetFromDisplayAttribute.AssertControlStyle("border-bottom-color", "rgba(255, 0, 0, 1)",
                    "Fail: Expected border-bottom-color is not applied on compactTagWithCssStyle, when styled using Css classes");
                // Border style and border width are each checked as a single value, solid and 2px,
                // while the border colors are checked one side at a time.
                compactTagWithCssStyleSetFromDisplayAttribute.AssertControlStyle("border-style", "solid",
                   "Fail: Expected border-style is not applied on compactTagWithCssStyle, when styled using Css classes");
                compactTagWithCssStyleSetFromDisplayAttribute.AssertControlStyle("border-width", "2px",
                   "Fail: Expected border-width is not applied on compactTagWithCssStyle, when styled using Css classes");

                //For Textbox CssStyle
                compactTagWithCssStyleSetFromDisplayAttribute.CompactTag.AssertTextBoxStyle("background-color", "rgba(128, 0, 128, 1)",
                   "Fail: Expected background-color is not applied on compactTagWithCssStyle textbox, when styled using Css classes");
                // The text box expects rgba(0, 128, 0, 1) on all four borders, which differs from
                // the outer control's rgba(255, 0, 0, 1). A style applied to the wrong element
                // therefore fails one of the two sets of checks.
                compactTagWithCssStyleSetFromDisplayAttribute.CompactTag.AssertTextBoxStyle("border-bottom-color", "rgba(0, 128, 0, 1)",
                    "Fail: Expected border-bottom-color is not applied on compactTagWithCssStyle textbox, when styled using Css classes");
                compactTagWithCssStyleSetFromDisplayAttribute.CompactTag.AssertTextBoxStyle("border-top-color", "rgba(0, 128, 0, 1)",
                    "Fail: Expected border-top-color is not applied on compactTagWithCssStyle textbox, when styled using Css classes");
                compactTagWithCssStyleSetFromDisplayAttribute.CompactTag.AssertTextBoxStyle("border-right-color", "rgba(0, 128, 0, 1)",
                    "Fail: Expected border-right-color is not applied on compactTagWithCssStyle textbox, when styled using Css classes");
                compactTagWithCssStyleSetFromDisplayAttribute.CompactTag.AssertTextBoxStyle("border-left-color", "rgba(0, 128, 0, 1)",
                    "Fail: Expected border-left-color is not applied on compactTagWithCssStyle textbox, when styled using Css classes");

                //For DropDownArrowButton CssStyle
                compactTagWithCssStyleSetFromDisplayAttribute.CompactTag.AssertArrowBtnStyle("background-color", "rgba(0, 221, 255, 1)",
                   "Fail: Expected background-color is not applied on compactTagWithCssStyle dropdown button, when styled using Css classes");

                //For SuggestionList Of CssStyle
                compactTagWithCssStyleSetFromDisplayAttribute.CompactTag.ClickOnArrow();
                // The arrow is clicked just above this check so the suggestion list is open before
                // its background color is read.
                compactTagWithCssStyleSetFromDisplayAttribute.CompactTag.AssertSuggestionListStyle("background-color", "rgba(255, 255, 0, 1)",
                   "Fail: Expected background-color is not applied on compactTagWithCssStyle suggestion list, when styled using Css classes");
            }
            );
        }

    }
}
