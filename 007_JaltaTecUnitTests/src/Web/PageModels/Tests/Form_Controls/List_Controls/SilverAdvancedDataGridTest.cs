/*
 * Drives a browser through three form flows to check an advanced data grid in single-select mode:
 * loading, the add and remove buttons, row selection, data flows that fill or filter grids, and
 * how selected or edited rows reach grids on the next form. Each test passes a lambda to
 * WebTestRunner.RunTest, opens a flow as the fixture's user and looks up page models by component
 * ID. It then acts on the first form, submits with the run-flow button and waits before it reads
 * the second form's components. The virtual Culture, UserId and Password are read inside every
 * test, so a subclass that overrides them reruns all three tests under another culture or account.
 */
using System;
using System.Linq;
using System.Globalization;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using TorveNor.ServiceLayer.Services.Portal;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using Welnotec.Components;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "Form List Controls")]
    [TestFixture]
    public partial class SilverAdvancedDataGridTest
    {
        /// <summary>
        /// Built once in Init from the Culture property, so it is null until the one-time setup has
        /// run.
        /// </summary>
        CultureInfo cultureInfo;

        #region Init

        /// <summary>
        /// Culture used in tests. Default culture is en-US and didn't require any settings. 
        /// If you need other culture, you need to specify arguments in docker command
        //  --env LANGUAGE="en" or --env LANGUAGE="es" etc.
        /// </summary>
        public virtual string Culture
        {
            // Overriding this in a subclass changes both the culture object built in Init and the
            // Culture value handed to every grid page model.
            get { return "en-US"; }
        }

        /// <summary>
        /// The account every RunFlowPage logs in with. It is virtual so a derived fixture can run
        /// the same tests as another user.
        /// </summary>
        public virtual string UserId
        {
            get { return "admin@company.example"; }
        }

        /// <summary>
        /// Paired with UserId when each test constructs its RunFlowPage.
        /// </summary>
        public virtual string Password
        {
            get { return "admin"; }
        }

        /// <summary>
        /// Time format used on web server. Doesn't requeire special setup
        /// </summary>
        public virtual TimeFormats TimeFormat
        {
            // default(TimeFormats) is the enum's zero value, so the base fixture asks for no
            // particular time format.
            get { return default(TimeFormats); }
        }

        /// <summary>
        /// Init cultureInfo for tests
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // NUnit runs this one-time setup before any test in the fixture, so the Selenium check
            // stops the run before a browser is started against a missing configuration.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
            // The CultureInfo constructor throws CultureNotFoundException for a name the runtime
            // does not know, so an overridden Culture with a bad value fails here rather than
            // inside a test.
            this.cultureInfo = new CultureInfo(this.Culture);
        }

        #endregion

        /// <summary>
        /// Verify that advanced data grid as single select mode with all editors enabled and with user defined pagination runs properly
        /// </summary>
        [Test]
        public void SingleSelectModeBasicTest()
        {
	        // The driver is supplied by WebTestRunner. Every page model below is created from it
	        // and lives only inside this lambda.
	        WebTestRunner.RunTest(driver =>
	        {
		        // Opens the flow identified by the first argument with the fixture's credentials.
		        // Every component ID looked up afterwards must belong to that flow's first form.
		        var page = new RunFlowPage(driver, "3f11ab23-aab5-11e8-9c3b-902b34b3f4ae", this.UserId, this.Password);
		        var runFlowButton = page.GetComponentByID<SilverButton>("0fd214dd-4eb9-4905-a17b-71f6ebefd194");
		        // The result of SetDataGridMode is kept as the grid model, so the mode is fixed
		        // before any view or row call is made on it.
		        var dataGrid = page.GetComponentByID<SilverAdvancedDataGrid>("0a1ca4a1-b2e1-4dc3-8765-8996a9792702").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
		        var addBtn = page.GetComponentByID<SilverDynamicDataGridAddButton>("aeedf181-ccf6-4d59-acf4-dc4465d2c6d0");
		        var removeBtn = page.GetComponentByID<SilverDynamicDataGridRemoveButton>("b6312c3e-e826-4c7e-a9fd-d6cbed3eb63d");

				// Each grid model is given the fixture's culture before any of its column values
				// are compared.
				dataGrid.Culture = this.Culture;

		        // The view has to be loaded before column names, values or row counts can be read
		        // from it.
		        FrameworkUnitTestAssertion.Assert(dataGrid.AdvancedGridView.IsViewLoaded(),
			        "Advanced Data Grid as single select mode does not loaded with grid view");

		        var expectedColumnNames = new string[] {"Bike Name", "Bike Model", "Bike Price", "Mfg Year"};
				// The four names are checked as the grid's column headers. The add dialog below
				// fills matching data labels.
				dataGrid.AdvancedGridView.AssertExpectedColumnNames(expectedColumnNames, "Fail : Column names on the advanced data grid is not matching with expected values");

		        var expectedBikeNames = new string[] {"Ducati", "Honda", "Yamaha", "Kawasaki"};
				// The seed data has four rows in this order. Row IDs later used as "0" to "3"
				// follow the same order: Ducati is "0", Honda "1", Yamaha "2" and Kawasaki "3".
				dataGrid.AdvancedGridView.AssertColumnValues("Bike Name", 0, expectedBikeNames, "Fail : 'Bike Name' column data values not matching with expected values", 4, true);

		        // Clicking Add opens a property grid dialog titled "Add". The dialog model is
		        // built only after the click, so it finds the dialog that has just opened.
		        addBtn.Click();
		        var addDialog = new PropertyGridDialog(page, "Add", true, true);

		        // The "Name" label is filled separately from "BikeName". Both editors are looked
		        // up by their data label, not by the text the user sees.
		        var bikeNameTextField = addDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Name");
		        bikeNameTextField.Text = "DummyValue";

		        var bikeModelTextField = addDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("BikeModel");
		        bikeModelTextField.Text = "BMW ZSeries";

				// Only this editor's value, "BMW", is tied to the "Bike Name" column that the
				// later assertions read.
				var bikeNameTextField1 = addDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("BikeName");
		        bikeNameTextField1.Text = "BMW";

		        // The price and year go into DigitsEditor instances but are still set as strings.
		        var bikePriceTextField = addDialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("BikePrice");
		        bikePriceTextField.Text = "5555";

		        var mfgYearTextField = addDialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("MfgYear");
		        mfgYearTextField.Text = "2018";

		        // Submitting adds one row, so the count should go from four to five.
		        addDialog.SubmitValueOnPropertyGrid();
		        addDialog.PropertyGrid.IsPropertyGridClosed();
		        // C# evaluates the interpolated message before Assert is called, so
		        // GetDataRowsCount runs even when the check passes. The count reported on failure
		        // is the one read right after the wait of up to five seconds ran out.
		        FrameworkUnitTestAssertion.Assert(dataGrid.AdvancedGridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(5)),
			        $"Fail: Data row count does not match after adding new row via Data Grid Add button when DataGridAddButton has different data name and button name, Expected: '5' and Getting: '{dataGrid.AdvancedGridView.GetDataRowsCount()}'");

		        // Row ID "1" is the second seed row, Honda, so removing it takes the count from
		        // five back to four while Kawasaki stays available for the next selection.
		        dataGrid.AdvancedGridView.SelectRowById("1");
		        removeBtn.Click();
		        FrameworkUnitTestAssertion.Assert(dataGrid.AdvancedGridView.MatchDataRowsCountWithWait(4, TimeSpan.FromSeconds(5)),
			        $"Fail: Data row count does not match after removing row via Data Grid Remove button when DataGridRemoveButton has different data name and button name, Expected: '4' and Getting: '{dataGrid.AdvancedGridView.GetDataRowsCount()}'");

		        // This grid is in single-select mode, so selecting Kawasaki replaces the earlier
		        // selection of row "1". That single selected row is what the flow carries to the
		        // next form.
		        dataGrid.AdvancedGridView.SelectRowByText("Kawasaki");
		        runFlowButton.Click();
		        // Waiting for the submit is needed before the lookups below, because their
		        // component IDs exist only on the next form.
		        page.WaitForFormSubmit();

		        var nextFormButton = page.GetComponentByID<SilverButton>("2c5a3936-a5a0-4cd2-bef1-6436481f910a");
		        // Both target grids on the second form are modelled as single-select. They differ
		        // only in the auto-select-first-row behaviour checked at the end.
		        var scenarioOneDataGrid = page.GetComponentByID<SilverAdvancedDataGrid>("fa50de1e-d774-40ad-baaf-79ff37821186").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
		        var scenarioTwoDataGrid = page.GetComponentByID<SilverAdvancedDataGrid>("61ae3ca5-aa19-4809-8bfc-c8e1d756fbe1").SetDataGridMode(AdvancedDataGridMode.SingleSelect);

		        FrameworkUnitTestAssertion.Assert(scenarioOneDataGrid.AdvancedGridView.IsViewLoaded(),
			        "Advanced Data Grid as single select mode does not loaded with grid view");

		        FrameworkUnitTestAssertion.Assert(scenarioTwoDataGrid.AdvancedGridView.IsViewLoaded(),
			        "Advanced Data Grid as single select mode does not loaded with grid view");

		        scenarioOneDataGrid.Culture = this.Culture;
		        scenarioTwoDataGrid.Culture = this.Culture;

		        // Only the one selected Kawasaki row should be mapped into the first target grid.
		        // This is read once, without a wait, because the view has already been confirmed
		        // loaded.
		        FrameworkUnitTestAssertion.Assert(scenarioOneDataGrid.AdvancedGridView.GetDataRowsCount() == 1,
			        $"Fail: Unable to map values selected row of advanced data grid with single select mode to the next form, Row count does not match Expected: '1' and Getting: '{scenarioOneDataGrid.AdvancedGridView.GetDataRowsCount()}'");

		        // The second target grid must hold the mapped Kawasaki row as its first Bike Name
		        // value.
		        scenarioTwoDataGrid.AdvancedGridView.AssertColumnValues("Bike Name", 0, new[] {"Kawasaki"}, "Fail : Unable to map values selected row of advanced data grid to the next form", 4, true);

				// Row ID "0" is the first row, so this grid is expected to select it by itself.
				FrameworkUnitTestAssertion.Assert(scenarioTwoDataGrid.AdvancedGridView.HasRowSelected("0"), "Fail : 'Auto Select FirstRow' property as True is not working, First row is not displayed as selected");

				// The same row ID must not be selected in the first target grid, which proves
				// auto-select is off there rather than applied to every grid.
				FrameworkUnitTestAssertion.Assert(!scenarioOneDataGrid.AdvancedGridView.HasRowSelected("0"), "Fail : 'Auto Select FirstRow' property as False is not working, First row is displayed as selected");
			});
        }

        /// <summary>
        /// Verify that advanced data grid as single select mode gets rows added via data flow properly at form startup and during event and gives correct value on other controls
        /// </summary>
        [Test]
        public void SingleSelectModeDataFlowTest()
        {
	        // Five grids on the first form are each fed by a different data flow trigger: run at
	        // startup, auto run, selection change, value change and an event button.
	        WebTestRunner.RunTest(driver =>
	        {
		        var page = new RunFlowPage(driver, "29b4ed67-aab8-11e8-9c3b-902b34b3f4ae", this.UserId, this.Password);
		        var runFlowButton = page.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");
		        var eventButton = page.GetComponentByID<SilverEventButton>("852d1d77-4f2d-47c1-8cb4-fe1b5d46201a");
		        // All five grid models are put into single-select mode before any selection is
		        // made on them.
		        var scenarioOneDataGrid = page.GetComponentByID<SilverAdvancedDataGrid>("e04fbc12-391a-4e8a-954f-96ed36b7e55d").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
		        var scenarioTwoDataGrid = page.GetComponentByID<SilverAdvancedDataGrid>("b4bfd12c-323b-406a-8f85-83ac9fce0693").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
		        var scenarioThreeDataGrid = page.GetComponentByID<SilverAdvancedDataGrid>("57be5923-32d8-4e67-8f21-99a3296588f2").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
		        var scenarioFourDataGrid = page.GetComponentByID<SilverAdvancedDataGrid>("5fea0701-1fd0-4dc9-b068-3ebff226e400").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
		        var scenarioFiveDataGrid = page.GetComponentByID<SilverAdvancedDataGrid>("8abaf3b3-81ec-4d88-99ff-ad7dccffca92").SetDataGridMode(AdvancedDataGridMode.SingleSelect);

		        // Each grid gets the fixture's culture before its Bike Name values are asserted.
		        scenarioOneDataGrid.Culture = this.Culture;
		        scenarioTwoDataGrid.Culture = this.Culture;
		        scenarioThreeDataGrid.Culture = this.Culture;
		        scenarioFourDataGrid.Culture = this.Culture;
		        scenarioFiveDataGrid.Culture = this.Culture;

				FrameworkUnitTestAssertion.Assert(scenarioOneDataGrid.AdvancedGridView.IsViewLoaded(),
			        "Advanced Data Grid as single select mode which gets value via data flow at startup does not loaded with grid view");

		        FrameworkUnitTestAssertion.Assert(scenarioTwoDataGrid.AdvancedGridView.IsViewLoaded(),
			        "Advanced Data Grid as single select mode does not loaded with grid view");

		        FrameworkUnitTestAssertion.Assert(scenarioThreeDataGrid.AdvancedGridView.IsViewLoaded(),
			        "Advanced Data Grid as Single Select mode does not loaded with grid view");

		        FrameworkUnitTestAssertion.Assert(scenarioFourDataGrid.AdvancedGridView.IsViewLoaded(),
			        "Advanced Data Grid as single select mode does not loaded with grid view");

		        FrameworkUnitTestAssertion.Assert(scenarioFiveDataGrid.AdvancedGridView.IsViewLoaded(),
			        "Advanced Data Grid as single select mode does not loaded with grid view");

		        // The startup grid is counted immediately, with no wait, since its rows are
		        // expected to be present once the view has loaded.
		        FrameworkUnitTestAssertion.Assert(scenarioOneDataGrid.AdvancedGridView.GetDataRowsCount() == 4,
			        $"Fail: 'Run At Startup' data flow not working. Data row count does not match Expected: '4' and Getting: '{scenarioOneDataGrid.AdvancedGridView.GetDataRowsCount()}'");

		        // The auto-run grid may fill after the view loads, so it gets a longer wait of up
		        // to eight seconds to reach four rows.
		        FrameworkUnitTestAssertion.Assert(scenarioTwoDataGrid.AdvancedGridView.MatchDataRowsCountWithWait(4, TimeSpan.FromSeconds(8)),
			        $"Fail: 'Auto Run' data flow not working. Data row count does not match Expected: '4' and Getting: '{scenarioTwoDataGrid.AdvancedGridView.GetDataRowsCount()}'");

		        // Clicking Honda's cell text should select row ID "1", its position in the seed
		        // order. The wait allows for the click to be processed.
		        scenarioOneDataGrid.AdvancedGridView.SelectRowByText("Honda");
				FrameworkUnitTestAssertion.Assert(scenarioOneDataGrid.AdvancedGridView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(4)),
					"Fail : Unable to select row by clicking on the text on the cell");

		        // Changing the selection in the first grid should push exactly one row, the
		        // selected Honda row, into the third grid.
		        FrameworkUnitTestAssertion.Assert(scenarioThreeDataGrid.AdvancedGridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(4)),
			        $"Fail: Data flow not working for 'Selection Change' trigger. Data row count does not match Expected: '1' and Getting: '{scenarioThreeDataGrid.AdvancedGridView.GetDataRowsCount()}'");

		        scenarioThreeDataGrid.AdvancedGridView.AssertColumnValues("Bike Name", 0, new[] {"Honda"}, "Fail : Data flow trigger by data grid selection event does not send the correct value", 4, true);

		        // Selecting Ducati, row ID "0", in the auto-run grid drives the value-change flow
		        // checked next.
		        scenarioTwoDataGrid.AdvancedGridView.SelectRowByText("Ducati");
		        FrameworkUnitTestAssertion.Assert(scenarioTwoDataGrid.AdvancedGridView.HasRowSelectedWithWait("0", TimeSpan.FromSeconds(4)),
			        "Fail : Unable to select row by clicking on the text on the cell");

		        // The fourth grid should hold one row after the value-change trigger fires.
		        FrameworkUnitTestAssertion.Assert(scenarioFourDataGrid.AdvancedGridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(5)),
			        $"Fail: 'Data flow not working for 'RunRuleOnValueChange' trigger. Data row count does not match Expected: '1' and Getting: '{scenarioFourDataGrid.AdvancedGridView.GetDataRowsCount()}'");

		        // The fourth grid's single row must be Ducati, the row just selected in the
		        // auto-run grid.
		        scenarioFourDataGrid.AdvancedGridView.AssertColumnValues("Bike Name", 0, new[] {"Ducati"}, "Fail : Data flow triggered by RunRuleOnValueChange event does not send the correct value", 4, true);

		        // The event button fires a flow that fills the fifth grid. Nothing is selected
		        // between the click and the checks that follow.
		        eventButton.Click();
		        FrameworkUnitTestAssertion.Assert(scenarioFiveDataGrid.AdvancedGridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(5)),
			        $"Fail: Data flow does not get trigger when clicked on Event button. Data row count on advanced data grid does not match Expected: '1' and Getting: '{scenarioFiveDataGrid.AdvancedGridView.GetDataRowsCount()}'");

		        // The expected value is Honda, which is the same as the row still selected in the
		        // first grid at this point.
		        scenarioFiveDataGrid.AdvancedGridView.AssertColumnValues("Bike Name", 0, new[] {"Honda"}, "Fail : Data flow triggered by Event button does not send the correct value on the advanced data grid", 4, true);

		        // Submitting moves to the second form. The wait must finish before its components
		        // are looked up.
		        runFlowButton.Click();
		        page.WaitForFormSubmit();

		        var nextFormButton = page.GetComponentByID<SilverButton>("342f46b3-9c61-4cfb-b98a-7a21e2322dfb");
		        // These three grids are checked against two radio button lists and a checkbox
		        // list, which are driven below.
		        var scenarioOneAdvancedDataGrid = page.GetComponentByID<SilverAdvancedDataGrid>("82135469-9ca7-4891-af96-2c680d6e4b0b").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
		        var scenarioTwoAdvancedDataGrid = page.GetComponentByID<SilverAdvancedDataGrid>("77546acf-3ebe-4fd7-865b-e64c5d4528c0").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
		        var scenarioThreeAdvancedDataGrid = page.GetComponentByID<SilverAdvancedDataGrid>("c8511428-8300-4e32-aaf7-a58a35a3beca").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
		        // The radio and checkbox lists are looked up by ID like the grids, but they are
		        // not given a culture.
		        var scenarioFourRadioButtonList = page.GetComponentByID<SilverRadioButtonList>("6173b8b1-083f-4f30-95b4-ec07c1d5e078");
		        var scenarioFiveCheckBox = page.GetComponentByID<SilverCheckBoxList>("2b4e3c88-0640-4fbe-be2a-d4ba62b7b159");
		        var scenarioSixRadioButtonList = page.GetComponentByID<SilverRadioButtonList>("7b1a5dcb-37cf-4789-9619-766b9abe3a5d");

		        scenarioOneAdvancedDataGrid.Culture = this.Culture;
		        scenarioTwoAdvancedDataGrid.Culture = this.Culture;
		        scenarioThreeAdvancedDataGrid.Culture = this.Culture;

		        FrameworkUnitTestAssertion.Assert(scenarioOneAdvancedDataGrid.AdvancedGridView.IsViewLoaded(),
			        "Advanced Data Grid as SingleSelect mode which sends value via data flow to radio list does not loaded with grid view");

		        FrameworkUnitTestAssertion.Assert(scenarioTwoAdvancedDataGrid.AdvancedGridView.IsViewLoaded(),
			        "Advanced Data Grid as SingleSelect mode which gets selected checkboxlist value via data flow does not loaded with grid view");

		        FrameworkUnitTestAssertion.Assert(scenarioThreeAdvancedDataGrid.AdvancedGridView.IsViewLoaded(),
			        "Advanced Data Grid as SingleSelect mode which shows row as selected via data flow as per the selected radio button does not loaded with grid view");

		        // The third grid must show all four seed rows before the radio selections are
		        // checked. Otherwise the row IDs "2" and "0" would not point to Yamaha and Ducati.
		        FrameworkUnitTestAssertion.Assert(scenarioThreeAdvancedDataGrid.AdvancedGridView.MatchDataRowsCountWithWait(4, TimeSpan.FromSeconds(5)),
			        $"Fail: Data row count does not match, Expected: '4' and Getting: '{scenarioThreeAdvancedDataGrid.AdvancedGridView.GetDataRowsCount()}'");

		        scenarioThreeAdvancedDataGrid.AdvancedGridView.AssertColumnValues("Bike Name", 0, new[] {"Ducati", "Honda", "Yamaha", "Kawasaki"}, "Fail : 'Bike Name' column data values not matching with expected values", 4, true);

		        // Choosing Yamaha in the radio list should select row ID "2" in the grid through a
		        // data flow.
		        scenarioSixRadioButtonList.SelectedItem = "Yamaha";
		        FrameworkUnitTestAssertion.Assert(scenarioThreeAdvancedDataGrid.AdvancedGridView.HasRowSelectedWithWait("2", TimeSpan.FromSeconds(4)),
					"Fail : Data grid third row does not get selected via data flow");

		        // Switching the choice to Ducati should move the selection to row ID "0", which
		        // checks that the flow follows later changes and not only the first one.
		        scenarioSixRadioButtonList.SelectedItem = "Ducati";
		        FrameworkUnitTestAssertion.Assert(scenarioThreeAdvancedDataGrid.AdvancedGridView.HasRowSelectedWithWait("0", TimeSpan.FromSeconds(4)),
					"Fail : Data grid first row does not get selected via data flow");

		        // Selecting Yamaha in the first grid should replace the radio list's items with
		        // that single value.
		        scenarioOneAdvancedDataGrid.AdvancedGridView.SelectRowByText("Yamaha");
		        var yamahaArray = new[] {"Yamaha"};
		        // The failure message joins the list's current items and the expected items with
		        // commas, so a mismatch shows both sides.
		        FrameworkUnitTestAssertion.Assert(scenarioFourRadioButtonList.HasItems(yamahaArray), "Data flow not working, Selected row on data grid value is not displayed on the radio button list, actual:" + string.Join(",", scenarioFourRadioButtonList.Items) + ", expected:'" + string.Join(",", yamahaArray) + "'");

		        // Checking two boxes should filter the second grid down to the matching two rows.
		        scenarioFiveCheckBox.Selected = new[] {"Honda", "Yamaha"};
		        FrameworkUnitTestAssertion.Assert(scenarioTwoAdvancedDataGrid.AdvancedGridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(8)),
			        $"Fail: Data flow not working between checkbox list and advanced data grid. Data row count does not match Expected: '2' and Getting: '{scenarioTwoAdvancedDataGrid.AdvancedGridView.GetDataRowsCount()}'");

				// The filtered rows are expected in seed order, Honda then Yamaha, the same order
				// as the checked values.
				scenarioTwoAdvancedDataGrid.AdvancedGridView.AssertColumnValues("Bike Name", 0, new[] {"Honda", "Yamaha"}, "Fail : Data flow trigger by checkbox list selection event does not send the correct value to data grid", 4, true);
			});
        }

        /// <summary> 
        /// Verify that different advanced data grid mode values gets mapped/received properly from source advanced data grid as single select modes
        /// </summary>
        [Test]
        public void MapValuesFromAllModesToSingleSelectMode()
        {
	        // One source grid in each mode (multiple select, inline edit, single select and output
	        // all) is mapped through the flow into a single-select grid on the next form.
	        WebTestRunner.RunTest(driver =>
	        {
		        var page = new RunFlowPage(driver, "fccd74e3-ac36-11e8-9c3b-902b34b3f4ae", this.UserId, this.Password);
		        var runFlowButton = page.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");
		        // The mode given to each source grid's page model has to match that grid's
		        // configured mode, because it determines how the model treats selection.
		        var multipleSelectDataGrid = page.GetComponentByID<SilverAdvancedDataGrid>("7245f91d-ab12-4e9c-83dc-ff2f43468052").SetDataGridMode(AdvancedDataGridMode.MultipleSelect);
		        var inlineEditDataGrid = page.GetComponentByID<SilverAdvancedDataGrid>("c430c315-77d1-4631-afbf-8cc1dc2166ff").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
		        var singleSelectDataGrid = page.GetComponentByID<SilverAdvancedDataGrid>("9600624b-52c2-498f-9687-406dd8d1e8ba").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
		        var outputAllDataGrid = page.GetComponentByID<SilverAdvancedDataGrid>("8f7952aa-c8f8-433a-997a-eba165a47a5a").SetDataGridMode(AdvancedDataGridMode.OutputAll);

				// Each source grid model gets the fixture's culture before it is used.
				multipleSelectDataGrid.Culture = this.Culture;
		        inlineEditDataGrid.Culture = this.Culture;
				singleSelectDataGrid.Culture = this.Culture;
		        outputAllDataGrid.Culture = this.Culture;

		        FrameworkUnitTestAssertion.Assert(multipleSelectDataGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as multiselect mode does not loaded with grid view");

		        FrameworkUnitTestAssertion.Assert(inlineEditDataGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as InlineEdit mode does not loaded with grid view");

		        FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as Single Select mode does not loaded with grid view");

		        FrameworkUnitTestAssertion.Assert(outputAllDataGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as OutputAll mode does not loaded with grid view");

		        // All rows are selected in the multiple-select grid and only Ducati in the
		        // single-select grid. The inline edit and output-all grids are left untouched.
		        multipleSelectDataGrid.AdvancedGridView.SelectAllRows();
		        singleSelectDataGrid.AdvancedGridView.SelectRowByText("Ducati");
		        runFlowButton.Click();
		        // The submit must finish before the second form's result label and target grids
		        // are looked up.
		        page.WaitForFormSubmit();

		        var resultLabel = page.GetComponentByID<SilverLabel>("07a22f31-b550-4b67-869c-a3518048267b");
		        // Every target grid is modelled as single-select whatever its source's mode was.
		        var valueFromMultiSelectDataGrid = page.GetComponentByID<SilverAdvancedDataGrid>("244b1b4d-040f-4ea5-9322-16d9ad90013c").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
		        var valueFromInlineEditDataGrid = page.GetComponentByID<SilverAdvancedDataGrid>("ace8821b-84e0-4904-80a6-868c627c9c9f").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
		        var valueFromSingleSelectDataGrid = page.GetComponentByID<SilverAdvancedDataGrid>("e11bb2c0-8805-49bd-8598-1221485af9ac").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
		        var valueFromOutputAllDataGrid = page.GetComponentByID<SilverAdvancedDataGrid>("64962175-1b1b-430f-ada3-3c42305b4e86").SetDataGridMode(AdvancedDataGridMode.SingleSelect);

				valueFromMultiSelectDataGrid.Culture = this.Culture;
		        valueFromInlineEditDataGrid.Culture = this.Culture;
		        valueFromSingleSelectDataGrid.Culture = this.Culture;
		        valueFromOutputAllDataGrid.Culture = this.Culture;

		        FrameworkUnitTestAssertion.Assert(valueFromMultiSelectDataGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode mapped with multiSelect mode does not loaded with grid view");

		        FrameworkUnitTestAssertion.Assert(valueFromInlineEditDataGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode mapped with InlineEdit mode does not loaded with grid view");

		        FrameworkUnitTestAssertion.Assert(valueFromSingleSelectDataGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode mapped with Single Select mode does not loaded with grid view");

		        FrameworkUnitTestAssertion.Assert(valueFromOutputAllDataGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as SingleSelect mode mapped with OutputAll mode does not loaded with grid view");

		        var expectedBikeNames = new[] {"Ducati", "Honda", "Yamaha", "Kawasaki"};
		        // All four seed rows are expected from the multiple-select source, because every
		        // row was selected.
		        valueFromMultiSelectDataGrid.AdvancedGridView.AssertColumnValues("Bike Name", 0, expectedBikeNames, "Fail : 'Bike Name' column data values not matching with expected values, Unable to mapped values from Multi Select mode to Single Select mode", 4, true);

				valueFromOutputAllDataGrid.AdvancedGridView.AssertColumnValues("Bike Name", 0, expectedBikeNames, "Fail : 'Bike Name' column data values not matching with expected values, Unable to mapped values from Output All mode to Single Select mode", 4, true);

				valueFromInlineEditDataGrid.AdvancedGridView.AssertColumnValues("Bike Name", 0, expectedBikeNames, "Fail : 'Bike Name' column data values not matching with expected values, Unable to mapped values from InlineEdit mode to Single Select mode", 4, true);

				// Only Ducati is expected here, the one row selected in the single-select source.
				// The other three targets expect the full set of four rows, in contrast.
				valueFromSingleSelectDataGrid.AdvancedGridView.AssertColumnValues("Bike Name", 0, new[]{ "Ducati"}, "Fail : 'Bike Name' column data values not matching with expected values, Unable to mapped values from Single Select mode to Single Select mode", 4, true);
			});
        }
    }
}
