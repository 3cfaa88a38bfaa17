using System;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Miscellaneous {
	[FrameworkUnitTestCategory("Form Controls")]
	[TestFixture]
	public class RunFormTest : BaseUnitTest {
		[Test]
		public void BasicTest() {
			WebTestRunner.RunTest(driver => {
				//Create an instance of the home page and wait for it to show up
				var homepage = new HomePage(driver, "5fa47d36-2638-11e6-814b-005056c00008", "List");
				// The portal spinner must be gone before the report part is queried, otherwise the
				// component lookup can run against a half-loaded page.
				homepage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

				// Get the ReportViewerPart and set the report view mode to grid
				var reportViewerPart =
					homepage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
				// Grid mode is required before using GridView, since SelectEntity works on grid
				// rows.
				reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

				// Once we are in grid mode, we can use the grid to select which row we want the report
				// component to show, in this case we are selecting the test form
				var selectValue = "VisbilityValidationAndDataFlowTestForm";
				// The entity name must match the form's name exactly as listed in the report,
				// including its spelling.
				reportViewerPart.ReportViewer.GridView.SelectEntity(selectValue);

				//Run the form action
				reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Form");

				//form dialog
				var formDialog = new FormDialog(homepage);
			    
			    #region First Scenario

				// The controls are looked up by fixed component IDs from the test form; if the
				// form is rebuilt, these IDs must be updated.
				var textBoxToTriggerVisibilityRule =
					formDialog.GetComponentByID<SilverTextBox>("5ca1c64d-ff79-4ae7-bad3-51ea2fe2e7e8");
				// DataName is set here so this textbox is addressed by the name the form rules
				// use.
				textBoxToTriggerVisibilityRule.DataName = "textboxToTriggerVisibilityRule";

				var textBoxToTriggerEnableDisableRule =
					formDialog.GetComponentByID<SilverTextBox>("a3b200a9-19a8-44c9-bd5f-05802a5aa496");

				var listBox1 = formDialog.GetComponentByID<SilverList>("d50aeba1-70b2-4c49-a57a-4cc1580b0d78");

				var openURLButton = formDialog.GetComponentByID<SilverButtonOpenURL>("191dc333-bb62-4b22-ba56-94dfe543274f");

				var submitButton = formDialog.GetComponentByID<SilverButton>("4750eefd-b21b-481b-a474-4aabccb7a455");
				// Submit is clicked before any value is typed so that the required validation on
				// the visibility textbox is triggered and can be asserted below.
				submitButton.Click();

                // Check if the textboxToTriggerVisibilityRule has Validation Rule with REQUIRED outcome scenarios as True. 
				FrameworkUnitTestAssertion.Assert(textBoxToTriggerVisibilityRule.HasRequiredValidation(),
				    "No required validation on textbox which has required outcome scenarios as true.");

				// Initial validation for the text box and list box
				FrameworkUnitTestAssertion.Assert(
					textBoxToTriggerVisibilityRule.IsVisibleWithWait(TimeSpan.FromSeconds(2)),
			        "Fail: Text box to trigger visibility rule is expected to get visible iniitally, but it is hidden.");
				FrameworkUnitTestAssertion.Assert(
					textBoxToTriggerVisibilityRule.IsEnabledWithWait(TimeSpan.FromSeconds(2)),
			        "Fail: Text Box to trigger visibility rule is expected to get enable iniitally, but it is disable.");
				FrameworkUnitTestAssertion.Assert(listBox1.IsVisibleWithWait(TimeSpan.FromSeconds(2)),
					"Fail: List box is expected to get visible iniitally, but it is hidden.");
				// The list box starts disabled and only becomes enabled when "decisions" is typed
				// into the enable/disable textbox.
				FrameworkUnitTestAssertion.Assert(listBox1.IsDisabledWithWait(TimeSpan.FromSeconds(2)),
					"Fail: List box is expected to get disable iniitally, but it is enable.");

				// When incorrect value types into textbox the visibility rule works:
				textBoxToTriggerVisibilityRule.Text = "google";
				// Each check allows two seconds because the form rules react to typing
				// asynchronously; a plain IsVisible/IsHidden would race the rule evaluation.
				FrameworkUnitTestAssertion.Assert(listBox1.IsHiddenWithWait(TimeSpan.FromSeconds(2)),
					"Fail: List box is expected to get hidden on entering incorrect value in 'textboxToTriggerVisibilityRule', but it is visible.");

				// When correct value types into textbox the visibility rule works:
				textBoxToTriggerVisibilityRule.Text = "admin";
				FrameworkUnitTestAssertion.Assert(listBox1.IsVisibleWithWait(TimeSpan.FromSeconds(2)),
					"Fail: List box is expected to get visible on entering correct value in 'textboxToTriggerVisibilityRule', but it is hidden.");

				// When correct value is entered in the textboxToTriggerEnableDisableRule then listbox must be enabled
				textBoxToTriggerEnableDisableRule.Text = "decisions";
				FrameworkUnitTestAssertion.Assert(listBox1.IsEnabledWithWait(TimeSpan.FromSeconds(2)),
					"Fail: List box is expected to get enable on entering correct value in 'textboxToTriggerVisibilityRule', but it is disable.");

				// When incorrect value is entered in the textboxToTriggerEnableDisableRule then listbox must be disabled
				textBoxToTriggerEnableDisableRule.Text = "google";
				FrameworkUnitTestAssertion.Assert(listBox1.IsDisabledWithWait(TimeSpan.FromSeconds(2)),
					"Fail: List box is expected to get disable on entering incorrect value in 'textboxToTriggerVisibilityRule', but it is enable.");


				// When incorrect value is in textboxToTriggerEnableDisableRule the validation message "Value should be admin" must be shown
				FrameworkUnitTestAssertion.Assert(textBoxToTriggerEnableDisableRule.HasValidationWithMessage("Value should be admin"),
			        "Fail : Fatal Validation is not showing on 'textboxToTriggerEnableDisableRule' textbox after entering the invalid value.");
				// When value is correct in textboxToTriggerEnableDisableRule the validation message should disappear
				textBoxToTriggerEnableDisableRule.Text = "admin";
				// Typing "admin" here only clears the validation message; the listbox state is
				// re-checked after the next value, so the admin/decisions order matters.
				FrameworkUnitTestAssertion.Assert(textBoxToTriggerEnableDisableRule.WaitUntilAllValidationsGone(),
					"Fail: Fatal validation still visible on 'textboxToTriggerEnableDisableRule' even after entering the valid value.");

				// When correct value is entered in the textboxToTriggerEnableDisableRule then listbox must be enabled
				textBoxToTriggerEnableDisableRule.Text = "decisions";
				FrameworkUnitTestAssertion.Assert(listBox1.IsEnabledWithWait(TimeSpan.FromSeconds(2)),
					"Fail: List box is expected to get enable on entering correct value in 'textboxToTriggerVisibilityRule', but it is disable.");

				// When selecting the value from the list box, the value of the variable must updated properly
				listBox1.SelectItem("Google");
				FrameworkUnitTestAssertion.Assert(listBox1.IsItemSelected("Google"),
					"Fail: 'Honda' item does not selected in the list box. Actual selected item - '" +
					string.Join(", ", listBox1.GetSelectedItem()) + "'.");

				// Click on OpenURLButton and validate url if it matches with the call flow result
			    openURLButton.Click();
				// The button opens its page in a new window, so the driver must switch to it
				// before reading the URL and switch back afterwards, or later lookups on
				// formDialog would target the wrong window.
				var page = openURLButton.SwitchToNextWindow();
				var expectedUrl = "https://www.google.com/";
				// Contains is used rather than equality so a redirect that appends a path or query
				// to the expected address still passes.
				FrameworkUnitTestAssertion.Assert(page.GetCurrentURL().Contains(expectedUrl),
			        $"Fail: URL value does not matched : Expected URL - '{expectedUrl}', actual URL - '{page.GetCurrentURL()}'");
				// Closing the page before SwitchBack leaves only the portal window open for the
				// Second Scenario.
				page.Close();
				openURLButton.SwitchBack();

                #endregion

                #region Second Scenario

                // Scenario to check validation on the textarea and data flow into the dropdown list
                // driven by the values entered in the text box
                var textBoxToPassData = formDialog.GetComponentByID<SilverTextBox>("6e091375-77f1-454b-ae12-6528ed92befb");
			    var textAreaToShowValidation = formDialog.GetComponentByID<SilverTextArea>("092a05e5-ff74-4d96-9d98-220f62f1ea21");
			    var dropDown = formDialog.GetComponentByID<SilverCombo>("6fac7873-24f3-4900-a490-510f0f69e8ff");
			    var eventDrivenButton = formDialog.GetComponentByID<SilverEventButton>("a136b49b-ae6c-48e7-98f6-6306d02ecb25");
				
                // After pressing key 'g' the submit button should be active.
				textBoxToPassData.Text = "g";
			    // Each assignment replaces the whole textbox text with a single letter, so every
			    // step sees only that one value, never an accumulated string.
			    FrameworkUnitTestAssertion.Assert(submitButton.IsActiveWithWait(TimeSpan.FromSeconds(2)),
			        "Fail: Validation rule does not trigger and validation on textarea does not visible after pressing 'v' key.");

				// After pressing key 'v' the validation message should display on the textarea
			    textBoxToPassData.Text = "v";
			    FrameworkUnitTestAssertion.Assert(textAreaToShowValidation.HasValidationWithMessage("Value should be admin"),
			        "Fail: Validation rule does not trigger and validation on textarea does not visible after pressing 'v' key.");

			    // After pressing key 'd' the data flow should update the dropdown list
			    textBoxToPassData.Text = "d";
			    // The dropdown must hold exactly the items "AP" and "MP" once "d" has flowed
			    // through; the message reports TotalItemsInList to show the actual count when it
			    // differs from two.
			    FrameworkUnitTestAssertion.Assert(dropDown.IsInList(new[] {"AP", "MP"}), $"Fail: Data flow does not trigger after pressing the 'd' key and value does not updated in dropdown list expected count is '2' and actual is '{dropDown.TotalItemsInList}'.");

				// Reset the textArea value
				textAreaToShowValidation.Text = "admin";
                // The textarea is set to "admin" and confirmed before typing "t", so the later
                // disappearance of the validation can follow from the textarea value rather than
                // from the timing of the change.
                textAreaToShowValidation.AssertUntilTextMatch("admin", "Textarea value does not matched");

			    // After pressing key 't' the validation on the textarea should disappear
				textBoxToPassData.Text = "t";
			    // This holds only if the preceding reset succeeded; without it the "Value should
			    // be admin" message raised by "v" would still be shown.
			    FrameworkUnitTestAssertion.Assert(textAreaToShowValidation.WaitUntilAllValidationsGone(),
			        "Fail: Validation from textarea does not disappear after pressing 't' key.");
				#endregion
			});
		}
	}
}
