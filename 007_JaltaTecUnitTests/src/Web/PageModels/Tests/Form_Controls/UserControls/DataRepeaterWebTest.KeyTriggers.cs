/*
 * Drives a browser through a flow form to check that keyboard shortcut triggers on data repeaters
 * work, first on a repeater's inner controls and then on a repeater whose rows are added and
 * removed. Typing one letter into a row control fires one trigger type, and the next assertion
 * checks its effect: focus moving, a validation message, a label value or a row count. Setup and
 * load checks assert directly, while every trigger check runs through exceptionHolder.Execute. The
 * closing exceptionHolder.Assert call must stay after every Execute call.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.UserControls;
using TorveNor;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.UserControls
{
    [FrameworkUnitTestCategory("Form Controls", "Form User Controls")]
    [TestFixture]
    public partial class DataRepeaterWebTest : BaseUnitTest
    {
        /// <summary>
        /// Each step depends on the state the step before it left, so the steps cannot be reordered
        /// or run on their own.
        /// </summary>
        [Test]
        public void KeyTriggerTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage runFlow = new RunFlowPage(driver, "31b15e7a-4490-11e8-9c24-902b34b3f4ae");
                ExceptionHolder exceptionHolder = new ExceptionHolder();

                DataRepeater dataRepeaterWithKeyTriggers = runFlow.GetComponentByID<DataRepeater>("d61f5cd7-6ddc-446e-8e6d-90f1c19ea43b");

                FrameworkUnitTestAssertion.Assert(dataRepeaterWithKeyTriggers.IsLoaded, $"Data repeater with applied key triggers is not loaded on the form load");
                // Items are looked up at row index 0 below, so this check that the repeater holds
                // exactly one row comes first.
                FrameworkUnitTestAssertion.Assert(dataRepeaterWithKeyTriggers.GetAllItemsWithWait(1, TimeSpan.FromSeconds(5)), $"Row items count does not match. Expected: '1' but getting: '{dataRepeaterWithKeyTriggers.GetAllItems().Count()}'");
                SilverTextBox itemNameTextBox = dataRepeaterWithKeyTriggers.GetComponentByID<SilverTextBox>("2bee4bfd-7ba2-403e-b292-b4a8e5c46cc9", 0);
                SilverNumberBox quantityNumberbox = dataRepeaterWithKeyTriggers.GetComponentByID<SilverNumberBox>("66cb1475-d0a3-4929-b6fc-d7490e625220", 0);
                // Both number boxes get the same DataName, and it matches the text that
                // HasValidationWithMessage looks for on the quantity box later.
                quantityNumberbox.DataName = "QTY and PRICE should be more than 0";
                SilverNumberBox priceNumberbox = dataRepeaterWithKeyTriggers.GetComponentByID<SilverNumberBox>("ab894c8a-4ce8-48b1-9f7d-dc420c1e1381", 0);
                priceNumberbox.DataName = "QTY and PRICE should be more than 0";
                SilverLabel localGSTLabel = dataRepeaterWithKeyTriggers.GetComponentByID<SilverLabel>("54ecb093-a322-4805-81f8-b82f1bd40847", 0);
                SilverLabel totalLabel = dataRepeaterWithKeyTriggers.GetComponentByID<SilverLabel>("5273bda7-b86c-47fa-982a-8493f5a56948", 0);
                SilverEventButton eraseShortCutKeyButton = dataRepeaterWithKeyTriggers.GetComponentByID<SilverEventButton>("d7dfa5f1-7eae-49f6-be0d-1e9d54b753ce", 0);
                SilverButton submitButton = runFlow.GetComponentByID<SilverButton>("c4d9cf58-95e7-442b-a674-70905e7dd8c2");

                itemNameTextBox.SetFocus().Text = "F";
                // Gives the focus-moving trigger up to five seconds to take effect before the
                // assertion reads the active state.
                runFlow.WaitUntil(() => priceNumberbox.IsActive(), TimeSpan.FromSeconds(5));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(priceNumberbox.IsActive(), "Trigger Type - GoToControl not working on data repeater. Price numberbox is expected to get focus."));
                priceNumberbox.ValueAsInt = 100;
                // "V" is typed while the quantity box still has no value, which is the state in
                // which the quantity validation is expected. Quantity is set to 5 only after this
                // check.
                itemNameTextBox.SetFocus().Text = "V";
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(quantityNumberbox.HasValidationWithMessage("QTY and PRICE should be more than 0"), "Trigger Type - RunValidation not working on data repeater. Fatal validation was expected on Quantity numberbox but no validation found."));
                quantityNumberbox.ValueAsInt = 5;
                itemNameTextBox.SetFocus().Text = "D";
                // The expected 30.00 here and 530 below are checked only after price 100 and
                // quantity 5 have been entered. Changing either input means updating both expected
                // strings.
                exceptionHolder.Execute(() => localGSTLabel.AssertUntilTextMatch("30.00","Trigger Type - RunDataFlow not working on data repeater. Local GST label value does no match", TimeSpan.FromSeconds(5)));
                itemNameTextBox.SetFocus().Text = "A";
                exceptionHolder.Execute(() => totalLabel.AssertUntilTextMatch("530","Trigger Type - TriggerAction not working on data repeater. Total label value does no match", TimeSpan.FromSeconds(5)));


                // The second repeater and its buttons are looked up only after the form submit has
                // finished.
                submitButton.Click();
                runFlow.WaitForFormSubmit();

                DataRepeater dataRepeater = runFlow.GetComponentByID<DataRepeater>("c95be346-43ce-4360-a84a-8901b7586a9f");
                DataRepeaterAddButton addButton = runFlow.GetComponentByID<DataRepeaterAddButton>("5b668dfe-ec1e-45ef-9efe-ddbe116f048c");
                FrameworkUnitTestAssertion.Assert(addButton.IsLoaded, "Fail: Data repeater add button not loaded");
                DataRepeaterRemoveButton removeButton = runFlow.GetComponentByID<DataRepeaterRemoveButton>("36bcbfe1-1fec-4563-83c5-8e0608641af4");
                FrameworkUnitTestAssertion.Assert(removeButton.IsLoaded, "Fail: Data repeater remove button not loaded");
                SilverButton doneSilverButton = runFlow.GetComponentByID<SilverButton>("6a9d308f-d044-40ec-93e0-822acab77f25");
                addButton.Click();
                // The new repeater is expected to be empty before the click, so one click should
                // give a row count of exactly 1.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(dataRepeater.GetAllItemsWithWait(1, TimeSpan.FromSeconds(4)), $"New row not added when click on data reapter add button. Expected row count: '1' but Getting: '{dataRepeater.GetAllItems().Count()}'"));

                SilverTextBox firstNameTextBox = dataRepeater.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 0);
                firstNameTextBox.SetFocus();
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(firstNameTextBox.IsActiveWithWait(TimeSpan.FromSeconds(2)), $"First row FirstName textbox does not get active after focusing on it"));

                firstNameTextBox.AppendText("F");
                // The "F" shortcut moves focus to the done button. That is why each later step
                // refocuses the first-name box before typing.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(doneSilverButton.IsActiveWithWait(TimeSpan.FromSeconds(1)), "Trigger Type - GoToControl applied on data repeater not working. Silver Button is expected to get focus but it is not."));

                firstNameTextBox.SetFocus();
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(firstNameTextBox.IsActiveWithWait(TimeSpan.FromSeconds(2)), $"First row FirstName textbox does not get active after focusing on it"));
                firstNameTextBox.AppendText("D");
                // A row count of 2 is the expected effect of the "D" shortcut, and the "A" step
                // below expects it to drop back to 1.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(dataRepeater.GetAllItemsWithWait(2, TimeSpan.FromSeconds(2)), $"Trigger Type - RunDataFlow applied on data repeater not working. Row count does not match. Expected row count: '2' but Getting: '{dataRepeater.GetAllItems().Count()}'"));

                firstNameTextBox.SetFocus();
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(firstNameTextBox.IsActiveWithWait(TimeSpan.FromSeconds(2)), $"First row FirstName textbox does not get active after focusing on it"));
                firstNameTextBox.AppendText("A");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(dataRepeater.GetAllItemsWithWait(1, TimeSpan.FromSeconds(2)), $"Trigger Type - TriggerAction applied on data repeater not working. Row count does not match. Expected row count: '1' but Getting: '{dataRepeater.GetAllItems().Count()}'"));

                // Looks up the first-name box again at row index 0 after the row count changed, so
                // the steps below act on the row that is now first.
                firstNameTextBox = dataRepeater.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 0);
                firstNameTextBox.SetFocus();
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(firstNameTextBox.IsActiveWithWait(TimeSpan.FromSeconds(2)), $"First row FirstName textbox does not get active after focusing on it"));
                firstNameTextBox.AppendText("V");
                // The repeater holds one row at this point, so the "Row count should be equal to
                // 2" message is expected to be shown.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(dataRepeater.HasValidationWithMessage("Row count should be equal to 2"), $"Trigger Type - RunValidation applied on data repeater not working. Validation is not displayed on Data Repeater though rule evaluates false when rule gets trigger via shortcutkey"));
                exceptionHolder.Assert();
            });
        }
    }
}
