/*
 * Browser tests for the label form control, run through Selenium against flows that are opened by
 * ID. Each test opens a flow through RunFlow, except the translation test, which builds its page
 * directly. It looks up the labels and input controls on the page by component ID, then asserts on
 * text, help message, state, validation, asterisks, wrapping, alignment, number formatting, CSS
 * styles and translated text. Several tests change a textbox or list and then wait for a dependent
 * label to update, so the order of steps inside each test is part of what is being checked.
 * Subclasses can override RunFlow and ValidationProvider to run the same assertions against
 * another page or validation setup.
 */
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using JaltaTec.UnitTests.Web.PageModels.Validation;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Display_Controls
{
    /// <summary>
    /// Puts the fixture in the framework's form-control and display-control test categories,
    /// alongside the NUnit TestFixture attribute.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Display Controls")]
    [TestFixture]
    public class SilverLabelWebTest
    {
        #region Preparartion
        /// <summary>
        /// NUnit runs this once for the whole fixture, before any test in it, so the Selenium
        /// configuration check at 19 is not repeated for each test.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            // Every test here needs a browser driver, so this precondition is checked once in the
            // fixture setup rather than in each test body.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Runs the essential flow in which the component is present.
        /// </summary>
        /// <param name="driver"></param>
        /// <param name="id"></param>
        protected virtual BasePage RunFlow(RemoteWebDriver driver, string id)
        {
            // Opens the flow with the given ID and returns the page that the tests query for
            // components; because it is virtual, a derived fixture can swap in a different page
            // type and leave the tests unchanged.
            return new RunFlowPage(driver, id);
        }
        /// <summary>
        /// A factory that turns a control's validation parameters into a provider; PropertyTestFlow
        /// calls it at 172 and 182. Being virtual, it lets a subclass plug in another
        /// IValidationProvider without touching the assertions.
        /// </summary>
        protected virtual Func<ValidationParameters, IValidationProvider> ValidationProvider => validationParam => new ValidationProvider(validationParam);

        #endregion

        #region Test Methods

        /// <summary>
        /// <Testcase Id=1118630 />
        /// Basic Test :-
        /// 1. Reads help message given for silverlabel.
        /// 2. Reads the text value of silverlabel.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // WebTestRunner.RunTest hands a driver to the lambda, and all the lookups and
            // assertions below run inside it with that driver.
            WebTestRunner.RunTest((driver) =>
             {
                 // Every component lookup in this test is made through this page, so the flow must
                 // be open before any GetComponentByID call.
                 var runFlowForm = RunFlow(driver, "627d1608-af2d-11e7-9c0f-902b34b80ee3");
                 var label_helpMessage = runFlowForm.GetComponentByID<SilverLabel>("15227bec-7df4-4144-9d68-686a5f51f9c1");
                 var label_currentAccountName = runFlowForm.GetComponentByID<SilverLabel>("b601424e-9d40-4dbe-9a6c-d857202fa935");
                 var label_ichristmasCookieRecipe = runFlowForm.GetComponentByID<SilverLabel>("18017f6a-fcd3-487e-b3f8-ded8619a0b6a");
                 var textbox_helpText = runFlowForm.GetComponentByID<SilverTextBox>("39b72aac-5d4f-42fa-a94a-6c7514507f83");
                 var button_Submit = runFlowForm.GetComponentByID<SilverButton>("09692170-d658-48f3-a0dc-3d2e33b5c110");

                 // Checks first that the help-message label counts as a semantic control, before
                 // its help message and text are read.
                 FrameworkUnitTestAssertion.Assert(label_helpMessage.IsSemantic(), "Fail: Silver Label is not semantic control.");

                 // Compares the rendered help message with the shared constant in
                 // WebTestConstants, so a change to that constant changes what this assertion
                 // expects.
                 FrameworkUnitTestAssertion.Assert(label_helpMessage.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + label_helpMessage.HelpMessage + "'");

                 // A plain equality check with no waiting, so the label must already show its
                 // value when the flow loads.
                 FrameworkUnitTestAssertion.Assert(label_currentAccountName.Text == "ADMINISTRATOR ACCOUNT", "Current account name label text does not matched. Expected 'ADMINISTRATOR ACCOUNT' recieved " + label_currentAccountName.Text);

                 // A verbatim string in which each doubled quote stands for one quote character,
                 // so the expected text includes literal quotes and backslashes exactly as
                 // written.
                 string expectedSpecialCharacterText = @"Decisions ""`~!@#$%^&*("")_+=-`{12}][\|;:/?.'>,</*-+.~!@#$%^&*("")_+=-`{0O}][\|;:/?.'>,</*-+.";
                 // Uses the waiting assertion without a TimeSpan, in contrast to the explicit
                 // 20-second limit passed at 67, 70 and 73.
                 label_helpMessage.AssertUntilTextMatch(expectedSpecialCharacterText, "Fail: Given static text with special character is not displayed on label control.");

                 // Must run before the textbox is written at 66, because from then on this label
                 // reflects the textbox value and would no longer be empty.
                 FrameworkUnitTestAssertion.Assert(label_ichristmasCookieRecipe.Text.Equals(String.Empty), "Fail: Expected Label Text to be empty on form load, but it has some value getting - " + label_ichristmasCookieRecipe.Text);

                 textbox_helpText.Text = "Submit Data";
                 // The label only changes after the textbox change is processed on the form, so a
                 // waiting assertion with a 20-second limit is used instead of an immediate read.
                 label_ichristmasCookieRecipe.AssertUntilTextMatch("Submit Data", "Fail: Expected Label Text after giving value to textbox is not matching", TimeSpan.FromSeconds(20));

                 textbox_helpText.Text = " ";
                 // A single space typed into the textbox is expected to leave the label with empty
                 // text, not a visible space.
                 label_ichristmasCookieRecipe.AssertUntilTextMatch("", "Fail: Expected Label Text to be empty after passing empty value to the textbox, but it has some value", TimeSpan.FromSeconds(20));

                 textbox_helpText.Text = "@#$%^&*z()";
                 // Special characters typed into the textbox must appear on the label unchanged,
                 // for example '@#$%^&*z()' shows as '@#$%^&*z()'.
                 label_ichristmasCookieRecipe.AssertUntilTextMatch("@#$%^&*z()", "Fail: Expected Label Text after giving entering Special Character to textbox is not matching ", TimeSpan.FromSeconds(20));
             });
        }

        /// <summary>
        /// <Testcase Id=1118631 />
        /// Tests its visibility when its <see cref="VisibleProperty"and <see cref="EnableProperty" is set.
        /// Silverlabel control is by default Visible and Disabled.
        /// </summary>
        [Test]
        public void VisibilityTest()
        {
            // Walks the labels through three stages: their state at load, their state after the
            // switch textbox is set to 'admin', and their state after it is set to another value.
            WebTestRunner.RunTest(
                 (driver) =>
                 {
                     // All ten labels, the button and the switch textbox below belong to this one
                     // flow.
                     var basePage = RunFlow(driver, "9ff6b0b8-af30-11e7-9c0f-902b34b80ee3");

                     SilverLabel _initiallyEnableVisibleLabel = basePage.GetComponentByID<SilverLabel>("fff49c92-3eb1-45bd-a4a2-55dcdebc4e77");
                     SilverLabel _initiallyDisableVisibleLabel = basePage.GetComponentByID<SilverLabel>("d1af5d81-b7a6-4a91-8b90-d4b335188741");
                     SilverLabel _enableDiableLabelWithRuleDisableifFalse = basePage.GetComponentByID<SilverLabel>("095425ce-33b0-4b0f-81c3-0ea3dd3d778c");
                     SilverLabel _enableDisableLabelWithRuleDisableifTrue = basePage.GetComponentByID<SilverLabel>("fba429a5-96a7-4532-8c9b-6e4ddc8c9f23");
                     SilverLabel _visibleHideLabelWithRuleHideFalse = basePage.GetComponentByID<SilverLabel>("4e4e4e22-1ae8-4f32-8e40-fdd59ead080d");
                     SilverLabel _visibleHideLabelWithRuleHideTrue = basePage.GetComponentByID<SilverLabel>("9f5efe0c-4bae-4939-9854-48cc7b039494");
                     SilverLabel _hideLabelByRuleRunAtStartup = basePage.GetComponentByID<SilverLabel>("ef09e93e-6aa0-46f3-b9c1-634904ec339a");
                     SilverLabel _disableLabelByRuleRunAtStartup = basePage.GetComponentByID<SilverLabel>("b8b4d07c-b8fd-480f-8602-cb34232e3bd5");
                     SilverLabel _disableLabelbyRuleWithInputTypeAsFormInputData = basePage.GetComponentByID<SilverLabel>("d8a85652-3ce3-4d31-86a1-6096f0428365");
                     SilverLabel _hideLabelByRuleWithInputTypeAsFormInputData = basePage.GetComponentByID<SilverLabel>("57d1a5da-f90f-411b-86ed-dac5b83db54a");

                     // The rules in this test are driven by the switch textbox at 102; the
                     // assertions work only through textbox_switch.
                     SilverButton button_run = basePage.GetComponentByID<SilverButton>("f59ddc7a-3aee-46ca-81cf-80bee958dc93");
                     SilverTextBox textbox_switch = basePage.GetComponentByID<SilverTextBox>("529b6b86-eb68-42c4-891a-c8c389203c7f");

                     // The first group of checks covers the state at load, before the switch
                     // textbox gets any value.
                     FrameworkUnitTestAssertion.Assert(_initiallyEnableVisibleLabel.IsEnabledWithWait(), "Fail: 'Initially Enable And Visible Label' expected to be enable but it is disabled.");
                     FrameworkUnitTestAssertion.Assert(_initiallyEnableVisibleLabel.IsVisible(), "Fail: 'Initially Enable And Visible Label' expected to be visible but it is hidden.");

                     // These two use the non-waiting IsDisabled and IsVisible, so this label must
                     // be disabled and shown as soon as the page is returned.
                     FrameworkUnitTestAssertion.Assert(_initiallyDisableVisibleLabel.IsDisabled(), "Fail: 'Initially Disable Visible Label' expected to be disable but it is enabled.");
                     FrameworkUnitTestAssertion.Assert(_initiallyDisableVisibleLabel.IsVisible(), "Fail: 'Initially Disable Visible Label' expected to be visible but it is hidden.");

                     // Labels whose rules run at startup are checked with the waiting variants,
                     // since the rule may take effect after the page is first shown.
                     FrameworkUnitTestAssertion.Assert(_disableLabelByRuleRunAtStartup.IsDisabledWithWait(), "Fail: 'Disable Label By Rule Run At Startup' expected to be disable but it is enabled.");
                     FrameworkUnitTestAssertion.Assert(_hideLabelByRuleRunAtStartup.IsHiddenWithWait(), "Fail: 'Hide Label By Rule Run At Startup' expected to be hide but it is visible.");

                     // Setting 'admin' should make each 'if TRUE' rule disable or hide its label
                     // and leave each 'if FALSE' label enabled and visible; the labels hidden or
                     // disabled at startup should come back, and the labels whose rules read the
                     // textbox as form input data should become disabled or hidden.
                     textbox_switch.Text = "admin";
                     FrameworkUnitTestAssertion.Assert(_enableDisableLabelWithRuleDisableifTrue.IsDisabledWithWait(), "Fail: 'Make Label Enable Disable By Rule (Disable if rule evaluates TRUE)' expected to be disable but it is enabled.");
                     FrameworkUnitTestAssertion.Assert(_visibleHideLabelWithRuleHideTrue.IsHiddenWithWait(), "Fail: 'Make Label Visible Hide By Rule  (Hide if rule evaluates TRUE)' expected to be hide but it is visible.");
                     FrameworkUnitTestAssertion.Assert(_enableDiableLabelWithRuleDisableifFalse.IsEnabledWithWait(), "Fail: 'Make Label Enable Disable By Rule (Disable if rule evaluates FALSE)' expected to be enable but it is disbaled.");
                     FrameworkUnitTestAssertion.Assert(_visibleHideLabelWithRuleHideFalse.IsVisibleWithWait(), "Fail: 'Make Label Visible Hide By Rule  (Hide if rule evaluates FALSE)' expected to be visible but it is hidden.");
                     // The same two startup labels that were disabled and hidden at 110 and 111
                     // are now expected to be enabled and visible, showing that the textbox change
                     // re-ran their rules.
                     FrameworkUnitTestAssertion.Assert(_disableLabelByRuleRunAtStartup.IsEnabledWithWait(), "Fail: 'Hide Label By Rule Run At Startup' expected to be enable but it is disabled.");
                     FrameworkUnitTestAssertion.Assert(_hideLabelByRuleRunAtStartup.IsVisibleWithWait(), "Fail: 'Disable Label By Rule Run At Startup' expected to be visible but it is hidden.");
                     FrameworkUnitTestAssertion.Assert(_disableLabelbyRuleWithInputTypeAsFormInputData.IsDisabledWithWait(), "Fail: 'Disable Label By Rule With Input Type as Form Input Data' expected to be disable but it is enabled.");
                     FrameworkUnitTestAssertion.Assert(_hideLabelByRuleWithInputTypeAsFormInputData.IsHiddenWithWait(), "Fail: 'Hide Label By Rule With Input Type as Form Input Data' expected to be hide but it is visible.");

                     // Changing the switch to a value other than 'admin' reverses the TRUE/FALSE
                     // rule outcomes, so each label checked at 114 to 117 should flip state here.
                     textbox_switch.Text = "Decisions";
                     FrameworkUnitTestAssertion.Assert(_enableDiableLabelWithRuleDisableifFalse.IsDisabledWithWait(), "Fail: 'Make Label Enable Disable By Rule (Disable if rule evaluates FALSE)' expected to be disable but it is enabled.");
                     FrameworkUnitTestAssertion.Assert(_visibleHideLabelWithRuleHideFalse.IsHiddenWithWait(), "Fail: 'Make Label Visible Hide By Rule  (Hide if rule evaluates FALSE)' expected to be hide but it is visible.");
                     FrameworkUnitTestAssertion.Assert(_enableDisableLabelWithRuleDisableifTrue.IsEnabledWithWait(), "Fail: 'Make Label Enable Disable By Rule (Disable if rule evaluates TRUE)' expected to be enable but it is disbaled.");
                     FrameworkUnitTestAssertion.Assert(_visibleHideLabelWithRuleHideTrue.IsVisibleWithWait(), "Fail: 'Make Label Visible Hide By Rule  (Hide if rule evaluates TRUE)' expected to be visible but it is hidden.");
                     // The form-input-data label should still be disabled after the switch
                     // changes; this call passes a 2-second wait through the TimeSpan overload.
                     FrameworkUnitTestAssertion.Assert(_disableLabelbyRuleWithInputTypeAsFormInputData.IsDisabledWithWait(new TimeSpan(0, 0, 2)), "Fail: 'Disable Label By Rule With Input Type as Form Input Data' expected to be disable but it is enabled.");

                 });
        }

        /// <summary>
        /// Below tests are performed on silverlabel parameter :-
        /// 1. Testing Validation.
        /// 1. Testing Left Aligned Asterisk.
        /// 2. Testing Right Aligned Asterisk.
        /// 3. Testing Label with Error Message and its validation border.
        /// 4. Testing Label with Error border without showing error message and without having a dynamic asterisk.
        /// 5. Testing Label With left and right Asterisks
        /// 6. Test to check either a label is copyable or not.
        ///     i.  Select option : "importtSilverlightOneToFixedTextbox Collection(Required)".
        ///     ii. Select any choice from above.
        /// 7. Testing "clippedLabel" functionality.
        /// 8  Testing "wrappedLabel" functionality.
        /// 9. Test to check the label vertical alignment.
        ///     i.  Select Dropdown choices to see vertical alignment changes in label.
        /// 10. Test to Check decimal format support.
        ///     i.  Type a value in "enterDataForDecimalFormatTextbox".
        ///     ii. Check decimals according to the value in texbox.
        /// 11. Test to Check custom format support.
        ///     i.  Type a value in "textboxForCustomFormat4decimal1sep".
        ///     ii. Check within labels.
        /// </summary>

        /// It is written under 1 testcase as form is some to complex and many tests can be performed on one form.


        [Test]
        public void PropertyTestFlow()
        {
            // All the property checks share one complex flow, so later steps depend on the textbox
            // and list values set by earlier ones.
            WebTestRunner.RunTest(
                 (driver) =>
                 {
                     // TranslationTest opens this same flow ID under another account, so changes
                     // to its components affect both tests.
                     var basePage = RunFlow(driver, "d817db02-af37-11e7-9c0f-902b34b80ee3");

                     // Both dynamic-asterisk labels are expected to show their asterisk only while
                     // the validation textbox holds an invalid value; compare 199 and 200 with 206
                     // and 207.
                     SilverLabel _labelDynamicLeftAsterisk = basePage.GetComponentByID<SilverLabel>("06777159-c3d4-4721-aa98-fce0188290ef");
                     SilverLabel _labelDynamicRightAsterisk = basePage.GetComponentByID<SilverLabel>("3fc47f34-5514-458c-a3fb-66df3be47bc6");
                     SilverLabel _lableLeftAlignedAsterisk = basePage.GetComponentByID<SilverLabel>("8395769c-a2fd-49e3-a568-c7b836a3e27e");
                     SilverLabel _lableRightAlignedAsterisk = basePage.GetComponentByID<SilverLabel>("48db47c1-e007-4906-aebd-138a4f874744");
                     SilverLabel _validationOnLabelIndicateByValidationBorder = basePage.GetComponentByID<SilverLabel>("f250e543-870c-4a8b-ba36-6c658b894e45");
                     // The provider is built from the label's own validation parameters and
                     // attached before any validation assertion on this label, which happen at
                     // 190, 195 and 204.
                     _validationOnLabelIndicateByValidationBorder.Validation = ValidationProvider(_validationOnLabelIndicateByValidationBorder.InitializeValidationParam());
                     // This Name is passed back explicitly as the name argument at 195.
                     _validationOnLabelIndicateByValidationBorder.Name = "validationOnTextboxIndicateByValidationBorder";
                     SilverLabel _labelCopyableFromTextbox = basePage.GetComponentByID<SilverLabel>("9eaa4dab-8966-4c0c-b137-b9045702095b");
                     SilverLabel _labelNotWrap = basePage.GetComponentByID<SilverLabel>("cb1a9657-c359-4a7e-9406-6cda199d791b");
                     SilverLabel _labelWrapped = basePage.GetComponentByID<SilverLabel>("1effd26f-83bd-4f1d-b2f3-ca514b8ce4bc");
                     SilverLabel _bottomLabelAlignment = basePage.GetComponentByID<SilverLabel>("1b19bd91-8728-4ebb-a60e-6f45bc9d2bfe");
                     SilverLabel _topLabelAlignment = basePage.GetComponentByID<SilverLabel>("39df316b-d75f-4b56-9e76-5dca29d8ef48");
                     SilverLabel _rightLabelAlignment = basePage.GetComponentByID<SilverLabel>("7956b20b-fa52-49e2-8a19-05d50b95bb5c");
                     SilverLabel _updateListValueOnLabel = basePage.GetComponentByID<SilverLabel>("30eddccc-d89a-46f0-82c5-db0f4e91986d");
                     SilverTextBox _validationTextbox = basePage.GetComponentByID<SilverTextBox>("ef19d0f4-26e7-41e3-8170-807dad513da8");
                     // The textbox gets its own provider and Name in the same way, for its checks
                     // at 196 and 205.
                     _validationTextbox.Validation = ValidationProvider(_validationTextbox.InitializeValidationParam());
                     _validationTextbox.Name = "validationTextbox [TextBox]";
                     SilverList _importtSilverlightOneToFixedTextboxCollectionList = basePage.GetComponentByID<SilverList>("bc226714-8604-4c70-aa84-7f8d5644f421");
                     SilverButton _button = basePage.GetComponentByID<SilverButton>("316cf9cc-d5fa-4f3c-af47-4295dfcfac7f");

                     /// Perform Left and Right Aligned Asterisk
                     FrameworkUnitTestAssertion.Assert(_lableLeftAlignedAsterisk.HasLeftAsterisk(), "Fail: 'Validation Of Textbox Indicate By Label With On (Left) Asterix' has no left asterisk");
                     // The fixed left and right asterisks are checked before any input, because
                     // they do not depend on the textbox value.
                     FrameworkUnitTestAssertion.Assert(_lableRightAlignedAsterisk.HasRightAsterisk(), "Fail: 'Validation Of Textbox Indicate By Label With On (Right) Asterix' has no right asterisk");
                     // This label reports validation only through its border, so no asterisk may
                     // be visible on it at any stage.
                     FrameworkUnitTestAssertion.Assert(!_validationOnLabelIndicateByValidationBorder.IsAsteriskVisible(), "Fail: Asterisk is visible on 'Vaidation On Textbox Indicate By Label With Validation Border And No Asterix' label.");

                     /// Test Validation on textbox control and on label
                     FrameworkUnitTestAssertion.Assert(_validationTextbox.IsLoaded, "Fail: validationTextbox is not loaded on form");
                     // The textbox rule requires 'admin', so this value puts both the textbox and
                     // the bordered label into the invalid state that 195 and 196 look for.
                     _validationTextbox.Text = "decisions";
                     // Both the label and the textbox must show the same rule message, 'Value
                     // should be admin'.
                     FrameworkUnitTestAssertion.Assert(_validationOnLabelIndicateByValidationBorder.HasValidationWithMessage("Value should be admin", name: _validationOnLabelIndicateByValidationBorder.Name), "Fail: Validation does not visible on 'Validation On Textbox Indicate By Label With Validation Border And No Astrix' label.");
                     FrameworkUnitTestAssertion.Assert(_validationTextbox.HasValidationWithMessage("Value should be admin", name: _validationTextbox.Name), "Fail: Validation does not visible on textbox control.");

                     /// First Dynamic Left and Right Asterisk Test.
                     FrameworkUnitTestAssertion.Assert(_labelDynamicLeftAsterisk.HasLeftAsterisk(), "Fail: 'Validation Of Textbox Indicate By Label With Dynamic (Left) Asterix' has no left asterisk");
                     FrameworkUnitTestAssertion.Assert(_labelDynamicRightAsterisk.HasRightAsterisk(), "Fail: 'Validation Of Textbox Indicate By Label With Dynamic (Right) Asterix' has no right asterisk");

                     /// Second Part of Dynamic Left and Right Asterisk Test and to Check Validation on Label is removed successfully.
                     _validationTextbox.Text = "admin";
                     // After 'admin' is entered, the validation on both controls must clear and
                     // both dynamic asterisks must disappear, which is the reverse of the checks
                     // at 195 to 200.
                     FrameworkUnitTestAssertion.Assert(_validationOnLabelIndicateByValidationBorder.HasNoValidations(), "Fail: Validation still visible on 'Vaidation On Textbox Indicate By Label With Validation Border And No Asterix' label.");
                     FrameworkUnitTestAssertion.Assert(_validationTextbox.HasNoValidations(), "Fail: Validation visible on textbox control.");
                     FrameworkUnitTestAssertion.Assert(!_labelDynamicLeftAsterisk.HasLeftAsterisk(), "Fail: 'Validation Of Textbox Indicate By Label With Dynamic (Left) Asterix' label has left asterisk");
                     FrameworkUnitTestAssertion.Assert(!_labelDynamicRightAsterisk.HasRightAsterisk(), "Fail: 'Validation Of Textbox Indicate By Label With Dynamic (Right) Asterix' label has right asterisk");

                     // Copyability is checked on its own label and does not depend on the earlier
                     // textbox steps.
                     FrameworkUnitTestAssertion.Assert(_labelCopyableFromTextbox.IsCopyable(), "Fail: Label is not copyable.");
                     // The clipped label must keep its text on one line while the wrapped label
                     // must wrap, so both outcomes of IsLabelTextWrapped are covered.
                     FrameworkUnitTestAssertion.Assert(!_labelNotWrap.IsLabelTextWrapped(), "Fail: Clipped label has wrapped text on it.");
                     FrameworkUnitTestAssertion.Assert(_labelWrapped.IsLabelTextWrapped(), "Fail: Wrapped label text does not wrap.");

                     // Each label is checked for one vertical and one horizontal setting, so the
                     // three labels together cover BOTTOM/START, TOP/END and MIDDLE/MIDDLE.
                     _bottomLabelAlignment.AssertVerticalAlignment(Welnotec.Components.LabelVerticalAlignment.BOTTOM);
                     _bottomLabelAlignment.AssertHorizontalAlignment(Welnotec.Components.LabelAlignment.START);
                     _topLabelAlignment.AssertVerticalAlignment(Welnotec.Components.LabelVerticalAlignment.TOP);
                     _topLabelAlignment.AssertHorizontalAlignment(Welnotec.Components.LabelAlignment.END);
                     _rightLabelAlignment.AssertVerticalAlignment(Welnotec.Components.LabelVerticalAlignment.MIDDLE);
                     _rightLabelAlignment.AssertHorizontalAlignment(Welnotec.Components.LabelAlignment.MIDDLE);

                     // The label's text before any list selection is read without waiting, so it
                     // must already be in place when the page loads.
                     FrameworkUnitTestAssertion.Assert(_updateListValueOnLabel.Text == "Decisions", "Fail: 'updateListValueOnLabel' label text does not matched. Expected 'Decisions' recieved " + _updateListValueOnLabel.Text);
                     // Selecting a list item should copy that item's text onto the label; 222
                     // waits for this because the update is not immediate.
                     _importtSilverlightOneToFixedTextboxCollectionList.SelectItem("Dalrovel");
                     _updateListValueOnLabel.AssertUntilTextMatch("Dalrovel", "Fail: updateListValueOnLabel' label text does not matched");

                     // The number-format labels and their input textboxes are looked up here, just
                     // before the number-format steps that use them.
                     SilverLabel _labelDefaultNumberFormat = basePage.GetComponentByID<SilverLabel>("3b9f47fd-3f8c-4c2c-8b65-e4d07935e924");
                     SilverLabel _labelRoundUpValue = basePage.GetComponentByID<SilverLabel>("59ec33f4-2ef6-4448-9969-a6c8069f6b58");
                     SilverLabel _updateLabelCustomNumberFormatFlowType = basePage.GetComponentByID<SilverLabel>("2f458176-dfbc-451e-94b4-27aabbf46704");
                     SilverLabel _updateLabelCustomNumberFormatPortalSettings = basePage.GetComponentByID<SilverLabel>("676e5b9e-7de2-4ecb-991b-4eee6ecb3692");
                     var _inputTextBoxForDeciamlFormate = basePage.GetComponentByID<SilverTextBox>("3e92bc58-3ac0-4f12-b742-1068aa8c3239");
                     var _inputTextBoxForCustomNumberFormat = basePage.GetComponentByID<SilverTextBox>("c39cc38f-e322-4c57-810f-c5bcaa12ac13");

                     // With the portal-setting format, an integer input gains two decimals: '456'
                     // shows as '456.00'.
                     _inputTextBoxForDeciamlFormate.Text = "456";
                     _labelRoundUpValue.AssertUntilTextMatch("456.00", "Fail: Not getting expected value on label when number format is set as Portal Setting.");
                     // The input '456,56.1290' is expected to be read as 45656.1290, then rounded
                     // to two decimals and regrouped with a comma, giving '45,656.13'.
                     _inputTextBoxForDeciamlFormate.Text = "456,56.1290";
                     _labelRoundUpValue.AssertUntilTextMatch("45,656.13", "Fail: Not getting expected round-up value on label when number format is set as Portal Setting.");
                     // One input drives two labels with different custom formats: four decimals
                     // with '#' as the group separator gives '456#123.0000', and one decimal with
                     // no separator gives '456123.0'.
                     _inputTextBoxForCustomNumberFormat.Text = "456123";
                     _updateLabelCustomNumberFormatFlowType.AssertUntilTextMatch("456#123.0000", "Fail: Not getting expected value on label with custom number format as 4-decimal and # saperator");
                     _updateLabelCustomNumberFormatPortalSettings.AssertUntilTextMatch("456123.0", "Fail: Not getting expected value on label with custom number format as 1-decimal and no saperator");
                     // The input '45,1.023' is expected to be read as 451.023, giving '451.0230'
                     // with four decimals; no '#' appears because 451 is below one thousand. The
                     // other format gives '451.0', rounded to one decimal.
                     _inputTextBoxForCustomNumberFormat.Text = "45,1.023";
                     _updateLabelCustomNumberFormatFlowType.AssertUntilTextMatch("451.0230", "Fail: Not getting expected value on label with custom number format as 4-decimal and # saperator");
                     _updateLabelCustomNumberFormatPortalSettings.AssertUntilTextMatch("451.0", "Fail: Not getting expected round-up value on label with custom number format as 1-decimal and no saperator");
                 });
        }

        /// <summary>
        /// <Testcase Id=1118629 />
        /// /// Test code to check display attributes :-
        /// 1. Display Attribute on Control Level
        /// </summary>
        [Test]
        public void DisplayAttributeTest()
        {
            // Checks three labels whose styles come from different levels, the control, the form
            // and a CSS document, by comparing style values such as size, weight and colour as
            // strings.
            WebTestRunner.RunTest(
                 (driver) =>
                 {
                     // Looks up three labels, one styled at each level, and a button on this flow.
                     var runFlowForm = RunFlow(driver, "bd98dcfc-af36-11e7-9c0f-902b34b80ee3");
                     var label_controlLevel = runFlowForm.GetComponentByID<SilverLabel>("70853ee6-00ef-463b-abb4-5fd18c8126a6");
                     var label_formLevel = runFlowForm.GetComponentByID<SilverLabel>("8e462df0-a726-46bf-8595-f94ea0bdfd20");
                     var label_fileLevel = runFlowForm.GetComponentByID<SilverLabel>("aaf47a1e-5b33-4a65-85f4-99a35dde8c85");
                     var button_getAttribute = runFlowForm.GetComponentByID<SilverButton>("1251a8ff-a7b7-4d24-addc-c083348df9ea");

                     // Font family goes through HasFontFamily while the other properties go
                     // through AssertLabelStyle. The expected values are written as '15px', a
                     // weight of '700' and rgba(...) colours, not as names or hex codes.
                     FrameworkUnitTestAssertion.Assert(label_controlLevel.HasFontFamily("verdana"), "Fail : 'verdana' Font family does not matched on silver label labelled as 'Control Level Style'.");
                     label_controlLevel.AssertLabelStyle("font-size", "15px", "Font size does not matched.");
                     label_controlLevel.AssertLabelStyle("font-style", "italic", "Font style does not matched.");
                     label_controlLevel.AssertLabelStyle("font-weight", "700", "Font weight does not matched.");
                     label_controlLevel.AssertLabelStyle("text-decoration", "underline", "Text decoration does not matched.");
                     // The control-level label is expected to be red, 'rgba(255, 0, 0, 1)'; this
                     // is the only value that differs from the form-level label at 273.
                     label_controlLevel.AssertLabelStyle("color", "rgba(255, 0, 0, 1)", "Color value does not matched.");

                     // The form-level label is expected to match the control-level label in font,
                     // size, style, weight and decoration, differing only in colour.
                     FrameworkUnitTestAssertion.Assert(label_formLevel.HasFontFamily("verdana"), "Fail : 'verdana'Font family does not matched on silver label labelled as 'Form Level Style'.");
                     label_formLevel.AssertLabelStyle("font-size", "15px", "Font size does not matched.");
                     label_formLevel.AssertLabelStyle("font-style", "italic", "Font style does not matched.");
                     label_formLevel.AssertLabelStyle("font-weight", "700", "Font weight does not matched.");
                     label_formLevel.AssertLabelStyle("text-decoration", "underline", "Text decoration does not matched.");
                     label_formLevel.AssertLabelStyle("color", "rgba(0, 176, 80, 1)", "Color value does not matched.");

                     // The CSS-document label is checked in two layers: font size, family and
                     // colour on the label text, then borders and background through
                     // AssertLabelContainerStyle on its container.
                     label_fileLevel.AssertLabelStyle("font-size", "14px", "Font Size applied to silverlabel does not matched.");
                     FrameworkUnitTestAssertion.Assert(label_fileLevel.HasFontFamily("chiller"), "Fail : Font family applied to silver label does not match. Expected : 'chiller'.");
                     label_fileLevel.AssertLabelStyle("color", "rgba(255, 0, 0, 1)", "Color applied to silverlabel text does not match.");
                     // Each border side is checked for width, style and colour separately. All
                     // four sides expect 2px solid, with a blue colour on the top, right and
                     // bottom.
                     label_fileLevel.AssertLabelContainerStyle("border-top-width", "2px", "Border top width on silverlabel container labelled as 'Css document Style' does not matched.");
                     label_fileLevel.AssertLabelContainerStyle("border-top-style", "solid", "Border top style on silverlabel container labelled as 'Css document Style' does not matched.");
                     label_fileLevel.AssertLabelContainerStyle("border-top-color", "rgba(51, 102, 255, 1)", "Border top color on silverlabel container labelled as 'Css document Style' does not matched.");
                     label_fileLevel.AssertLabelContainerStyle("border-right-width", "2px", "Border right width on silverlabel container labelled as 'Css document Style' does not matched.");
                     label_fileLevel.AssertLabelContainerStyle("border-right-style", "solid", "Border right style on silverlabel container labelled as 'Css document Style' does not matched.");
                     label_fileLevel.AssertLabelContainerStyle("border-right-color", "rgba(51, 102, 255, 1)", "Border right color on silverlabel container labelled as 'Css document Style' does not matched.");
                     label_fileLevel.AssertLabelContainerStyle("border-bottom-width", "2px", "Border bottom width on silverlabel container labelled as 'Css document Style' does not matched.");
                     label_fileLevel.AssertLabelContainerStyle("border-bottom-style", "solid", "Border bottom style on silverlabel container labelled as 'Css document Style' does not matched.");
                     label_fileLevel.AssertLabelContainerStyle("border-bottom-color", "rgba(51, 102, 255, 1)", "Border bottom color on silverlabel container labelled as 'Css document Style' does not matched.");
                     label_fileLevel.AssertLabelContainerStyle("border-left-width", "2px", "Border left width on silverlabel container labelled as 'Css document Style' does not matched.");
                     label_fileLevel.AssertLabelContainerStyle("border-left-style", "solid", "Border left style on silverlabel container labelled as 'Css document Style' does not matched.");
                     // The left border alone expects a different colour, 'rgba(0, 128, 0, 1)', so
                     // a single shared border colour would fail here.
                     label_fileLevel.AssertLabelContainerStyle("border-left-color", "rgba(0, 128, 0, 1)", "Border left color on silverlabel container labelled as 'Css document Style' does not matched.");
                     // The container background is expected to be 'rgba(255, 255, 0, 1)'; this is
                     // checked on the container, not on the label text.
                     label_fileLevel.AssertLabelContainerStyle("background-color", "rgba(255, 255, 0, 1)", "Background color on silverlabel container labelled as 'Css document Style' does not matched.");
                 });
        }


        /// <summary>
        /// <Testcase Id=1118632 />
        /// Test to check the translation of label text.
        /// 1. Validates that a translated label shows the translated text.
        /// 2. Validates that a label without translation keeps its original text.
        /// </summary>
        [Test]
        public void TranslationTest()
        {
            // Opens the property flow under a translation account and checks one label that should
            // be translated and one that should keep its original text.
            WebTestRunner.RunTest(
                 (driver) =>
                 {
                     // Builds RunFlowPage directly with a user name and password, because RunFlow
                     // takes no credentials; an override of RunFlow does not apply to this test.
                     var basePage = new RunFlowPage(driver, "d817db02-af37-11e7-9c0f-902b34b80ee3", userName: "TRANSLATION ACCOUNT", password: "<password>");
                     // Both labels belong to the flow that PropertyTestFlow also opens, and here
                     // it is viewed under the translation account.
                     SilverLabel _translatedLabel = basePage.GetComponentByID<SilverLabel>("1deec851-ac4a-4229-94b5-68ccfc51c8bd");
                     SilverLabel _textTranslationLabel = basePage.GetComponentByID<SilverLabel>("206948fa-4918-44a4-9981-7929cbb81434");

                     // Under this account the translated label should show 'Perevod'; the
                     // assertion waits for it rather than reading once.
                     _translatedLabel.AssertUntilTextMatch("Perevod", "Fail: Control 'SilverLabel' is expected to have translated text");
                     // A label with no translation keeps the text 'Translation', which shows that
                     // translation is applied per label and not to the whole page.
                     _textTranslationLabel.AssertUntilTextMatch("Translation", "Fail: Control 'SilverLabel' is not expected to have translated text");
                 });
        }

        #endregion
    }
}
