#if DEBUG
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.UserControls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.UserControls
{
    [FrameworkUnitTestCategory("Form Controls", "Form User Controls")]
    [TestFixture]
    public partial class DataRepeaterWebTest : BaseUnitTest
    {
        #region Tests

        [Test]
        public void OutcomeRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Test data repeater outcome rule on value event
                RunFlowPage runFlowPage = new RunFlowPage(driver, "81380e42-ffa2-11e8-9c65-902b34b3f4ae");
                SilverButton firstFormSubmitBtn = runFlowPage.GetComponentByID<SilverButton>("7c8d5bd9-31f4-4a07-be3b-8c2b85e3d6e9");
                DataRepeater firstDataRepeater = runFlowPage.GetComponentByID<DataRepeater>("e8372956-091d-45b9-9bdf-d58bce3cfe50");
                FrameworkUnitTestAssertion.Assert(firstDataRepeater.IsLoaded, "Data repeater which triggers outcome rule on value change event is not loaded");
                FrameworkUnitTestAssertion.Assert(firstDataRepeater.GetAllItemsWithWait(1, TimeSpan.FromSeconds(5)), $"Deafult row count does not match on the data repeater which has triggers rule outcome rule on data repeater value change event, Expected: '1' but Getting: '{firstDataRepeater.GetAllItems().Count()}'");
                SilverTextBox firstDDRFirstNameTxt = firstDataRepeater.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 0);
                FrameworkUnitTestAssertion.Assert(firstDDRFirstNameTxt.IsLoaded, "Textbox inside data repeater 'first item' in not loaded");
                firstDDRFirstNameTxt.Text = "admin";
                runFlowPage.WaitForFormSubmit();
                firstFormSubmitBtn = runFlowPage.GetComponentByID<SilverButton>("27c3da9a-a3ab-40e5-8034-7d3bdf66fdfd");
                FrameworkUnitTestAssertion.Assert(firstFormSubmitBtn.IsLoaded, "Button control not loaded on the second form");
                firstFormSubmitBtn.Click();
                runFlowPage.WaitForFormSubmit();

                // Test data repeater outcome rule on selection change
                DataRepeater secondDataRepeater = runFlowPage.GetComponentByID<DataRepeater>("dfc7943a-e1d5-4d7c-8334-d135b3ade022");
                FrameworkUnitTestAssertion.Assert(secondDataRepeater.IsLoaded, "Data repeater which triggers outcome rule on selection change event is not loaded");
                FrameworkUnitTestAssertion.Assert(secondDataRepeater.GetAllItemsWithWait(2, TimeSpan.FromSeconds(5)), $"Deafult row count does not match on the data repeater which has triggers rule outcome rule on data repeater selection change event, Expected: '2' but Getting: '{secondDataRepeater.GetAllItems().Count()}'");
                SilverTextBox secondDDRFirstNameTxt = secondDataRepeater.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 1);
                FrameworkUnitTestAssertion.Assert(secondDDRFirstNameTxt.IsLoaded, "Textbox inside data repeater 'first item' in not loaded");
                secondDDRFirstNameTxt.SetFocus();
                runFlowPage.WaitForFormSubmit();
                firstFormSubmitBtn = runFlowPage.GetComponentByID<SilverButton>("27c3da9a-a3ab-40e5-8034-7d3bdf66fdfd");
                FrameworkUnitTestAssertion.Assert(firstFormSubmitBtn.IsLoaded, "Button control not loaded on the second form");
                firstFormSubmitBtn.Click();
                runFlowPage.WaitForFormSubmit();

                // Test data repeater outcome rule on row added event
                DataRepeater thirdDataRepeater = runFlowPage.GetComponentByID<DataRepeater>("fbdd760f-d16c-4246-b26a-1d8c0ab4ed1d");
                FrameworkUnitTestAssertion.Assert(thirdDataRepeater.IsLoaded, "Data repeater which triggers outcome rule on row added event is not loaded");
                DataRepeaterAddButton addBtn = runFlowPage.GetComponentByID<DataRepeaterAddButton>("1f26582a-e0c2-4cbd-9a15-1d9bbe1619a0");
                FrameworkUnitTestAssertion.Assert(thirdDataRepeater.GetAllItemsWithWait(1, TimeSpan.FromSeconds(5)), $"Default row count does not match on the data repeater which has triggers rule outcome rule on row addition event, Expected: '1' but Getting: '{thirdDataRepeater.GetAllItems().Count()}'");
                addBtn.Click();
                runFlowPage.WaitForFormSubmit();
                firstFormSubmitBtn = runFlowPage.GetComponentByID<SilverButton>("27c3da9a-a3ab-40e5-8034-7d3bdf66fdfd");
                FrameworkUnitTestAssertion.Assert(firstFormSubmitBtn.IsLoaded, "Button control not loaded on the second form");
                firstFormSubmitBtn.Click();
                runFlowPage.WaitForFormSubmit();

                // Test data repeater outcome rule on row removed event
                DataRepeater fourthDataRepeater = runFlowPage.GetComponentByID<DataRepeater>("03c25112-9db6-46bc-8d32-f3d2afa497af");
                FrameworkUnitTestAssertion.Assert(fourthDataRepeater.IsLoaded, "Data repeater which triggers outcome rule on row removed event is not loaded");
                DataRepeaterRemoveButton removeBtn = runFlowPage.GetComponentByID<DataRepeaterRemoveButton>("ff414206-64fc-4357-b6af-fbd8c2a9cae6");
                FrameworkUnitTestAssertion.Assert(fourthDataRepeater.GetAllItemsWithWait(3, TimeSpan.FromSeconds(5)), $"Deafult row count does not match on the data repeater which has triggers rule outcome rule on row removed, Expected: '3' but Getting: '{fourthDataRepeater.GetAllItems().Count()}'");
                firstDDRFirstNameTxt = fourthDataRepeater.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 0);
                FrameworkUnitTestAssertion.Assert(firstDDRFirstNameTxt.IsLoaded, "Textbox inside data repeater 'first item' in not loaded");
                firstDDRFirstNameTxt.SetFocus();
                FrameworkUnitTestAssertion.Assert(firstDDRFirstNameTxt.IsActiveWithWait(TimeSpan.FromSeconds(2)), "First row First Name textbox does not get active after focusing on it");
                removeBtn.Click();
                runFlowPage.WaitForFormSubmit();

                // Test data repeater rule using data repeater row index to display item record data
                DataRepeater fifthDataRepeater = runFlowPage.GetComponentByID<DataRepeater>("b17ed71f-0078-4b9d-9422-ff27eaa0f16b");
                fifthDataRepeater.WaitUntilSpinnerGone(); //To wait until previously initiate ajax call gets completed
                FrameworkUnitTestAssertion.Assert(fifthDataRepeater.IsLoaded, "Data repeater which triggers outcome rule on selection change event is not loaded when rule gets input from data repeater selected line number");
                FrameworkUnitTestAssertion.Assert(fifthDataRepeater.GetAllItemsWithWait(3, TimeSpan.FromSeconds(5)), $"Deafult row count does not match on the data repeater which has triggers rule outcome rule on data repeater selection change event when rule item is as per the repeater selected line number, Expected: '2' but Getting: '{fifthDataRepeater.GetAllItems().Count()}'");
                firstDDRFirstNameTxt = fifthDataRepeater.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 0);
                secondDDRFirstNameTxt = fifthDataRepeater.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 1);
                SilverButton outcomeRuleBtn = runFlowPage.GetComponentByID<SilverButton>("13dbe416-2078-4325-959c-4eb7de719db7");
                FrameworkUnitTestAssertion.Assert(firstDDRFirstNameTxt.IsLoaded, "FirstName textbox on the first row of data repeater is not loaded");
                FrameworkUnitTestAssertion.Assert(secondDDRFirstNameTxt.IsLoaded, "FirstName textbox on the second row of data repeater is not loaded");
                secondDDRFirstNameTxt.SetFocus();
                runFlowPage.WaitForFormSubmit();
                SilverButton fitstFormSubmitBtn = runFlowPage.GetComponentByID<SilverButton>("7c8d5bd9-31f4-4a07-be3b-8c2b85e3d6e9");
                FrameworkUnitTestAssertion.Assert(fitstFormSubmitBtn.IsVisibleWithWait(TimeSpan.FromSeconds(5)), "Outcome rule does not execute when rule gets input from data repeater selected line number and rule trigger event is set to selection change.");
            });
        }

        #endregion
    }
}
#endif
