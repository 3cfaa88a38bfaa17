/*
 * Drives one multi-step run flow through a browser driver to check how validation rules behave on
 * advanced data grids in multiple-select mode. The first step looks up five grids and one outcome
 * button, then toggles row selections and clicks the button. After each action it asserts the
 * selected-row count and whether a grid's validation message is present or gone. When the
 * required-validation grid is satisfied, the form is submitted and the page advances. The second
 * step repeats the same pattern on four more grids with warning rules. Selections persist between
 * regions, so each region starts from the state the previous one left on that grid.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
	public partial class SilverAdvancedDataGridTest
	{
		/// <summary>
		/// NUnit test in the shared partial class; Culture, UserId and Password come from members
		/// of that class, not from this method.
		/// </summary>
		[Test( )]
		public void MultipleSelectModeValidationTest()
		{
			// Everything runs inside the callback, which receives the driver used to build the
			// page object below.
			WebTestRunner.RunTest( driver =>
			{
				// Opens the flow identified by the ID string, using the class's credentials; every
				// grid and button below is looked up through this one page object.
				RunFlowPage SilverDataGridMultiSelectValidation = new RunFlowPage( driver , "fbee57c8-c613-11e8-9c48-902b34b3f4ae", UserId, Password ) ;
				// Used only as the prefix of assertion failure messages, including those in the
				// warning step.
				const string SingleOrFatalGridName = "Multiple Select" ;
				// Outcome button shared by every outcome scenario in step one; the warning step
				// looks up the same component ID again.
				SilverButton DgMultiSelectValidationSubmitButton = SilverDataGridMultiSelectValidation.GetComponentByID<SilverButton>( "21245d66-9ff4-44dc-bf29-0b35bfbd1bff" );
				// SetDataGridMode returns the grid, so the mode is set in the same expression that
				// finds the component.
				SilverAdvancedDataGrid FatalValidationOnFormLoad = SilverDataGridMultiSelectValidation.GetComponentByID<SilverAdvancedDataGrid>( "a90cde38-4a87-45e9-bc66-6be10f72e0ce" )
						.SetDataGridMode( AdvancedDataGridMode.MultipleSelect );
				SilverAdvancedDataGrid FatalValidationOnValueChange = SilverDataGridMultiSelectValidation.GetComponentByID<SilverAdvancedDataGrid>( "89fae211-923d-4089-be8d-d60143157e36" )
						.SetDataGridMode( AdvancedDataGridMode.MultipleSelect );
				SilverAdvancedDataGrid RequiredValidation = SilverDataGridMultiSelectValidation.GetComponentByID<SilverAdvancedDataGrid>( "26ffdd35-96af-47cc-889f-3f6926356ae1")
						.SetDataGridMode( AdvancedDataGridMode.MultipleSelect );
				SilverAdvancedDataGrid FatalValidationOnAllOutcome = SilverDataGridMultiSelectValidation.GetComponentByID<SilverAdvancedDataGrid>( "75e34a79-2834-4979-a904-a541164db601" )
						.SetDataGridMode( AdvancedDataGridMode.MultipleSelect );
				SilverAdvancedDataGrid FatalValidationOnFlow = SilverDataGridMultiSelectValidation.GetComponentByID<SilverAdvancedDataGrid>( "7ed4b932-3f4a-4faa-8bf3-1175e298cb80" )
						.SetDataGridMode( AdvancedDataGridMode.MultipleSelect );

				// Each grid gets the class's Culture before any grid call below.
				FatalValidationOnFormLoad.Culture = Culture;
				FatalValidationOnValueChange.Culture = Culture;
				RequiredValidation.Culture = Culture;
				FatalValidationOnAllOutcome.Culture = Culture;
				FatalValidationOnFlow.Culture = Culture;


				#region VerifyDataGridHasLoaded 
				// Only these four step-one grids get a load check before their selections are
				// toggled.
				FrameworkUnitTestAssertion.Assert( FatalValidationOnFormLoad.AdvancedGridView.IsViewLoaded() , "Advanced Data Grid as Multiple Select mode which shows validation on form load does not loaded with grid view" );
				FrameworkUnitTestAssertion.Assert( FatalValidationOnValueChange.AdvancedGridView.IsViewLoaded() , "Advanced Data Grid as Multiple Select mode which shows validation on selection change trigger does not loaded with grid view" );
				FrameworkUnitTestAssertion.Assert( RequiredValidation.AdvancedGridView.IsViewLoaded() , "Advanced Data Grid as Multiple Select mode which has required validation does not loaded with grid view" );
				FrameworkUnitTestAssertion.Assert( FatalValidationOnAllOutcome.AdvancedGridView.IsViewLoaded() , "Advanced Data Grid as Multiple Select mode which shows validation on all outcomes does not loaded with grid view" );
				#endregion

				#region Selection Change

				// The form-load rule should already be broken with nothing selected; this call
				// passes no timeout, unlike the later checks that wait five seconds.
				FrameworkUnitTestAssertion.Assert(FatalValidationOnFormLoad.HasValidationWithMessage( "Validation rule gets broken on form load" )
						, SingleOrFatalGridName + ": On form load, Fatal validation applied on data grid is not displayed");


				#region WHERE rule gets trigggered by 'Run On Value Change' event AND validation rule is true
				// Clicking a row's multi-select icon toggles it; here row 0 goes from unselected
				// to selected, which satisfies the form-load rule.
				FatalValidationOnFormLoad.AdvancedGridView.ClickOnMultiSelectIconFromRow(0);

				// Waits up to four seconds for the count to reach 1. Arguments are evaluated left
				// to right, so the count in the failure message is read after the wait has
				// finished.
				FrameworkUnitTestAssertion.Assert( FatalValidationOnFormLoad.AdvancedGridView.MatchSelectedRowCountWithWait(1, TimeSpan.FromSeconds(4)),
						string.Format( "Fail: Unable to select row when clicked on the icon. Expected selected row count: '1' and Actual selected row count: {0}" , FatalValidationOnFormLoad.AdvancedGridView.GetSelectedRowsCount() ));

				// Selecting row 0 must clear the validation raised at load; a failing result here
				// usually means the run-on-value-change trigger did not fire.
				FrameworkUnitTestAssertion.Assert( FatalValidationOnFormLoad.WaitUntilAllValidationsGone(), 
						SingleOrFatalGridName + ": Fatal validation still present after satisfying the rule where rule gets triggers by 'Run On Value Change' event, expected is validation have gone from data grid" );

				#endregion

				#region WHERE rule gets trigggered by 'Run On Value Change' event AND validation rule is false
				// Second click on row 0 toggles it off, leaving the grid empty again (count 1 →
				// 0).
				FatalValidationOnFormLoad.AdvancedGridView.ClickOnMultiSelectIconFromRow(0);

				// Confirms the deselect took effect before checking that the rule breaks again.
				FrameworkUnitTestAssertion.Assert( FatalValidationOnFormLoad.AdvancedGridView.MatchSelectedRowCountWithWait(0, TimeSpan.FromSeconds(4)),
						string.Format( "Fail: Unable to de-select row when clicked on the icon. Expected selected row count: '0' and Actual selected row count: {0}" , FatalValidationOnFormLoad.AdvancedGridView.GetSelectedRowsCount() ));

				// With zero rows selected the rule is false again, so the load-time message should
				// return within five seconds.
				FrameworkUnitTestAssertion.Assert( FatalValidationOnFormLoad.HasValidationWithMessage ( "Validation rule gets broken on form load", TimeSpan.FromSeconds(5))
						,  SingleOrFatalGridName + ": Fatal validation applied on data grid is not displayed after de-selecting the row when rule evaluates false where rule gets triggers by 'Run On Value Change' event");
				#endregion

				#region WHERE rule gets trigggered by 'Run On Value Change' event AND mutliple rows selected with valid criteria

				// Trace: from 0 selected, rows 0 and 2 toggle on, giving 2; the order of the two
				// clicks does not affect the expected count.
				FatalValidationOnFormLoad.AdvancedGridView.ClickOnMultiSelectIconFromRow(0);
				FatalValidationOnFormLoad.AdvancedGridView.ClickOnMultiSelectIconFromRow(2);

				// Both clicks must register, otherwise the validation check below would be testing
				// a single-row selection.
				FrameworkUnitTestAssertion.Assert( FatalValidationOnFormLoad.AdvancedGridView.MatchSelectedRowCountWithWait(2, TimeSpan.FromSeconds(4)),
						string.Format( "Fail: Unable to select multiple row when clicked on the icon. Expected selected row count: '2' and Actual selected row count: {0}" , FatalValidationOnFormLoad.AdvancedGridView.GetSelectedRowsCount() ));

				// Two valid rows must satisfy the rule just as one did. Rows 0 and 2 stay selected
				// on this grid for the rest of the test.
				FrameworkUnitTestAssertion.Assert( FatalValidationOnFormLoad.WaitUntilAllValidationsGone(), 
						SingleOrFatalGridName + ": Fatal validation still present after satisfying the rule where rule gets triggers by 'Run On Value Change' event when multiple valid rows were selected");
				#endregion

				#region WHERE rule gets trigggered by selection change AND validation rule is false
				// On the selection-change grid, selecting row 1 alone is the case that breaks the
				// rule.
				FatalValidationOnValueChange.AdvancedGridView.ClickOnMultiSelectIconFromRow(1);

				FrameworkUnitTestAssertion.Assert( FatalValidationOnValueChange.AdvancedGridView.MatchSelectedRowCountWithWait(1, TimeSpan.FromSeconds(4)),
						string.Format( "Fail: Unable to select row when clicked on the icon. Expected selected row count: '1' and Actual selected row count: {0}" , FatalValidationOnValueChange.AdvancedGridView.GetSelectedRowsCount() ));

				// Message text must match the rule configured on this grid exactly.
				FrameworkUnitTestAssertion.Assert( FatalValidationOnValueChange.HasValidationWithMessage ( "Validation Rule Broken by selection change trigger", TimeSpan.FromSeconds(5))
						,  SingleOrFatalGridName + ": Fatal validation applied on data grid is not displayed when rule evaluates false where rule gets triggers on 'Selction Change'");

				#endregion

				#region WHERE rule gets trigggered by selection change AND validation rule is true
				// Toggles row 1 back off (1 → 0) so the next click can test a valid row on its
				// own.
				FatalValidationOnValueChange.AdvancedGridView.ClickOnMultiSelectIconFromRow(1);

				FrameworkUnitTestAssertion.Assert( FatalValidationOnValueChange.AdvancedGridView.MatchSelectedRowCountWithWait(0, TimeSpan.FromSeconds(4)),
						string.Format( "Fail: Unable to de-select row when clicked on the icon. Expected selected row count: '0' and Actual selected row count: {0}" , FatalValidationOnValueChange.AdvancedGridView.GetSelectedRowsCount() ));

				// Row 0 alone is the valid selection for this rule (0 → 1).
				FatalValidationOnValueChange.AdvancedGridView.ClickOnMultiSelectIconFromRow(0);

				FrameworkUnitTestAssertion.Assert( FatalValidationOnValueChange.AdvancedGridView.MatchSelectedRowCountWithWait(1, TimeSpan.FromSeconds(4)),
						string.Format( "Fail: Unable to select row when clicked on the icon. Expected selected row count: '1' and Actual selected row count: {0}" , FatalValidationOnValueChange.AdvancedGridView.GetSelectedRowsCount() ));

				// Only row 0 is selected at this point; the rule should now hold and the message
				// should clear.
				FrameworkUnitTestAssertion.Assert( FatalValidationOnValueChange.WaitUntilAllValidationsGone(), 
						SingleOrFatalGridName + ": Fatal validation still present after satisfying the rule where rule gets triggers on 'Selection Change' event");


				#endregion

				#region WHERE rule source is flow and gets trigggered by selection change AND validation rule is FALSE
				// Same break-then-fix sequence as the selection-change grid, but the rule here is
				// evaluated from the flow; row 1 alone breaks it.
				FatalValidationOnFlow.AdvancedGridView.ClickOnMultiSelectIconFromRow(1);

				FrameworkUnitTestAssertion.Assert( FatalValidationOnFlow.AdvancedGridView.MatchSelectedRowCountWithWait(1, TimeSpan.FromSeconds(4)),
						string.Format( "Fail: Unable to select row when clicked on the icon. Expected selected row count: '1' and Actual selected row count: {0}" , FatalValidationOnFlow.AdvancedGridView.GetSelectedRowsCount() ));

				// Expected text for the flow-sourced rule is just "Error".
				FrameworkUnitTestAssertion.Assert( FatalValidationOnFlow.HasValidationWithMessage ( "Error", TimeSpan.FromSeconds(5))
						,  SingleOrFatalGridName + ": Fatal validation applied on data grid is not displayed when rule evaluates false where rule source is flow");

				#endregion

				#region WHERE rule source is flow and gets trigggered by selection change AND validation rule is TRUE
				// Deselects row 1 (1 → 0) before trying the valid row.
				FatalValidationOnFlow.AdvancedGridView.ClickOnMultiSelectIconFromRow(1);

				FrameworkUnitTestAssertion.Assert( FatalValidationOnFlow.AdvancedGridView.MatchSelectedRowCountWithWait(0, TimeSpan.FromSeconds(4)),
						string.Format( "Fail: Unable to de-select row when clicked on the icon. Expected selected row count: '0' and Actual selected row count: {0}" , FatalValidationOnFlow.AdvancedGridView.GetSelectedRowsCount() ));

				// Row 0 alone satisfies the flow-sourced rule (0 → 1).
				FatalValidationOnFlow.AdvancedGridView.ClickOnMultiSelectIconFromRow(0);

				FrameworkUnitTestAssertion.Assert( FatalValidationOnFlow.AdvancedGridView.MatchSelectedRowCountWithWait(1, TimeSpan.FromSeconds(4)),
						string.Format( "Fail: Unable to select row when clicked on the icon. Expected selected row count: '1' and Actual selected row count: {0}" , FatalValidationOnFlow.AdvancedGridView.GetSelectedRowsCount() ));

				// The flow-evaluated validation should disappear once row 0 is the only selection.
				FrameworkUnitTestAssertion.Assert( FatalValidationOnFlow.WaitUntilAllValidationsGone(), 
						SingleOrFatalGridName + ": Fatal validation still present after satisfying the rule where rule gets triggers on 'Selection Change' event where rule source is flow");

				#endregion

				#endregion


				#region Outcome
				#region WHERE rule gets trigggered when outcome clicked AND validation rule is FALSE
				// Outcome-triggered rule: selecting row 1 alone does not show a message by itself;
				// the message is expected only after the button click below.
				FatalValidationOnAllOutcome.AdvancedGridView.ClickOnMultiSelectIconFromRow(1);

				FrameworkUnitTestAssertion.Assert( FatalValidationOnAllOutcome.AdvancedGridView.MatchSelectedRowCountWithWait(1, TimeSpan.FromSeconds(4)),
						string.Format( "Fail: Unable to select row when clicked on the icon. Expected selected row count: '1' and Actual selected row count: {0}" , FatalValidationOnAllOutcome.AdvancedGridView.GetSelectedRowsCount() ));

				// The click runs the outcome path, which evaluates this grid's rule against the
				// current selection.
				DgMultiSelectValidationSubmitButton.Click();

				// Expected message after the outcome click with row 1 selected.
				FrameworkUnitTestAssertion.Assert( FatalValidationOnAllOutcome.HasValidationWithMessage ( "Validation Rule Broken at all outcome scenario", TimeSpan.FromSeconds(5))
						,  SingleOrFatalGridName + ": Fatal validation applied on data grid is not displayed when rule evaluates false where rule gets triggers on outcome path");

				#endregion

				#region WHERE rule gets trigggered when outcome clicked AND validation rule is TRUE
				// Deselects row 1 (1 → 0); the validation raised by the earlier click is still
				// checked only after the next submit.
				FatalValidationOnAllOutcome.AdvancedGridView.ClickOnMultiSelectIconFromRow(1);

				FrameworkUnitTestAssertion.Assert( FatalValidationOnAllOutcome.AdvancedGridView.MatchSelectedRowCountWithWait(0, TimeSpan.FromSeconds(4)),
						string.Format( "Fail: Unable to de-select row when clicked on the icon. Expected selected row count: '0' and Actual selected row count: {0}" , FatalValidationOnAllOutcome.AdvancedGridView.GetSelectedRowsCount() ));

				// Row 0 alone is the valid selection for the outcome rule (0 → 1).
				FatalValidationOnAllOutcome.AdvancedGridView.ClickOnMultiSelectIconFromRow(0);

				FrameworkUnitTestAssertion.Assert( FatalValidationOnAllOutcome.AdvancedGridView.MatchSelectedRowCountWithWait(1, TimeSpan.FromSeconds(4)),
						string.Format( "Fail: Unable to select row when clicked on the icon. Expected selected row count: '1' and Actual selected row count: {0}" , FatalValidationOnAllOutcome.AdvancedGridView.GetSelectedRowsCount() ));

				// Second outcome click re-evaluates the rule against row 0 only. The
				// required-validation grid is still empty here, so this click does not advance the
				// page.
				DgMultiSelectValidationSubmitButton.Click();

				// Once the rule holds, the outcome-path validation must clear.
				FrameworkUnitTestAssertion.Assert( FatalValidationOnAllOutcome.WaitUntilAllValidationsGone()
						,  SingleOrFatalGridName + ": Fatal validation still present after satisfying the rule where rule gets trigger when clicked on outcome path");

				#endregion

				#region WHERE no initial selection and outcome gets clicked AND required validation applied.
				// No earlier step touches this grid, so it should still have zero selected rows
				// when the required check starts.
				FrameworkUnitTestAssertion.Assert( RequiredValidation.AdvancedGridView.MatchSelectedRowCountWithWait(0, TimeSpan.FromSeconds(4)),
						string.Format( "Fail:Expected no row should be selected o form load, but row is selected. Expected selected row count: '0' and Actual selected row count: {0}" , RequiredValidation.AdvancedGridView.GetSelectedRowsCount() ));


				// Clicking the outcome with an empty required grid should block the submit and
				// raise the required message.
				DgMultiSelectValidationSubmitButton.Click();

				// The message names the grid's output; it must match character for character.
				FrameworkUnitTestAssertion.Assert( RequiredValidation.HasValidationWithMessage ( "'requiredValidationOutput' must be specified", TimeSpan.FromSeconds(5))
						,  SingleOrFatalGridName + ": Required validation applied on data grid is not displayed when clicked on outcome path when no row is selected");

				// Selecting any row fills the required output; row 1 is used here (0 → 1).
				RequiredValidation.AdvancedGridView.ClickOnMultiSelectIconFromRow(1);

				FrameworkUnitTestAssertion.Assert( RequiredValidation.AdvancedGridView.MatchSelectedRowCountWithWait(1, TimeSpan.FromSeconds(4)),
						string.Format( "Fail: Unable to select row when clicked on the icon. Expected selected row count: '1' and Actual selected row count: {0}" , RequiredValidation.AdvancedGridView.GetSelectedRowsCount() ));

				// Required validation should clear as soon as a row is selected, without another
				// click.
				FrameworkUnitTestAssertion.Assert( RequiredValidation.WaitUntilAllValidationsGone() ,
						 SingleOrFatalGridName + ": Required validation still present on the grid even after selecting a row");


				// With every step-one grid now in a valid state, this click is expected to submit
				// the form.
				DgMultiSelectValidationSubmitButton.Click();

				// Waits for the submit to finish so the step-two components exist before they are
				// looked up below.
				SilverDataGridMultiSelectValidation.WaitForFormSubmit() ;
				#endregion

				#endregion

				#region Step2

				#region VerifyDataGridHasLoaded

				// Step-two grids are looked up only after the submit, through the same page
				// object, and set to multiple-select mode the same way as in step one.
				SilverAdvancedDataGrid WarningValidationOnFormLoad = 
						SilverDataGridMultiSelectValidation.GetComponentByID<SilverAdvancedDataGrid>( "a728d1b6-632f-4fe8-8297-5fc7ade25b67" )
						.SetDataGridMode( AdvancedDataGridMode.MultipleSelect  );
				SilverAdvancedDataGrid WarningValidationOnValueChange = 
						SilverDataGridMultiSelectValidation.GetComponentByID<SilverAdvancedDataGrid>( "2d72f1d4-87ea-499c-bdf9-c9f55b50611e" )
						.SetDataGridMode( AdvancedDataGridMode.MultipleSelect  );
				SilverAdvancedDataGrid WarningValidationOnFlow = 
						SilverDataGridMultiSelectValidation.GetComponentByID<SilverAdvancedDataGrid>( "a772c9d3-9f93-4e5f-9888-883cdafa8729" )
						.SetDataGridMode( AdvancedDataGridMode.MultipleSelect  );
				SilverAdvancedDataGrid WarningValidationOnAllOutcome = 
						SilverDataGridMultiSelectValidation.GetComponentByID<SilverAdvancedDataGrid>( "5d44aff8-36c1-4063-969a-de36b77dc9f9" )
						.SetDataGridMode( AdvancedDataGridMode.MultipleSelect  );
				// Same component ID as the step-one button, looked up again after the page
				// advanced.
				SilverButton WarningStepSubmitButton = 
						SilverDataGridMultiSelectValidation.GetComponentByID<SilverButton>( "21245d66-9ff4-44dc-bf29-0b35bfbd1bff" );

				// Step-two grids get the same Culture before use.
				WarningValidationOnFormLoad.Culture = Culture;
				WarningValidationOnValueChange.Culture = Culture;
				WarningValidationOnFlow.Culture = Culture;
				WarningValidationOnAllOutcome.Culture = Culture;

				#endregion

				// Load checks for the four warning grids; the failure texts are the same as the
				// step-one checks.
				FrameworkUnitTestAssertion.Assert( WarningValidationOnFormLoad.AdvancedGridView.IsViewLoaded() 
						, "Advanced Data Grid as Multiple Select mode which shows validation on form load does not loaded with grid view" );  
				FrameworkUnitTestAssertion.Assert( WarningValidationOnValueChange.AdvancedGridView.IsViewLoaded()
						, "Advanced Data Grid as Multiple Select mode which shows validation on selection change trigger does not loaded with grid view" );
				FrameworkUnitTestAssertion.Assert( WarningValidationOnFlow.AdvancedGridView.IsViewLoaded() 
						, "Advanced Data Grid as Multiple Select mode which has required validation does not loaded with grid view" );
				FrameworkUnitTestAssertion.Assert( WarningValidationOnAllOutcome.AdvancedGridView.IsViewLoaded() 
						, "Advanced Data Grid as Multiple Select mode which shows validation on all outcomes does not loaded with grid view" );

				#region Selection Change

				// Warning rule counterpart of the form-load check: with nothing selected the
				// warning message should already be present.
				FrameworkUnitTestAssertion.Assert(WarningValidationOnFormLoad.HasValidationWithMessage( "Warning validation rule gets broken on form load" )
						, SingleOrFatalGridName + ": On form load, Warning validation applied on data grid is not displayed");


				#region WHERE rule gets trigggered by 'Run On Value Change' event AND validation rule is true
				// Row 0 toggles on (0 → 1), which satisfies the warning form-load rule.
				WarningValidationOnFormLoad.AdvancedGridView.ClickOnMultiSelectIconFromRow(0);

				FrameworkUnitTestAssertion.Assert( WarningValidationOnFormLoad.AdvancedGridView.MatchSelectedRowCountWithWait(1, TimeSpan.FromSeconds(4)),
						string.Format( "Fail: Unable to select row when clicked on the icon. Expected selected row count: '1' and Actual selected row count: {0}" , WarningValidationOnFormLoad.AdvancedGridView.GetSelectedRowsCount() ));

				// The warning should clear after the valid selection, the same as the fatal case
				// did.
				FrameworkUnitTestAssertion.Assert( WarningValidationOnFormLoad.WaitUntilAllValidationsGone()
						, SingleOrFatalGridName + ": Warning validation still present after satisfying the rule where rule gets triggers by 'Run On Value Change' event");

				#endregion

				#region WHERE rule gets trigggered by 'Run On Value Change' event AND validation rule is false
				// Toggles row 0 off (1 → 0) to break the rule again.
				WarningValidationOnFormLoad.AdvancedGridView.ClickOnMultiSelectIconFromRow(0);

				FrameworkUnitTestAssertion.Assert( WarningValidationOnFormLoad.AdvancedGridView.MatchSelectedRowCountWithWait(0, TimeSpan.FromSeconds(4)),
						string.Format( "Fail: Unable to de-select row when clicked on the icon. Expected selected row count: '0' and Actual selected row count: {0}" , WarningValidationOnFormLoad.AdvancedGridView.GetSelectedRowsCount() ));

				// Empty selection should bring the warning message back within five seconds.
				FrameworkUnitTestAssertion.Assert( WarningValidationOnFormLoad.HasValidationWithMessage ( "Warning validation rule gets broken on form load", TimeSpan.FromSeconds(5))
						,  SingleOrFatalGridName + ": Warning validation applied on data grid is not displayed after de-selecting the row when rule evaluates false where rule gets triggers by 'Run On Value Change' event");
				#endregion

				#region WHERE rule gets trigggered by 'Run On Value Change' event AND mutliple rows selected with valid criteria
				// Rows 0 and 2 toggle on from empty, so the expected count is 2.
				WarningValidationOnFormLoad.AdvancedGridView.ClickOnMultiSelectIconFromRow(0);
				WarningValidationOnFormLoad.AdvancedGridView.ClickOnMultiSelectIconFromRow(2);

				FrameworkUnitTestAssertion.Assert( WarningValidationOnFormLoad.AdvancedGridView.MatchSelectedRowCountWithWait(2, TimeSpan.FromSeconds(4)),
						string.Format( "Fail: Unable to select multiple row when clicked on the icon. Expected selected row count: '2' and Actual selected row count: {0}" , WarningValidationOnFormLoad.AdvancedGridView.GetSelectedRowsCount() ));

				// Two valid rows must also clear the warning; these selections remain on this grid
				// afterwards.
				FrameworkUnitTestAssertion.Assert( WarningValidationOnFormLoad.WaitUntilAllValidationsGone() , 
						SingleOrFatalGridName + ": Warning validation still present after satisfying the rule where rule gets triggers by 'Run On Value Change' event when multiple valid rows were selected");
				#endregion

				#region WHERE rule gets trigggered by selection change AND validation rule is false
				// Selecting row 1 alone breaks the warning rule on the selection-change grid.
				WarningValidationOnValueChange.AdvancedGridView.ClickOnMultiSelectIconFromRow(1);

				FrameworkUnitTestAssertion.Assert( WarningValidationOnValueChange.AdvancedGridView.MatchSelectedRowCountWithWait(1, TimeSpan.FromSeconds(4)),
						string.Format( "Fail: Unable to select row when clicked on the icon. Expected selected row count: '1' and Actual selected row count: {0}" , WarningValidationOnValueChange.AdvancedGridView.GetSelectedRowsCount() ));

				// Exact warning text configured for this grid's selection-change rule.
				FrameworkUnitTestAssertion.Assert( WarningValidationOnValueChange.HasValidationWithMessage ( "Warning Validation Rule Broken By Selection Change Triggered", TimeSpan.FromSeconds(5))
						,  SingleOrFatalGridName + ": Warning validation applied on data grid is not displayed when rule evaluates false where rule gets triggers on 'Selction Change' event");
				#endregion

				#region WHERE rule gets trigggered by selection change AND validation rule is true
				// Deselects row 1 (1 → 0) before trying the valid row.
				WarningValidationOnValueChange.AdvancedGridView.ClickOnMultiSelectIconFromRow(1);

				FrameworkUnitTestAssertion.Assert( WarningValidationOnValueChange.AdvancedGridView.MatchSelectedRowCountWithWait(0, TimeSpan.FromSeconds(4)),
						string.Format( "Fail: Unable to de-select row when clicked on the icon. Expected selected row count: '0' and Actual selected row count: {0}" , WarningValidationOnValueChange.AdvancedGridView.GetSelectedRowsCount() ));

				// Row 0 alone satisfies the warning rule (0 → 1).
				WarningValidationOnValueChange.AdvancedGridView.ClickOnMultiSelectIconFromRow(0);

				FrameworkUnitTestAssertion.Assert( WarningValidationOnValueChange.AdvancedGridView.MatchSelectedRowCountWithWait(1, TimeSpan.FromSeconds(4)),
						string.Format( "Fail: Unable to select row when clicked on the icon. Expected selected row count: '1' and Actual selected row count: {0}" , WarningValidationOnValueChange.AdvancedGridView.GetSelectedRowsCount() ));

				// The warning should clear once only row 0 is selected.
				FrameworkUnitTestAssertion.Assert( WarningValidationOnValueChange.WaitUntilAllValidationsGone()
						, SingleOrFatalGridName + ": Warning validation still present after satisfying the rule where rule gets triggers on 'Selection Change' event");
				#endregion

				#endregion

				#region Outcome
				#region WHERE rule gets trigggered when outcome clicked AND validation rule is FALSE
				// Warning outcome rule: row 1 alone is the breaking selection, and the rule is
				// checked only when the outcome is clicked.
				WarningValidationOnAllOutcome.AdvancedGridView.ClickOnMultiSelectIconFromRow(1);

				FrameworkUnitTestAssertion.Assert( WarningValidationOnAllOutcome.AdvancedGridView.MatchSelectedRowCountWithWait(1, TimeSpan.FromSeconds(4)),
						string.Format( "Fail: Unable to select row when clicked on the icon. Expected selected row count: '1' and Actual selected row count: {0}" , WarningValidationOnAllOutcome.AdvancedGridView.GetSelectedRowsCount() ));

				// Runs the outcome path with row 1 selected so the warning rule is evaluated.
				WarningStepSubmitButton.Click();

				// Expected warning text after the outcome click with the invalid selection.
				FrameworkUnitTestAssertion.Assert( WarningValidationOnAllOutcome.HasValidationWithMessage ( "Warning Validation Rule Broken at all outcome scenario", TimeSpan.FromSeconds(5))
						,  SingleOrFatalGridName + ": Warning validation applied on data grid is not displayed when rule evaluates false where rule gets triggers on outcome path");

				#endregion

				#region WHERE rule gets trigggered when outcome clicked AND validation rule is TRUE
				// Deselects row 1 (1 → 0); the displayed warning is re-checked only after the next
				// click.
				WarningValidationOnAllOutcome.AdvancedGridView.ClickOnMultiSelectIconFromRow(1);

				FrameworkUnitTestAssertion.Assert( WarningValidationOnAllOutcome.AdvancedGridView.MatchSelectedRowCountWithWait(0, TimeSpan.FromSeconds(4)),
						string.Format( "Fail: Unable to de-select row when clicked on the icon. Expected selected row count: '0' and Actual selected row count: {0}" , WarningValidationOnAllOutcome.AdvancedGridView.GetSelectedRowsCount() ));

				// Row 0 alone is the valid selection for the outcome warning rule (0 → 1).
				WarningValidationOnAllOutcome.AdvancedGridView.ClickOnMultiSelectIconFromRow(0);

				FrameworkUnitTestAssertion.Assert( WarningValidationOnAllOutcome.AdvancedGridView.MatchSelectedRowCountWithWait(1, TimeSpan.FromSeconds(4)),
						string.Format( "Fail: Unable to select row when clicked on the icon. Expected selected row count: '1' and Actual selected row count: {0}" , WarningValidationOnAllOutcome.AdvancedGridView.GetSelectedRowsCount() ));

				// Second outcome click re-evaluates the warning rule against row 0.
				WarningStepSubmitButton.Click();

				// The final assertion of the test: the outcome warning should be gone after the
				// valid selection and click.
				FrameworkUnitTestAssertion.Assert( WarningValidationOnAllOutcome.WaitUntilAllValidationsGone()
						, SingleOrFatalGridName + ": Warning validation still present after satisfying the rule where rule gets trigger when clicked on outcome path");

				#endregion

		#endregion

	   #endregion

			} );
		}
		
	}
}
