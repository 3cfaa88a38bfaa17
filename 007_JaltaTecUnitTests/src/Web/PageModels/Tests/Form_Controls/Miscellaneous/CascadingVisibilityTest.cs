/*
 * Drives a run-flow page in the browser to check that form controls appear and disappear in a
 * chain, first from a checkbox and then from a checkbox-list selection. The test looks up five
 * controls by fixed IDs and ticks the checkbox. It asserts that the four dependent controls become
 * visible and hold their default items and selections. It then unticks "Literature" to hide the
 * list and label, and finally clears the checkbox to hide everything. The default-value checks
 * only make sense while the dependents are shown, so they must stay between the show and hide
 * steps.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Miscellaneous
{
    [FrameworkUnitTestCategory(WebTestConstants.FORM_CONTROLS)]
    [TestFixture]
    public class CascadingVisibilityTest
    {
        /// <summary>
        /// Runs once before any test in this fixture, so the configuration check happens before a
        /// browser driver is requested.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CascadingVisibility()
        {
            // Every step runs inside this lambda and shares the one driver that RunTest passes in.
            WebTestRunner.RunTest(driver =>
            {
                // The page and the controls below are bound to fixed flow and control IDs. If the
                // flow's design changes, these IDs must be updated, or the lookups will target
                // missing controls.
                RunFlowPage flowPage = new RunFlowPage(driver, "593d3a37-328f-11e8-9c1f-902b34b80ee3");
                SilverCheckBox SilverCheckBox = flowPage.GetComponentByID<SilverCheckBox>("67165e7b-5fb6-4130-ab07-df07965d4fdf");
                SilverRadioButtonList SilverRadioButtonList = flowPage.GetComponentByID<SilverRadioButtonList>("76f62069-40a2-444d-98f7-25c0959be493");
                SilverCheckBoxList SilverMultiCheckBox = flowPage.GetComponentByID<SilverCheckBoxList>("cc446672-8e78-4914-8969-f26a4a219117");
                SilverList SilverMultiCheckBoxSelection = flowPage.GetComponentByID<SilverList>("44593acf-4b24-4ba5-935d-254bef4fbf78");
                SilverLabel SilverLabelOnMultiCheckbox = flowPage.GetComponentByID<SilverLabel>("0663856f-7bbe-4989-b86d-fe880287e958");

                //Test visibility
                SilverCheckBox.Value = true;
                // Each dependent control is given two seconds to show up, because it renders only
                // after the checkbox change reaches the page.
                FrameworkUnitTestAssertion.Assert(SilverRadioButtonList.IsVisibleWithWait(TimeSpan.FromSeconds(2)), "Fail: RadioButtonList does not visible after checking the checkbox.");
                FrameworkUnitTestAssertion.Assert(SilverMultiCheckBox.IsVisibleWithWait(TimeSpan.FromSeconds(2)), "Fail: CheckBoxList does not visible after checking the checkbox.");
                FrameworkUnitTestAssertion.Assert(SilverMultiCheckBoxSelection.IsVisibleWithWait(TimeSpan.FromSeconds(2)), "Fail: SilverListBox does not visible after checking the checkbox.");
                FrameworkUnitTestAssertion.Assert(SilverLabelOnMultiCheckbox.IsVisibleWithWait(TimeSpan.FromSeconds(2)), "Fail: Label does not visible after checking the checkbox.");

                //Default values
                var basicCourses = new string[] { "Arts", "Commerce", "Science" };
                // The radio list must hold exactly the three basic course names. The failure
                // message joins the actual Items so a wrong population can be diagnosed from the
                // log.
                FrameworkUnitTestAssertion.Assert(SilverRadioButtonList.HasItems(basicCourses), "Fail: Basic Courses list is not populated correctly, actual:" + string.Join(",", SilverRadioButtonList.Items) +
                    ", expected:$" + string.Join(",", basicCourses));
                FrameworkUnitTestAssertion.Assert(SilverRadioButtonList.HasSelectedItem("Arts"), "Invalid selected course, expected: 'Arts' actual: " + SilverRadioButtonList.SelectedItem);
                var advancedCourses = new string[] { "Literature", "Philosophy" };
                FrameworkUnitTestAssertion.Assert(SilverMultiCheckBox.HasCheckBoxes(advancedCourses), "Fail Advanced course list is not populated correctly, actual:" + string.Join(",", SilverMultiCheckBox.AllCheckBoxes) +
                    ", expected:$" + string.Join(",", advancedCourses));
                // The checkbox list starts with only "Literature" ticked. The list checked next
                // mirrors that selection, so it must both contain and select "Literature".
                FrameworkUnitTestAssertion.Assert(SilverMultiCheckBox.HasSelectedCheckBoxes(new string[] { "Literature" }), string.Format("Invalid selected advanced course, expected: 'Literature' actual: {0}", SilverMultiCheckBox.Selected));
                var expectedItems = new string[] { "Literature" };
                FrameworkUnitTestAssertion.Assert(SilverMultiCheckBoxSelection.IsInList(expectedItems), "Fail: SilverList is not populated correctly");
                FrameworkUnitTestAssertion.Assert(SilverMultiCheckBoxSelection.IsItemSelected(expectedItems), "Fail: Invalid selected course.");



                //Test visibility for false condition
                SilverMultiCheckBox.Uncheck("Literature");
                // Unticking "Literature" leaves the top checkbox set, yet the list and label
                // should hide. This shows that those two depend on the checkbox-list selection and
                // not only on the top checkbox.
                FrameworkUnitTestAssertion.Assert(SilverMultiCheckBoxSelection.IsHiddenWithWait(TimeSpan.FromSeconds(2)), "Fail: SilverListBox still visible after unchecking the selected item from checkboxlist.");
                FrameworkUnitTestAssertion.Assert(SilverLabelOnMultiCheckbox.IsHiddenWithWait(TimeSpan.FromSeconds(2)), "Fail: SilverLabel still visible after unchecking the selected item from checkboxlist.");
                // Clearing the top checkbox should hide all four dependents. The list and label
                // are checked again so they are confirmed hidden under this condition as well.
                SilverCheckBox.Value = false;
                FrameworkUnitTestAssertion.Assert(SilverRadioButtonList.IsHiddenWithWait(TimeSpan.FromSeconds(2)), "Fail: RadioButtonList still visible after unchecking the checkbox.");
                FrameworkUnitTestAssertion.Assert(SilverMultiCheckBox.IsHiddenWithWait(TimeSpan.FromSeconds(2)), "Fail: CheckboxList still visible after unchecking the checkbox.");
                FrameworkUnitTestAssertion.Assert(SilverMultiCheckBoxSelection.IsHiddenWithWait(TimeSpan.FromSeconds(2)), "Fail: SilverListBox still visible after unchecking the checkbox.");
                FrameworkUnitTestAssertion.Assert(SilverLabelOnMultiCheckbox.IsHiddenWithWait(TimeSpan.FromSeconds(2)), "Fail: SilverLabel still visible after unchecking the checkbox.");
            });
        }
    }
}
