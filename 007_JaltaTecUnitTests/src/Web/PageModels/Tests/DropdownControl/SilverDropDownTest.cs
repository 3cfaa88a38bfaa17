/*
 * Drives flow forms in a browser through Selenium to check a dropdown control's item binding, how
 * reactive and non-reactive dropdowns pass their selection to bound textboxes, and a validation
 * rule that depends on another select. Each test runs its steps inside WebTestRunner.RunTest,
 * which hands it the driver. Each test opens a RunFlowPage by flow id and finds controls by
 * component id, so every id ties the test to one deployed flow and its layout. Within a test the
 * order matters, because each assertion reads page state left behind by the clicks and submits
 * before it.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.DropdownControl
{
    [FrameworkUnitTestCategory("Form Controls", "Golden Path")]
    [TestFixture]
    public class SilverDropDownTest
    {
        /// <summary>
        /// Runs once before the tests in this fixture and checks that Selenium is configured, since
        /// every test below needs a working browser driver.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Step 1 : Initialize a controls => DropDown(MorePageStyle)
        /// Step 2 : Assert value binding to a dropdown(default first selected)
        /// </summary> 
        [Test]
        public void ValueBindingTest()
        {
            // The lambda receives the driver from the runner, and every page and control lookup
            // below goes through that driver.
            WebTestRunner.RunTest(driver =>
            {
                //Initalize page
                RunFlowPage page = new RunFlowPage(driver, "7a2d92eb-b300-4a90-9148-6dbc703a12b8");



                //Assert initial values
                var dropDown = page.GetComponentByID<SilverDropDown>("73cc2e21-d885-4cbd-9e78-af7755e8f80f");
                // Both conditions sit in one assertion, so the message reports the item count and
                // the selection together, whichever one fails. Before any change the dropdown
                // holds exactly one item, with 'Item-1' selected.
                FrameworkUnitTestAssertion.Assert
                (
                    dropDown.ItemCount == 1 && dropDown.SelectedItem == "Item-1", 
                    "Actual result: Item count(it should be 1) : " + dropDown.ItemCount + ", Current selected Item (it should be 'Item-1'): " + dropDown.SelectedItem
                );

     
                
                //change one drop down while it should also change with reactive=true
                var changeDropDown = page.GetComponentByID<SilverDropDown>("941c524e-65f3-4fc5-8850-94e810c25ae9");
                // The option list is opened first, and then 'Item-2' is looked up by its text and
                // clicked in that expanded list.
                changeDropDown.ShowDropdownItems();
                var changeDropDownItem = changeDropDown.GetOption("Item-2");
                changeDropDownItem.Click();
                var submitBtn = page.GetComponentByID<SilverButton>("9dbdd5e6-f931-423f-a3e0-8e3b4c2e7688");
                submitBtn.Click();
                // Waiting for the submit matters here. The first dropdown's items change only
                // after the round trip, from one item to two with 'Default-Item-B' selected. The
                // dropDown reference from before the submit is reused, so its ItemCount and
                // SelectedItem are read again after the wait.
                page.WaitForFormSubmit();


                //Assert again after change
                FrameworkUnitTestAssertion.Assert
                (
                    dropDown.ItemCount == 2 && dropDown.SelectedItem == "Default-Item-B",
                    "Actual result : Item count(it should be 2) : " + dropDown.ItemCount + ", Current selected Item (it should be 'Default-Item-B'): " + dropDown.SelectedItem
                );
            });
        }

        /// <summary>
        /// Checks that a reactive dropdown pushes each new selection straight into its bound
        /// textbox. It also checks that a non-reactive dropdown leaves its textbox, and the
        /// variable shown after a submit, at the initial 'Item-1'.
        /// </summary>
        [Test]
        public void ReactiveTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "e97ee451-4c61-4ad5-bd73-95b0ba90b4d0");
                SilverButton btn1 = page.GetComponentByID<SilverButton>("8ecbef75-e831-42f4-b7f5-1ec76fa35325");
                SilverButton btn2 = page.GetComponentByID<SilverButton>("72a98c3b-3813-450b-8867-736e9a1a9113");

                // This textbox is bound to the reactive dropdown and starts with the dropdown's
                // initial value 'item-one'. Its text is trimmed before every comparison, so
                // leading or trailing whitespace never fails the check.
                SilverTextBox reactiveDropdowntextbox = page.GetComponentByID<SilverTextBox>("58cba3ac-7b4c-4bcc-8ce3-350e996aa3c0");
                FrameworkUnitTestAssertion.Assert
                (
                    reactiveDropdowntextbox.Text.Trim() == "item-one",
                    "The reactive dropdown textbox fail to set value of initial value of dropdown in its value, initial value : 'item-one', its actual value : " + reactiveDropdowntextbox.Text.Trim()
                );

                // The textbox must change as soon as an option is clicked, with no submit in
                // between.
                SilverDropDown reactiveDropdown = page.GetComponentByID<SilverDropDown>("9b640f76-e465-4348-8bce-ce357a588c54");
                reactiveDropdown.ShowDropdownItems();
                reactiveDropdown.GetOption("item-two").Click();
                FrameworkUnitTestAssertion.Assert
                (
                    reactiveDropdowntextbox.Text.Trim() == "item-two",
                    "Actual result: before submitting formvalue, the reactive dropdown fail to sumbit extra updated value to back node, executed value : 'item-two', its actual value : " + reactiveDropdowntextbox.Text.Trim()
                );

                // The list is not reopened before this click, and the option 'item-three' is
                // clicked directly. This second change checks that later selections also reach the
                // textbox, not just the first one.
                reactiveDropdown.GetOption("item-three").Click();
                FrameworkUnitTestAssertion.Assert
                (
                    reactiveDropdowntextbox.Text.Trim() == "item-three",
                    "Actual result: before submitting formvalue, the reactive dropdown fail to sumbit new updated value to back node, executed value : 'item-three', its actual value : " + reactiveDropdowntextbox.Text.Trim()
                );


                // This is the non-reactive pair: a dropdown and its bound textbox, which both
                // start at 'Item-1'.
                SilverTextBox nonReactiveDropdowntextbox = page.GetComponentByID<SilverTextBox>("cb5a79c5-6374-467c-926f-b4ec7a2bbc49");
                SilverDropDown dropdown = page.GetComponentByID<SilverDropDown>("1d01c864-92c0-484e-9cc8-0d9b650f774a");
                dropdown.ShowDropdownItems();
                // Picking 'Item-2' must leave the bound textbox at 'Item-1', because a
                // non-reactive dropdown does not pass on its value before a submit.
                dropdown.GetOption("Item-2").Click();
                FrameworkUnitTestAssertion.Assert
                (
                    nonReactiveDropdowntextbox.Text.Trim() == "Item-1",
                    "Actual result: before submitting flow form values, the nonreactive dropdown should not back node value updated with dropdown selected value ('Item-1'), Actual Value : " + nonReactiveDropdowntextbox.Text.Trim()
                );
                // After btn1 is clicked, the variable textbox is checked with AssertUntilTextMatch
                // rather than read once, because its value only shows up after the click. It must
                // still read 'Item-1'.
                btn1.Click();
                SilverTextBox TextVAriableText = page.GetComponentByID<SilverTextBox>("5a36ce03-eb44-4758-9708-20d29298617c");
                TextVAriableText.AssertUntilTextMatch("Item-1", "Actual result: on submitting form value the non reactive dropdown should not back node value updated with dropdown selected element, executed value : 'Item-2', expected value : 'Item-1'");

                // A second change to 'Item-3' repeats the check, so the value is shown to stay at
                // 'Item-1' across repeated changes and submits.
                dropdown.ShowDropdownItems();
                dropdown.GetOption("Item-3").Click();
                FrameworkUnitTestAssertion.Assert
                (
                    nonReactiveDropdowntextbox.Text.Trim() == "Item-1",
                    "Actual result: before submitting flow form values, the nonreactive dropdown should not back node value updated even after dropdown selected and value changed, expected value('Item-1'), Actual Value : " + nonReactiveDropdowntextbox.Text.Trim()
                );
                // This second btn1 click reuses the button and variable textbox fetched before the
                // first one.
                btn1.Click();
                TextVAriableText.AssertUntilTextMatch("Item-1", "Actual result: on submitting form value the non reactive dropdown should not back node value updated with dropdown selected element when value is changed, expected value : 'Item-1', actual value : " + nonReactiveDropdowntextbox.Text.Trim());
            });
        }

        /// <summary>
        /// Checks a validation rule on a dropdown. There is no fatal validation on load, the
        /// message "value should be 'admin'" appears after a submit, and no fatal validation
        /// remains once another select is set to 'one' and the form is submitted again.
        /// </summary>
        [Test]
        public void SetRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "714eafa2-bc2d-44fb-abab-d38c13ef500d");

                // A fatal validation must not be present before the first submit, so the rule is
                // not applied on load.
                SilverDropDown dropdown = page.GetComponentByID<SilverDropDown>("ec40f521-b2ff-4c82-be97-60ea9a79f38a");
                FrameworkUnitTestAssertion.Assert
                (
                    dropdown.HasFatalValidations() == false,
                    "Actual Result: Expeted dropdown with id 'ec40f521-b2ff-4c82-be97-60ea9a79f38a' should not have validation fatal, visually it has fatal validation "
                );



                SilverButton btn = page.GetComponentByID<SilverButton>("31e07236-7bab-423e-878d-214ac940ae33");
                btn.Click();

                // The wait lets the validation state returned by the submit reach the page before
                // HasValidationWithMessage reads it.
                page.WaitForFormSubmit();
                FrameworkUnitTestAssertion.Assert
                (
                    dropdown.HasValidationWithMessage("value should be 'admin'") == true,
                    "Actual Result: Expeted dropdown with id 'ec40f521-b2ff-4c82-be97-60ea9a79f38a' should have validatiopn fatal after page submission"
                );

                // This select is found with a CSS selector on its component-id class rather than
                // through GetComponentByID. It is wrapped so that SetSelectedValue can choose the
                // option 'one', which is the value the dropdown's rule needs before it passes.
                var selectElement = new UserControlWrapper<SilverSelect>(page.Driver, Find.First("._id_7632ada0-7dcd-4159-a8c9-431eabf378d0 select"));
                selectElement.UserControl.SetSelectedValue("one");

                // A second submit and wait are needed because the rule is evaluated on submit.
                // Without them, the earlier fatal validation would still be on the page.
                btn.Click();
                page.WaitForFormSubmit();
                FrameworkUnitTestAssertion.Assert
                (
                    dropdown.HasFatalValidations() == false,
                    "Actual Result: Expeted dropdown with id 'ec40f521-b2ff-4c82-be97-60ea9a79f38a' should not have validation fatal, after setting one for 'id' variable "
                );


            });
        }
    }
}
