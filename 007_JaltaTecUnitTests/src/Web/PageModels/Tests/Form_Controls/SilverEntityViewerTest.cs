using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls
{
    [FrameworkUnitTestCategory("Form Controls")]
    [TestFixture]
    public class SilverEntityViewerTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once before the tests in this fixture, so they need Selenium set up before any
            // browser is started.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        #region Tests

        /// <summary>
        /// Launches Test page which has silventity viewer with properties set, and reads UI to verify correctly.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // Each test body gets its own driver from the runner, so no page state carries over
            // between tests.
            WebTestRunner.RunTest((driver) =>
            {
                // Each test opens its own flow page by id; the component ids below must belong to
                // that page.
                RunFlowPage page = new RunFlowPage(driver, "d8b8a56b-de90-11e9-97ca-902b34399dbf");

                SilverEntityViewer entityViewerControl = page.GetComponentByID<SilverEntityViewer>("da2bc927-3b4d-4a75-b10a-360701510fe3");
                SilverEntityViewer entityViewerWithEntityId = page.GetComponentByID<SilverEntityViewer>("f2229ccf-1e3b-4ee5-9d4c-73818ea77b7d");
                SilverEntityViewer entityViewerWitStaticEntityType = page.GetComponentByID<SilverEntityViewer>("61c1fd17-6ae0-4ea7-beee-7023c14948a7");
                SilverEntityViewer entityViewerWitStaticEntityTypeAndEntity = page.GetComponentByID<SilverEntityViewer>("65176071-3920-4b81-bc78-02a09f053465");

                FrameworkUnitTestAssertion.Assert(entityViewerControl.HelpMessage == WebTestConstants.HelpMessage, $"Fail: Expected help message is not displayed on entity viewer control. Expected '{ WebTestConstants.HelpMessage}' and actual is '{entityViewerControl.HelpMessage}'");
                // The expected height and width of 60 and 400 must match the size set on the
                // control in the test page's design.
                FrameworkUnitTestAssertion.Assert(entityViewerControl.Size.Height == 60, $"Fail: Entity viewer control is not loaded in given height. Given height '60', loaded in height '{entityViewerControl.Size.Height}'");
                FrameworkUnitTestAssertion.Assert(entityViewerControl.Size.Width == 400, $"Fail: Entity viewer control is not loaded in given width. Given width '400', loaded in width '{entityViewerControl.Size.Width}'");

                //Check if description is fetched from entity if same is configured
                FrameworkUnitTestAssertion.Assert(entityViewerWithEntityId.HasDescription("Name: TwoSameFormOnPage"), "Fail: Expected Text is not present under loaded entity description on silverEntityViewer when passed static entity type end entity id from data name, expected text as 'Name: TwoSameFormOnPage'");

                //Check if custom actions are exhibited along with delete action for entity
                FrameworkUnitTestAssertion.Assert(entityViewerWithEntityId.EntityAction.HasActionPresent("Delete Page Data"), "Fail: 'Delete Page Data' is not present for entity displayed on entity viewer when passed static entity type end entity id from data name.");
                //Click on custom action and close the confirmation dialog
                entityViewerWithEntityId.EntityAction.ClickOnAction("Delete Page Data");
                // Constructing the dialog is what checks that the "Confirm Delete" dialog opened
                // after the action click; it must be closed before the next viewer is used, or it
                // stays over the form.
                PropertyGridDialog dialog = new PropertyGridDialog(page, "Confirm Delete", true, true);
                dialog.Close();

                //Check if data and actions are displayed for user defined entity type
                FrameworkUnitTestAssertion.Assert(entityViewerWitStaticEntityType.HasDescription("Name: Ducati"), "Fail: Expected Text is not present under loaded entity description on silverEntityViewer of user defined type entity, expected text as 'Name: Ducati'");
                FrameworkUnitTestAssertion.Assert(entityViewerWitStaticEntityType.EntityAction.HasActionPresent("Delete"), $"Fail: 'Delete' is not present for entity displayed on entity viewer of user defined type entity.");
                //Check if clicking on action, flow will stop on input, (becasue no destination is configured on delete action)
                entityViewerWitStaticEntityType.EntityAction.ClickOnAction("Delete");
                // The "Delete" action has no destination, so the flow stops on input and shows
                // this dialog; it is closed so the last viewer's checks run against the form
                // again.
                dialog = new PropertyGridDialog(page, "Delete", true, true);
                dialog.Close();

                //Check summary and actions are present for entityviewer control when passed static entityid in configuration
                FrameworkUnitTestAssertion.Assert(entityViewerWitStaticEntityTypeAndEntity.HasDescription("Name: Yamaha"), "Fail: Expected text is not present in loaded entity description in entity viewer when passed static entity Id to Entity Viewer, expected text: Name: Yamaha");
                FrameworkUnitTestAssertion.Assert(entityViewerWitStaticEntityTypeAndEntity.EntityAction.HasActionPresent("Delete"), $"Fail: 'Delete' action is not present for entity displayed on entity viewer when passed static entity type end static entity Id.");

            });
        }

        /// <summary>
        /// Check IsVisbile and isEnable rule for entityViewer control.
        /// Check first set of controls on this page loads correctly when textBox6 is provided with correct data
        /// and second set of controls loads correctly when corresponding checkboxes are clicked, and contnames after them
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "85edb421-de90-11e9-97ca-902b34399dbf");

                SilverTextBox visibleTextBox = page.GetComponentByID<SilverTextBox>("6f09b857-c24b-46c0-828c-7616b13b3864");
                SilverTextBox disableTextBox = page.GetComponentByID<SilverTextBox>("e83a5daa-e7cb-4de8-8f23-ae11e6d06c61");
                SilverEntityViewer visibilityControl = page.GetComponentByID<SilverEntityViewer>("24855c50-bda6-4a48-b5ba-6b5532cb3e68");
                SilverButton testBtn = page.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

                /*Check if VisibleIf and EnableIf false initiallay apply correctly*/
                FrameworkUnitTestAssertion.Assert(!visibilityControl.IsVisible(), "Fail: entityViewer control is still visible when InitiallyVisible is set to false.");
                // Both initial rules are checked before any text entry, since typing into either
                // text box changes the viewer's state.
                FrameworkUnitTestAssertion.Assert(visibilityControl.IsDisabled(), "Fail: entityViewer control is still enable when InitiallyEnable is set to false.");

                // This text box drives only visibility, so the viewer must become visible but stay
                // disabled until the other text box is filled.
                visibleTextBox.Text = "visible";
                FrameworkUnitTestAssertion.Assert(visibilityControl.IsVisibleWithWait(), "Fail: entityViewer control is not visible, even after entering 'visible' text into visibleTextBox. ");
                FrameworkUnitTestAssertion.Assert(visibilityControl.IsDisabled(), "Fail: entityViewer control get enabled after making entityViewer visible.");

                /*Check if silver entityviewer control is enable if we enter enable in textbox*/
                disableTextBox.Text = "enable";
                // The waiting check is used because the enable rule applies after the text
                // changes, not at once.
                FrameworkUnitTestAssertion.Assert(visibilityControl.IsEnabledWithWait(), "Fail: entityViewer control is not enable, even after entering 'enable' text into disableTextBox. ");

                /* Navigate to next page to verify if visibility rule is checked after hidden and enable controls are loaded again after submit action*/
                testBtn.Click();
                // The next form's controls are only looked up after the submit completes; looking
                // them up earlier would find the controls of the form being left.
                page.WaitForFormSubmit();

                // These controls sit on the form reached after submitting; they are expected
                // hidden and disabled again because their initial rules apply on every load.
                SilverEntityViewer enableControlAfterSubmit = page.GetComponentByID<SilverEntityViewer>("4be87eda-d0de-4fd2-b1df-627bb0cb1815");
                SilverEntityViewer visibilityControlAfterSubmit = page.GetComponentByID<SilverEntityViewer>("b5543820-2405-4cc2-bf1d-9f06952c2bc8");
                SilverPreviousButton previousBtn = page.GetComponentByID<SilverPreviousButton>("0556fbcf-b592-4630-9c0f-c41a45f03643");
                FrameworkUnitTestAssertion.Assert(!visibilityControlAfterSubmit.IsVisible(), "Fail: HiddenentityViewer control is still visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(enableControlAfterSubmit.IsDisabled(), "Fail: DisableentityViewer control is still enabled when InitiallyEnable is set to false.");

                //Get back to the original form
                previousBtn.Click();
                // After going back, every control is fetched again, including the button, because
                // the references from before navigation point at the earlier page load.
                page.WaitForFormSubmit();

                SilverCheckBox visibleCheckBox = page.GetComponentByID<SilverCheckBox>("899aafb6-276e-455f-be4e-efbe8159ecba");
                SilverCheckBox enableCheckBox = page.GetComponentByID<SilverCheckBox>("ac320566-42fd-4bf0-ae5a-b7baa2320fc0");
                SilverButton testbtn = page.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

                FrameworkUnitTestAssertion.Assert(visibleCheckBox.IsLoaded, "Fail: visibleSilverCheckBox control is not loaded on form.");
                FrameworkUnitTestAssertion.Assert(enableCheckBox.IsLoaded, "Fail: EnableSilverCheckBox control is not loaded on form.");

                // Both checkboxes drive the visibility and enable rules of the viewers on the next
                // form, so they must be set before the submit below.
                visibleCheckBox.Value = true;
                enableCheckBox.Value = true;
                testbtn.Click();
                page.WaitForFormSubmit();

                // The same ids are fetched again after the second submit; the earlier references
                // belong to the previous load of this form.
                SilverEntityViewer enableControlAfterSubmit1 = page.GetComponentByID<SilverEntityViewer>("4be87eda-d0de-4fd2-b1df-627bb0cb1815");
                SilverEntityViewer visibilityControlAfterSubmit1 = page.GetComponentByID<SilverEntityViewer>("b5543820-2405-4cc2-bf1d-9f06952c2bc8");


                // The waiting checks are used here because the rules may apply after the form
                // finishes loading.
                FrameworkUnitTestAssertion.Assert(visibilityControlAfterSubmit1.IsVisibleWithWait(), "Fail: HiddenentityViewer control is not visible, even when we pass value to visibleSilverCheckBox on first form as true.");
                FrameworkUnitTestAssertion.Assert(enableControlAfterSubmit1.IsEnabledWithWait(), "Fail: DisableentityViewer control is not enabled, even when we pass value to EnableSilverCheckBox on first form as true.");
            });
        }

        /// <summary>
        /// Verify silver entity viewer control's data flow configured as 
        /// entity viewer id from ->text box text, 
        /// entity type from  -> Data name
        /// is qualifying as entityViewer control and displaying summary and actions correctly.
        /// Correcting displaying of Data is dependent upon EntityClass DataFlow test so keeping one set of control for sake of implementing Data name configuration,
        /// also checks that clicking the Delete action stops the flow on input.
        /// </summary>
        [Test]
        public void DataFlowTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "bae17ee2-d079-11e9-97c0-902b34399dbf");
                // The page is only read after the spinner is gone, so the component lookups and
                // text entry below don't run against a form that is still loading.
                page.WaitUntilSpinnerGone();

                
                SilverTextBox proxyDataTextBox = page.GetComponentByID<SilverTextBox>("ca7bbd78-df33-4d43-b915-ebfdc1f955f2");
                SilverEntityViewer dataFlowEntityViewer = page.GetComponentByID<SilverEntityViewer>("7831ce18-0c27-4aa0-8386-f24a24b69e12");
                SilverButton buildExpressionConfigButton = page.GetComponentByID<SilverButton>("01fb28d6-b362-471c-8eb7-c98481482305");

                // Typing an entity id into this text box is what feeds the viewer its entity id;
                // the assertions after it expect the summary of the entity with that id.
                proxyDataTextBox.Text = "79c7b5a1-a738-11e7-9c02-902b34b41aa4";

                FrameworkUnitTestAssertion.Assert(dataFlowEntityViewer.HasDescription("Name: Ducati"), "Fail: Expected Text is not present under loaded entity description on silverEntityViewer of user defined type entity, expected text as 'Name: Ducati'");
                FrameworkUnitTestAssertion.Assert(dataFlowEntityViewer.EntityAction.HasActionPresent("Delete"), $"Fail: 'Delete' is not present for entity displayed on entity viewer of user defined type entity.");

                // A second id replaces the first in the same viewer, so the viewer must reload
                // from changed text and not only on the first value.
                proxyDataTextBox.Text = "c59e49ef-a737-11e7-9c02-902b34b41aa4";

                FrameworkUnitTestAssertion.Assert(dataFlowEntityViewer.HasDescription("Name: Honda"), "Fail: Expected Text is not present under loaded entity description on silverEntityViewer of user defined type entity, expected text as 'Name: Honda'");
                FrameworkUnitTestAssertion.Assert(dataFlowEntityViewer.EntityAction.HasActionPresent("Delete"), $"Fail: 'Delete' is not present for entity displayed on entity viewer of user defined type entity.");
                //Check if clicking on action, flow will stop on input, (becasue no destination is configured on delete action)
                dataFlowEntityViewer.EntityAction.ClickOnAction("Delete");
                //Check that the delete dialog is shown
                PropertyGridDialog dialog = new PropertyGridDialog(page, "Delete", true, true);

                dataFlowEntityViewer.Close();
            });
        }

        #endregion
    }
}
