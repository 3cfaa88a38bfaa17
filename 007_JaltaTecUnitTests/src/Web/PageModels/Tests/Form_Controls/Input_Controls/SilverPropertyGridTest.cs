/*
 * Drives a web flow page in a browser through the test runner and checks that a property grid
 * switches between its existing-connection and new-connection editors. The test finds a radio list
 * by data path and other editors by label, then asserts their default values. Each time it toggles
 * the radio option, it waits for the spinner and fetches the grid again before the next lookup. At
 * the end it clicks a button, waits for the form to submit and reads editors from a second grid.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    [TestFixture]
    public class SilverPropertyGridTest : BaseUnitTest
    {
        [Test]
        public void BasicTest()
        {
            // The lambda receives the browser driver, and every page and component lookup below
            // goes through it.
            WebTestRunner.RunTest(driver =>
            {
                var page = new RunFlowPage(driver, "edd3e244-0d22-47db-ad74-1da715f9f825");

                // The grid is found by its component ID. The same ID is used again after each
                // re-render to get a fresh reference.
                var propertyGrid = page.GetComponentByID<SilverPropertyGrid>("49252c37-987f-4547-8aa7-e62343cf0a8e");
                // The data path is a JSON-style array of keys, Connection then ConBehavior, so the
                // radio list is located by its place in the bound data rather than by a visible
                // label.
                var modeRadioList = propertyGrid.PropertyGrid.GetEditorByDataPath<RadioListEditor>("[\"Connection\",\"ConBehavior\"]");
                // On first load the grid is expected to be in existing-connection mode.
                FrameworkUnitTestAssertion.Assert(modeRadioList.SelectedOption == "Select an existing connection", "Fail: Selected option value does not matched. Expected is 'Select an existing connection' and actual is '" + modeRadioList.SelectedOption + "'.");
                var connectionEditor = propertyGrid.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Existing Connection");
                FrameworkUnitTestAssertion.Assert(connectionEditor.GetCurrentValue() == "LOCAL CONNECTION", "Fail: Combo editor selected value does not matched. Expected is 'LOCAL CONNECTION' and actual is '" + connectionEditor.GetCurrentValue() + "'");
                // Choosing the other option makes the grid re-render, so the spinner wait has to
                // finish before the grid is read again.
                modeRadioList.SelectOption("Create a new connection");
                page.WaitUntilSpinnerGone();

                // The grid and radio list are looked up again after the wait instead of reusing
                // the earlier objects, so the checks below read the re-rendered grid.
                propertyGrid = page.GetComponentByID<SilverPropertyGrid>("49252c37-987f-4547-8aa7-e62343cf0a8e");
                modeRadioList = propertyGrid.PropertyGrid.GetEditorByDataPath<RadioListEditor>("[\"Connection\",\"ConBehavior\"]");
                FrameworkUnitTestAssertion.Assert(modeRadioList.SelectedOption == "Create a new connection", "Fail: Selected option value does not matched. Expected is 'Create a new connection' and actual is '" + modeRadioList.SelectedOption + "'.");
                // In new-connection mode the Database Type combo is expected to start at MSSQL.
                var databaseTypeEditor = propertyGrid.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Database Type");
                FrameworkUnitTestAssertion.Assert(databaseTypeEditor.GetCurrentValue() == "MSSQL", "Fail: Combo editor selected value does not matched. Expected is 'MSSQL' and actual is '" + databaseTypeEditor.GetCurrentValue() + "'");
                var useAgentEditor = propertyGrid.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Use Agent");
                var useCustomConnectionStringEditor = propertyGrid.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Custom Connection String");
                var useWindowsAuthEditor = propertyGrid.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Windows Authentication");
                var connectionNameEditor = propertyGrid.PropertyGrid.GetEditorByDataLabel<StringEditor>("Connection Name");
                var serverNameEditor = propertyGrid.PropertyGrid.GetEditorByDataLabel<StringEditor>("Server Name");
                var DatabaseNameEditor = propertyGrid.PropertyGrid.GetEditorByDataLabel<StringEditor>("Database Name");

                // Switching back waits for the spinner, and the combo is then found through a
                // grid reference fetched again after the re-render. The check passes only if
                // that grid shows the existing-connection combo again with its default value.
                modeRadioList.SelectOption("Select an existing connection");
                page.WaitUntilSpinnerGone();
                propertyGrid = page.GetComponentByID<SilverPropertyGrid>("49252c37-987f-4547-8aa7-e62343cf0a8e");
                connectionEditor = propertyGrid.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Existing Connection");
                FrameworkUnitTestAssertion.Assert(connectionEditor.GetCurrentValue() == "LOCAL CONNECTION", "Fail: Combo editor selected value does not matched. Expected is 'LOCAL CONNECTION' and actual is '" + connectionEditor.GetCurrentValue() + "'");

                var okButton = page.GetComponentByID<SilverButton>("62f92354-56e1-4a4b-a5fc-23baa75cac2f");
                // The click submits the form, and the wait that follows keeps the result grid from
                // being read before the submit completes.
                okButton.Click();
                page.WaitForFormSubmit();

                // The result grid is a separate component with its own ID, not the grid that was
                // edited above.
                var result = page.GetComponentByID<SilverPropertyGrid>("11ef0636-c0c3-4940-8631-c3343f69324c");
                var nameEditor = result.PropertyGrid.GetEditorByDataLabel<StringEditor>("Name");
                var returnDataEditor = result.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Return Data");
            }, null, false);
        }
    }
}
