/*
 * Drives a browser through several flow runs and checks how a data repeater control behaves: its
 * selection indicator, its keyboard tab order as item holders are added and removed, how it binds
 * a data structure, and how data flows, visibility rules and validation rules act on the controls
 * inside it. Each test starts a flow by id inside WebTestRunner.RunTest, builds a 60 second
 * WebDriverWait, and first asserts that the form or the repeater is present. It then acts and
 * asserts through WebElementHelper and this class's CheckFocusAfterTab,
 * FindValueOnControlPresentOnDataRepeater and CheckValueOnTheControl helpers. Each test begins a
 * new flow run, but the steps within a test depend on their order, because every step starts from
 * the page and focus state that the previous step left. The selectors use jQuery pseudo-classes
 * such as :visible, :eq and :first, which the browser's own CSS engine does not accept.
 */
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.UserControls
{
    [FrameworkUnitTestCategory( "Form Controls", "Form User Controls" )]
    [TestFixture]
    public partial class DataRepeaterWebTest : BaseUnitTest
    {
        /// <summary>
        /// Checks that a repeater whose selection type is None keeps its line indicator collapsed.
        /// To get there it passes through a first form, clicks that form's button to reach a second
        /// form, finds the repeater and reads the computed width of the first indicator.
        /// </summary>
        [Test]
        public void DataRepeaterNoneSelectionTypeTest()
        {
            // Every step below runs inside this delegate against the one driver that RunTest
            // passes in, so no state carries over from other tests.
            WebTestRunner.RunTest( delegate ( RemoteWebDriver driver )
            {
                // Creating the page with the flow id is the step that has to come before any
                // lookup. All later checks query the driver and the wait directly, not this
                // object.
                RunFlowPage page = new RunFlowPage( driver, "fe78cc86-d961-11e6-9bdf-902b34b3f4ae" );
                // Helpers that receive this wait poll for up to 60 seconds before they give up, so
                // a slow page load alone does not fail a check.
                WebDriverWait wait = new WebDriverWait( driver, TimeSpan.FromSeconds( 60 ) );
                // Passes an explicit 60 as the last argument so the first form has the same long
                // allowance as the wait. Later presence checks that omit it rely on the helper's
                // default.
                WebElementHelper.AssertIfElementIsPresent( driver, ".form-surface-view #a11569be-a525-486a-8bea-42750fa01db4:visible", "Form not loaded after performing run flow action", 60 );
                // The button on the first form is what moves the flow to the second form. Without
                // this click, the repeater checked below is never rendered.
                WebElementHelper.FindElementAndClickOnIt( wait, driver, "#9d6b80ea-9d56-40a9-9784-c9df6ccb7a22 button:visible", "Unable to find simple button control on the first form" );
                // Confirms the click reached the second form before any lookup inside it, so a
                // failure here is reported as a navigation problem rather than as a missing
                // repeater.
                WebElementHelper.AssertIfElementIsPresent( driver, ".form-surface-view [data-component-id='62b2a23a-050a-41d7-b5c6-fa181015b5bf']:visible", "Second form not loaded or unable to perform click action button on the first form." );
                // The [id^='datarepeater'] prefix match finds the repeater however its generated
                // id ends. Scoping it under the component id keeps other repeaters on the page
                // from matching.
                WebElementHelper.AssertIfElementIsPresent( driver, "[data-component-id='780439cd-3045-4376-8258-6c6e2280c823'] [id^='datarepeater']:visible", "Unable to find data repeater control on the form which has selection types as None" );
                // :first picks the indicator of the first item only. One collapsed indicator is
                // taken as the proof for the whole repeater.
                IWebElement element = wait.GetElementByCssSelector( "[data-component-id='780439cd-3045-4376-8258-6c6e2280c823'] [id^='datarepeater'] [id^='lineindicator']:first" );
                // GetCssValue returns the browser's computed width as text with units, for example
                // "0px". It is not a number.
                string widthString = element.GetCssValue( "width" );
                // The comparison is an exact string match. A computed width of "0.5px" or "2px"
                // fails, and the actual text is included in the message.
                FrameworkUnitTestAssertion.Assert( widthString == "0px", string.Format( "Fail : Line indicator is visible on data repeater for selection type 'None. Expected width :'0px' but getting:'{0}'", widthString ) );
            } );
        }

        /// <summary>
        /// Walks the keyboard focus chain from the main form's first textbox, through each textbox
        /// of every repeater item holder, to the main form's next textbox. It repeats that walk
        /// after adding a holder with the Add button, after removing one with the Remove button,
        /// after adding one through an event button's data flow, and after removing again. The
        /// holder count is expected to go 1, 2, 1, 2, 1, and no error dialog may appear after the
        /// walks.
        /// </summary>
        [Test]
        public void TabbingTestAfterAddingAndRemovingItemHolder()
        {
            // All phases share one flow run, so each phase starts with the holders that the
            // previous phase left behind.
            WebTestRunner.RunTest( delegate ( RemoteWebDriver driver )
            {
                // This flow's form holds textboxes with tab indexes 1 and 3 on the main form and
                // the repeater between them, as the messages below describe.
                RunFlowPage page = new RunFlowPage( driver, "64ae8b86-66dc-11e7-9bfa-902b34b3f4ae" );
                // The same 60 second wait is reused by every helper call in this test.
                WebDriverWait wait = new WebDriverWait( driver, TimeSpan.FromSeconds( 60 ) );

                //Check is form loaded correctly.
                WebElementHelper.AssertIfElementIsPresent( driver, ".form-surface-view [data-component-id='5797c926-dbd6-48aa-a79d-fde170cac544']:visible", "Form not loaded after performing run flow action", 60 );
                // The repeater must be present before any tab walk, because the first expected
                // focus target lies inside its first item holder.
                WebElementHelper.AssertIfElementIsPresent( driver, "[data-component-id='fab18068-1fda-47cd-958a-11d7eeed181e']:visible", "Unable to find data repeater control on the form" );

                #region First Tab Check
                //Reset focus and check first tab.
                WebElementHelper.FindElementAndClickOnIt( wait, driver, "#c9e5c97f-95d7-493c-a15e-b703def75081 .silvertextbox .valueHolder:visible", "Unable to find first textbox on the main form having tab index 1" );
                // The click alone may leave focus elsewhere, so focus is forced onto the
                // tab-index-1 textbox through jQuery. Every walk needs a known starting point.
                driver.ExecuteScript( "$(\"#c9e5c97f-95d7-493c-a15e-b703def75081 .silvertextbox .valueHolder:visible\").focus()" ); ;
                // The first tab must move from the tab-index-1 textbox into the first textbox of
                // holder 0, the element :eq(0) picks. The next two calls continue from wherever
                // this call leaves focus.
                CheckFocusAfterTab( wait, driver, "[data-component-id='fab18068-1fda-47cd-958a-11d7eeed181e'] .itemHolder:eq(0) .silvertextbox:eq(0) input.valueHolder", "Unable to find first text box on first itemholder on data repeater", "First text box on Data Repeater as Tab Index 2 is expected to get focus when last focus was on the textbox with tab index as 1 present on the main form" );

                //Check second tab.
                CheckFocusAfterTab( wait, driver, "[data-component-id='fab18068-1fda-47cd-958a-11d7eeed181e'] .itemHolder:eq(0) .silvertextbox:eq(1) input.valueHolder", "Unable to find second text box on first itemholder on data repeater", "Second textbox on first item holder of Data Repeater is expected to get focus when last focus was on the first textbox of first item holder" );

                //Check third cycle tab
                CheckFocusAfterTab( wait, driver, "#39edeffb-2e5b-4ac5-b67e-06a68cd2ba75 .silvertextbox .valueHolder:visible", "Unable to find Second text box on the main form having tab index 3", "Second Textbox on main form with tab index 3 is expected get focus after clicking on tab when last focus was on the second/last textbox of item holder on data repeater" );

                //Check error is not thown.
                WebElementHelper.AssertIfElementIsPresent( driver, ".message-dialog:visible", "An error is displayed when tabbing done from data repeater form control to main form control after adding item holder", 2, false );
                #endregion

                #region Remove and Add Item Holder
                //Add New item holder.
                WebElementHelper.FindElementAndClickOnIt( wait, driver, "#702bef54-0598-47aa-ada3-3d00a4234ccb .dataRepeaterAddButton:visible", "Unable to find Data Repeater Add Button on the form" );
                // The repeater starts with one visible holder here, so a working Add button gives
                // exactly 2. A count of 1 or 3 fails.
                WebElementHelper.CheckLengthOfTheElement( wait, "[data-component-id='fab18068-1fda-47cd-958a-11d7eeed181e'] .itemHolder:visible", 2, "New repeater item holder is not added on the data repeater after clicking data repeater add button." );
                #endregion

                #region Second Tab Check
                //Reset focus and check first tab.
                WebElementHelper.FindElementAndClickOnIt( wait, driver, "#c9e5c97f-95d7-493c-a15e-b703def75081 .silvertextbox .valueHolder:visible", "Unable to find first textbox on the main form having tab index 1" );
                // The previous walk ended on the main form's tab-index-3 textbox, so focus is
                // reset to tab index 1 before the walk is repeated over two holders.
                driver.ExecuteScript( "$(\"#c9e5c97f-95d7-493c-a15e-b703def75081 .silvertextbox .valueHolder:visible\").focus()" ); ;
                // Holder 0 is still the first stop after the reset. Adding a holder must not
                // change where the repeater's tab chain begins.
                CheckFocusAfterTab( wait, driver, "[data-component-id='fab18068-1fda-47cd-958a-11d7eeed181e'] .itemHolder:eq(0) .silvertextbox:eq(0) input.valueHolder", "Unable to find first text box on first itemholder on data repeater", "First text box on Data Repeater as Tab Index 2 is expected to get focus when last focus was on the textbox with tab index as 1 present on the main form" );

                //Check second tab for first item holder.
                CheckFocusAfterTab( wait, driver, "[data-component-id='fab18068-1fda-47cd-958a-11d7eeed181e'] .itemHolder:eq(0) .silvertextbox:eq(1) input.valueHolder", "Unable to find second text box on first itemholder on data repeater", "Second textbox on first item holder of Data Repeater is expected to get focus when last focus was on the first textbox of first item holder" );

                //Check second tab for second item holder, which is added by Data Repeater Add button.
                CheckFocusAfterTab( wait, driver, "[data-component-id='fab18068-1fda-47cd-958a-11d7eeed181e'] .itemHolder:eq(1) .silvertextbox:eq(0) input.valueHolder", "Unable to find first text box on second itemholder on data repeater added by Data Repeater Add Button", "Tabbing does not work correctly on new added item holder which was added via Repeater Add button. First textbox on second item holder is expected to get focus when last focus was on second textbox of the first item holder" );
                // The textboxes of the new holder 1 must fall between holder 0 and the main form's
                // tab-index-3 textbox. With two holders, the walk takes four tabs inside the
                // repeater before it leaves it.
                CheckFocusAfterTab( wait, driver, "[data-component-id='fab18068-1fda-47cd-958a-11d7eeed181e'] .itemHolder:eq(1) .silvertextbox:eq(1) input.valueHolder", "Unable to second first text box on second itemholder on data repeater added by Data Repeater Add Button", "Tabbing does not work correctly on new added item holder which was added via Repeater Add button. Second textbox on second item holder is expected to get focus when last focus was on first textbox of the second item holder" );

                //Check third cycle tab
                CheckFocusAfterTab( wait, driver, "#39edeffb-2e5b-4ac5-b67e-06a68cd2ba75 .silvertextbox .valueHolder:visible", "Unable to find Second text box on the main form having tab index 3", "Second Textbox on main form with tab index 3 is expected get focus after clicking on tab when last focus was on the second/last textbox on the new added item holder - second item holder added by Add Repeater button." );
                #endregion

                #region Remove Item Holder
                //Remove Item holder.
                WebElementHelper.FindElementAndClickOnIt( wait, driver, "[data-component-id='fab18068-1fda-47cd-958a-11d7eeed181e'] .itemHolder:eq(0) .silvertextbox:eq(0) input.valueHolder", "Unable to find first textbox on the on the first item holder on the data repeater" );
                // Places focus inside the first holder's first textbox before Remove is clicked,
                // so the removal acts while a repeater item is active. The count check afterwards
                // only proves that one holder remains, not which one.
                driver.ExecuteScript( "$(\"[data-component-id='fab18068-1fda-47cd-958a-11d7eeed181e'] .itemHolder:eq(0) .silvertextbox:eq(0) input.valueHolder\").focus()" ); ;
                // This Remove button sits on the main form, outside the repeater, under its own
                // component id.
                WebElementHelper.FindElementAndClickOnIt( wait, driver, "#3374a57c-ab18-42bd-a5a5-528454ff71ee .dataRepeaterRemoveButton:visible", "Unable to find Data Repeater Remove button on the main form" );
                // Two holders minus the one removed gives the expected 1. A Remove click that does
                // nothing leaves 2 and fails here.
                WebElementHelper.CheckLengthOfTheElement( wait, "[data-component-id='fab18068-1fda-47cd-958a-11d7eeed181e'] .itemHolder:visible", 1, "Default present Item holder is not removed from the data repeater after clicking Data Repeater Remove Button." );

                //Reset focus and check first tab.
                WebElementHelper.FindElementAndClickOnIt( wait, driver, "#c9e5c97f-95d7-493c-a15e-b703def75081 .silvertextbox .valueHolder:visible", "Unable to find first textbox on the main form having tab index 1" );
                // Focus is reset again so that the walk over the single remaining holder starts
                // from tab index 1 and not from the removed holder.
                driver.ExecuteScript( "$(\"#c9e5c97f-95d7-493c-a15e-b703def75081 .silvertextbox .valueHolder:visible\").focus()" ); ;
                // With one holder left, the walk is three tabs: holder 0 box 0, holder 0 box 1,
                // then the main form's tab-index-3 textbox. A stale tab stop left by the removed
                // holder would break this order.
                CheckFocusAfterTab( wait, driver, "[data-component-id='fab18068-1fda-47cd-958a-11d7eeed181e'] .itemHolder:eq(0) .silvertextbox:eq(0) input.valueHolder", "Unable to find first text box on first itemholder on data repeater", "First text box on Data Repeater as Tab Index 2 is expected to get focus when last focus was on the textbox with tab index as 1 present on the main form" );

                //Check second tab for first item holder.
                CheckFocusAfterTab( wait, driver, "[data-component-id='fab18068-1fda-47cd-958a-11d7eeed181e'] .itemHolder:eq(0) .silvertextbox:eq(1) input.valueHolder", "Unable to find second text box on first itemholder on data repeater", "Second textbox on first item holder of Data Repeater is expected to get focus when last focus was on the first textbox of first item holder" );

                //Check third cycle tab
                CheckFocusAfterTab( wait, driver, "#39edeffb-2e5b-4ac5-b67e-06a68cd2ba75 .silvertextbox .valueHolder:visible", "Unable to find Second text box on the main form having tab index 3", "Second Textbox on main form with tab index 3 is expected get focus after clicking on tab when last focus was on the second/last textbox on the item holder." );

                //Check error is not thown.
                WebElementHelper.AssertIfElementIsPresent( driver, ".message-dialog:visible", "An error is displayed when tabbing done from data repeater form control to main form control after adding and removing item holder by data repeater buttons", 2, false );
                #endregion

                #region Add New Item Holder from Data Flow
                //Add New item holder using data flow.
                WebElementHelper.FindElementAndClickOnIt( wait, driver, "#7a55acd2-82d3-4102-9241-bca05aa23de8 button:visible", "Unable to find Event button on the form" );
                // This time the holder comes from a data flow that the event button runs, not from
                // the Add button, so the count goes from 1 back to 2 by a different path.
                WebElementHelper.CheckLengthOfTheElement( wait, "[data-component-id='fab18068-1fda-47cd-958a-11d7eeed181e'] .itemHolder:visible", 2, "New repeater item holder is not added on the data repeater after clicking Event Button which executes data flow to add new item holder." );

                //Reset focus and check first tab.
                WebElementHelper.FindElementAndClickOnIt( wait, driver, "#c9e5c97f-95d7-493c-a15e-b703def75081 .silvertextbox .valueHolder:visible", "Unable to find first textbox on the main form having tab index 1" );
                // Same reset as the earlier phases, which gives the walk over the data-flow-added
                // holder a known starting point.
                driver.ExecuteScript( "$(\"#c9e5c97f-95d7-493c-a15e-b703def75081 .silvertextbox .valueHolder:visible\").focus()" ); ;
                // The walk repeats the Add-button phase exactly, so a difference here points at
                // how a holder added by a data flow joins the tab order.
                CheckFocusAfterTab( wait, driver, "[data-component-id='fab18068-1fda-47cd-958a-11d7eeed181e'] .itemHolder:eq(0) .silvertextbox:eq(0) input.valueHolder", "Unable to find first text box on first itemholder on data repeater", "First text box on Data Repeater as Tab Index 2 is expected to get focus when last focus was on the textbox with tab index as 1 present on the main form" );

                //Check second tab for first item holder.
                CheckFocusAfterTab( wait, driver, "[data-component-id='fab18068-1fda-47cd-958a-11d7eeed181e'] .itemHolder:eq(0) .silvertextbox:eq(1) input.valueHolder", "Unable to find second text box on first itemholder on data repeater", "Second textbox on first item holder of Data Repeater is expected to get focus when last focus was on the first textbox of first item holder" );

                //Check second tab for second item holder, which is added by Data Repeater Add button.
                CheckFocusAfterTab( wait, driver, "[data-component-id='fab18068-1fda-47cd-958a-11d7eeed181e'] .itemHolder:eq(1) .silvertextbox:eq(0) input.valueHolder", "Unable to find first text box on second itemholder on data repeater added by Event Button", "Tabbing does not work correctly on new added item holder via Event button. First textbox on second item holder is expected to get focus when last focus was on second textbox of the first item holder" );
                // The second textbox of the data-flow-added holder must hand focus on to the main
                // form's tab-index-3 textbox in the next call. The order of these calls matters.
                CheckFocusAfterTab( wait, driver, "[data-component-id='fab18068-1fda-47cd-958a-11d7eeed181e'] .itemHolder:eq(1) .silvertextbox:eq(1) input.valueHolder", "Unable to second first text box on second itemholder on data repeater added by Event Button", "Tabbing does not work correctly on new added item holder via Event button. Second textbox on second item holder is expected to get focus when last focus was on first textbox of the second item holder" );

                //Check third cycle tab
                CheckFocusAfterTab( wait, driver, "#39edeffb-2e5b-4ac5-b67e-06a68cd2ba75 .silvertextbox .valueHolder:visible", "Unable to find Second text box on the main form having tab index 3", "Second Textbox on main form with tab index 3 is expected get focus after clicking on tab when last focus was on the second/last textbox on the new added item holder - second item holder added by Event button." );
                #endregion

                #region Remove Item Holder from Data Flow
                //Remove Item holder.
                WebElementHelper.FindElementAndClickOnIt( wait, driver, "[data-component-id='fab18068-1fda-47cd-958a-11d7eeed181e'] .itemHolder:eq(0) .silvertextbox:eq(0) input.valueHolder", "Unable to find first textbox on the on the first item holder on the data repeater" );
                // As in the earlier removal, focus is put inside holder 0 before Remove is
                // clicked.
                driver.ExecuteScript( "$(\"[data-component-id='fab18068-1fda-47cd-958a-11d7eeed181e'] .itemHolder:eq(0) .silvertextbox:eq(0) input.valueHolder\").focus()" ); ;
                // The same Remove button as before. Only the way the holder was added differs from
                // the earlier removal phase.
                WebElementHelper.FindElementAndClickOnIt( wait, driver, "#3374a57c-ab18-42bd-a5a5-528454ff71ee .dataRepeaterRemoveButton:visible", "Unable to find Data Repeater Remove button on the main form" );
                // The count goes from 2 to 1 again, this time removing from a repeater whose
                // second holder came from a data flow.
                WebElementHelper.CheckLengthOfTheElement( wait, "[data-component-id='fab18068-1fda-47cd-958a-11d7eeed181e'] .itemHolder:visible", 1, "Default present Item holder is not removed from the data repeater after clicking Data Repeater Remove Button." );

                //Reset focus and check first tab.
                WebElementHelper.FindElementAndClickOnIt( wait, driver, "#c9e5c97f-95d7-493c-a15e-b703def75081 .silvertextbox .valueHolder:visible", "Unable to find first textbox on the main form having tab index 1" );
                // Reset for the final walk, which runs over one holder after a full add and remove
                // cycle through the data flow path.
                driver.ExecuteScript( "$(\"#c9e5c97f-95d7-493c-a15e-b703def75081 .silvertextbox .valueHolder:visible\").focus()" ); ;
                // A correct result here and in the next two calls shows that tab order survives
                // both add and remove paths. After it, the absence check for an error dialog and
                // the Done click end the flow.
                CheckFocusAfterTab( wait, driver, "[data-component-id='fab18068-1fda-47cd-958a-11d7eeed181e'] .itemHolder:eq(0) .silvertextbox:eq(0) input.valueHolder", "Unable to find first text box on first itemholder on data repeater", "First text box on Data Repeater as Tab Index 2 is expected to get focus when last focus was on the textbox with tab index as 1 present on the main form" );

                //Check second tab for first item holder.
                CheckFocusAfterTab( wait, driver, "[data-component-id='fab18068-1fda-47cd-958a-11d7eeed181e'] .itemHolder:eq(0) .silvertextbox:eq(1) input.valueHolder", "Unable to find second text box on first itemholder on data repeater", "Second textbox on first item holder of Data Repeater is expected to get focus when last focus was on the first textbox of first item holder" );

                //Check third cycle tab
                CheckFocusAfterTab( wait, driver, "#39edeffb-2e5b-4ac5-b67e-06a68cd2ba75 .silvertextbox .valueHolder:visible", "Unable to find Second text box on the main form having tab index 3", "Second Textbox on main form with tab index 3 is expected get focus after clicking on tab when last focus was on the second/last textbox on the item holder." );

                //Check error is not thown.
                WebElementHelper.AssertIfElementIsPresent( driver, ".message-dialog:visible", "An error is displayed when tabbing done from data repeater form control to main form control after adding and removing item holder by event buttons", 2, false );
                #endregion

                #region Done Action
                //Click on Done Button at end step.
                WebElementHelper.FindElementAndClickOnIt( wait, driver, "#3c9a4743-c7f7-43bd-ac59-abafe934c386 button:visible", "Unable to find Done action button on the form which is connected to end step" );
                #endregion
            } );
        }

        /// <summary>
        /// Binds a repeater to a data structure and checks that two holders render and that the
        /// first matched controls show "Dave", "25", a checked checkbox and "2.5". The :eq indexes
        /// count matches across the whole repeater in document order, not per holder.
        /// </summary>
        [Test]
        public void DataRepeaterUsingDataStructureAsInputType()
        {
            // Runs as a separate flow run from the other tests, with its own driver session passed
            // to the delegate.
            WebTestRunner.RunTest( delegate ( RemoteWebDriver driver )
            {
                // This flow feeds the repeater from a data structure, not from controls on the
                // main form.
                RunFlowPage page = new RunFlowPage( driver, "d9fbb1b5-2035-11e7-9bef-902b34b3f4ae" );
                // Gives the value and count helpers below the usual 60 second polling allowance.
                WebDriverWait wait = new WebDriverWait( driver, TimeSpan.FromSeconds( 60 ) );

                //Check If data repeater is loaded correctly.
                WebElementHelper.AssertIfElementIsPresent( driver, "[data-component-id='fda43b05-c422-486c-85f3-82a428b47ac5'] [id^='datarepeater']:visible", "Unable to find data repeater control on the form" );

                //Check there are item holders present.
                IWebElement element = wait.GetElementByCssSelector("[data-component-id='fda43b05-c422-486c-85f3-82a428b47ac5'] [id^='datarepeater'] .itemHolder" );
                // The element from GetElementByCssSelector is tested for null, so a repeater with
                // no holders fails with this message rather than at the count check.
                FrameworkUnitTestAssertion.AssertNotNull( element, string.Format("Fail : Unable to find repeater item holder on data repeater.") );

                //Check item holder count is 2.
                WebElementHelper.CheckLengthOfTheElement( wait, "[data-component-id='fda43b05-c422-486c-85f3-82a428b47ac5'] [id^='datarepeater'] .itemHolder", 2, "Count of item holder on data repeater does not match as per given" );

                //Check textbox input
                FindValueOnControlPresentOnDataRepeater( wait, driver,"[data-component-id='fda43b05-c422-486c-85f3-82a428b47ac5'] .silvertextbox:eq(0) input.valueHolder", "Unable to find textbox on data repeater which shows value of data member of string type", "Dave", "String type data member value does not match on repeater textbox" );
                // The integer member is compared as the text "25", so the check is on what the
                // textbox displays, not on a numeric value.
                FindValueOnControlPresentOnDataRepeater( wait, driver,"[data-component-id='fda43b05-c422-486c-85f3-82a428b47ac5'] .silvertextbox:eq(1) input.valueHolder", "Unable to find textbox on data repeater which shows value of data member of interger type", "25", "Interger type data member value does not match on repeater textbox" );
                // Confirms the checkbox exists before its state is read by script, so that a
                // missing control is reported by this message.
                WebElementHelper.AssertIfElementIsPresent( driver,"[data-component-id='fda43b05-c422-486c-85f3-82a428b47ac5'] .silver-checkbox:eq(0)", "Unable to find checkbox control on data repeater" );

                //Check checkbox input
                bool isSelected = (bool)( (IJavaScriptExecutor)driver ).ExecuteScript( string.Format("return $(\"[data-component-id='fda43b05-c422-486c-85f3-82a428b47ac5'] .silver-checkbox:eq(0) input\").prop('checked')" ) );
                // The script returns jQuery's prop('checked') for the checkbox input, and the
                // result is cast to bool. The assertion passes only on true.
                FrameworkUnitTestAssertion.Assert( isSelected, "Fail : Boolean type data member value does not match on repeater checkbox control.Expected value is True but getting " + isSelected.ToString() );

                //Check decimal textbox input.
                FindValueOnControlPresentOnDataRepeater( wait, driver,"[data-component-id='fda43b05-c422-486c-85f3-82a428b47ac5'] .silvertextbox:eq(2) input.valueHolder", "Unable to find textbox on data repeater which shows value of data member of decimal type", "2.5", "Decimal type data member value does not match on repeater textbox" );
            } );
        }

        /// <summary>
        /// Checks that a data flow inside the repeater does not run on form load, copies a typed
        /// value into a label, and sends values to another textbox through an event button and an
        /// event hyperlink. It also checks that sending null raises no error dialog.
        /// </summary>
        [Test]
        public void TestWoringOfDataFlowOnDataRepeater()
        {
            // A new flow run. The visibility and validation tests below open the same flow id
            // independently.
            WebTestRunner.RunTest( delegate ( RemoteWebDriver driver )
            {
                // This flow id is shared with the visibility and validation tests, so all three
                // work on the same repeater component.
                RunFlowPage page = new RunFlowPage( driver, "f15c390d-2ffc-11e7-9bf1-902b34b3f4ae" );
                // The CheckValueOnTheControl calls receive this wait along with their script
                // fragments.
                WebDriverWait wait = new WebDriverWait( driver, TimeSpan.FromSeconds( 60 ) );

                //Check If data repeater is loaded correctly.
                WebElementHelper.AssertIfElementIsPresent( driver, "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater']:visible", "Unable to find data repeater control on the form" );
                // :first picks the first label in the repeater. The test expects this label to
                // mirror the first textbox.
                string labelElementSelector = "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater'] .silverLabel:first";
                // :visible is part of the selector, so input is given only to a textbox the user
                // can see.
                string dataRepeaterTextboxSelector = "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater'] .silvertextbox:first input.valueHolder:visible";
                // :eq counts from zero, so this is the fourth component named SilverTextBox in the
                // repeater. The event controls write into it.
                string dataRepeaterTextboxSelectorForRightButtton = "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater'] [data-component-name='SilverTextBox']:eq(3)";

                //Check labels value on data repeater
                CheckValueOnTheControl( wait, driver, labelElementSelector, "Unable to find first label on data repeater which shows textbox value using data flow", "(\"" + labelElementSelector + "\").text()", "", "Data flow triggers at form load even when Run at startup is set to false." );

                //Check labels value is displaying using data flow.
                WebElementHelper.FindElementAndProvideInput( wait, dataRepeaterTextboxSelector, "Unable to find first text box on the data repeater which trigger data flow", "Abs" );
                // After "Abs" is typed into the first textbox, the label's text must read "Abs".
                // Before this, the check against "" proved that the flow did not run at startup.
                CheckValueOnTheControl( wait, driver, labelElementSelector, "Unable to find first label on data repeater which shows textbox value using data flow", "(\"" + labelElementSelector + "\").text()", "Abs", "Data flow not working correctly on data repeater label value does not get updated as per the textbox value.Label value -" );

                //Check Outcome is not empty when control value is sent to the data flow.
                WebElementHelper.FindElementAndClickOnIt( wait, driver, "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater'] [data-component-name='SilverEventButton'] .buttonControl:visible", "Unable to find Event Hyperlink Button on the data repeater form" );
                // The event button sends the first textbox's current value, "Abs", so the fourth
                // textbox must read "Abs". The fragment is built by concatenation, so a selector
                // containing a double quote would break the script.
                CheckValueOnTheControl( wait, driver, dataRepeaterTextboxSelectorForRightButtton, "Unable to find textbox on data repeater form on which data flow and validation rule is applied", "(\"" + dataRepeaterTextboxSelectorForRightButtton + " input\").val()", "Abs", "Textbox value not match.Event Button on repeater form does not trigger the data flow on the data repeater form" );
                // The hyperlink runs a data flow that, according to the messages, sends null
                // instead of the textbox value.
                WebElementHelper.FindElementAndClickOnIt( wait, driver, "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater'] [data-component-name='SilverEventHyperlink'] .link-button:visible", "Unable to find Event Hyperlink Button on the data repeater form" );
                // Null is expected to clear the fourth textbox to an empty value "", not to leave
                // "Abs" or show a literal null.
                CheckValueOnTheControl( wait, driver, dataRepeaterTextboxSelectorForRightButtton, "Unable to find textbox on data repeater form on which data flow and validation rule is applied", "(\"" + dataRepeaterTextboxSelectorForRightButtton + " input\").val()", "", "Textbox value not match.Event Hyper Link Button on repeater form does not trigger the data flow which sends null value" );

                //Check No error is thown when null value is sent from data flow.
                WebElementHelper.AssertIfElementIsPresent( driver, ".errorDialog", "An error is displayed after running the data flow which sends null value", 5, false );
            } );
        }

        /// <summary>
        /// Checks visibility and enable rules in the repeater. Before any input, the second textbox
        /// is covered by an overlay and the second label is hidden. After valid input in the first
        /// textbox, the overlay goes away and the label shows.
        /// </summary>
        [Test]
        public void TestWorkingOfVisibilityRulesOnDataRepeaterForm()
        {
            // Fresh run of the shared flow, so the first textbox starts empty and the rules start
            // in their default state.
            WebTestRunner.RunTest( delegate ( RemoteWebDriver driver )
            {
                // Same flow id as the data flow test, so the selectors below address the same
                // repeater component.
                RunFlowPage page = new RunFlowPage( driver, "f15c390d-2ffc-11e7-9bf1-902b34b3f4ae" );
                // CheckLengthOfTheElement uses this wait for both the hidden and the shown states.
                WebDriverWait wait = new WebDriverWait( driver, TimeSpan.FromSeconds( 60 ) );

                //Check If data repeater is loaded correctly.
                WebElementHelper.AssertIfElementIsPresent( driver, "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater']:visible", "Unable to find data repeater control on the form" );
                // :eq(1) picks the second label first and :visible then filters it. A hidden label
                // gives a match count of 0 instead of a failed lookup, which is how the hidden
                // state is checked.
                string labelElementSelector = "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater'] [data-component-name='SilverLabel']:eq(1):visible";
                // The first textbox drives the rules. Typing into it is what flips the other
                // controls.
                string dataRepeaterTextboxSelector = "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater'] .silvertextbox:first input.valueHolder:visible";
                // The second SilverTextBox, zero-based index 1. Its disabled state shows as a
                // .ControlOverlay child, not as a disabled attribute.
                string dataRepeaterTextboxSelectorForHideShowAndEnableDisableRule = "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater'] [data-component-name='SilverTextBox']:eq(1)";

                //Check second textbox is getting disable by default when visibility rule are applied but not Show/Hide option is checked.
                WebElementHelper.AssertIfElementIsPresent( driver, dataRepeaterTextboxSelectorForHideShowAndEnableDisableRule + " .ControlOverlay", "Second Textbox on data repeater is expected to be disabled but it is enabled when first textbox have invalid input on it" );

                //Check second label is hidden by default when visibility rule are applied but not Show/Hide option is checked.
                WebElementHelper.CheckLengthOfTheElement( wait, labelElementSelector, 0, "Second Label on data repeater is expected to be hidden but it is visible when first textbox have invalid input on it" );

                //Check second textbox is getting enabled when visibility rule are applied and not Show/Hide option is checked - for valid textbox input.
                WebElementHelper.FindElementAndProvideInput( wait, dataRepeaterTextboxSelector, "Unable to find first text box on the data repeater which trigger Hide/Show & Enable/Diable rule", "Admin" );
                // After "Admin" is entered, the overlay count must drop to 0. A count above 0
                // means the textbox is still covered and so still disabled.
                WebElementHelper.CheckLengthOfTheElement( wait, dataRepeaterTextboxSelectorForHideShowAndEnableDisableRule + " .ControlOverlay", 0, "Second Textbox on data repeater is expected to get enabled but it is disabled when first textbox has valid input on it" );
                
                //Check second label is visible when visibility rule are applied and not Show/Hide option is checked - for valid textbox input.
                WebElementHelper.AssertIfElementIsPresent( driver, labelElementSelector, "Second Label on data repeater is expected to be visible but it is hidden when first textbox has valid input on it" );
            } );
        }

        /// <summary>
        /// Checks that a validation error on the third textbox appears only after focus, not on
        /// load, and clears after valid input. It then checks that the fourth textbox, which a data
        /// flow fills, shows an error after the flow runs and loses it once the first textbox has
        /// input and the flow runs again.
        /// </summary>
        [Test]
        public void TestWorkingOfValidationRuleOnDataRepeater()
        {
            // Fresh run of the shared flow. The validation state must start clean for the check
            // that no issues show on load.
            WebTestRunner.RunTest( delegate ( RemoteWebDriver driver )
            {
                // Same flow id as the two tests above. The run starts with untouched controls.
                RunFlowPage page = new RunFlowPage( driver, "f15c390d-2ffc-11e7-9bf1-902b34b3f4ae" );
                // The counts for .vi-bl-error rely on this wait as errors appear and clear.
                WebDriverWait wait = new WebDriverWait( driver, TimeSpan.FromSeconds( 60 ) );

                //Check If data repeater is loaded correctly.
                WebElementHelper.AssertIfElementIsPresent( driver, "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater']:visible", "Unable to find data repeater control on the form" );
                // The first textbox supplies the value that the event button's data flow sends.
                string dataRepeaterTextboxSelector = "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater'] .silvertextbox:first input.valueHolder:visible";
                // The third SilverTextBox, zero-based index 2, carries the validation rule.
                string dataRepeaterTextboxSelectorForValidationRule = "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater'] [data-component-name='SilverTextBox']:eq(2)";
                // The fourth SilverTextBox, index 3, carries both a validation rule and the value
                // written by the data flow.
                string dataRepeaterTextboxSelectorForValidationRuleAndDataFlow = "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater'] [data-component-name='SilverTextBox']:eq(3)";

                //Check textbox is present for Validation rule and no validation is displayed by default.
                WebElementHelper.CheckLengthOfTheElement( wait, dataRepeaterTextboxSelectorForValidationRule, 1, "Unable to find third textbox on the data repeater on which validation rule is applied" );
                // No .validation-issues may be visible on load. The rule should fire only on focus
                // or on a change.
                WebElementHelper.CheckLengthOfTheElement( wait, dataRepeaterTextboxSelectorForValidationRule + " .validation-issues:visible", 0, "Validation is displayed by default on the thrid text box on data repeater when validation ruled is applied on it which only gets triggered when box has focus or any value changed on it" );

                //Check validation error should be displayed when focus is is on that input.
                WebElementHelper.FindElementAndClickOnIt( wait, driver, dataRepeaterTextboxSelectorForValidationRule, "Unable to find third text box on the data repeater which trigger validation rule" );
                // Focus is forced by jQuery after the click so that the focus-triggered rule fires
                // even if the click left focus elsewhere.
                driver.ExecuteScript( "$(\"" + dataRepeaterTextboxSelectorForValidationRule + "\").focus()" );
                // Exactly one visible .vi-bl-error must appear on the third textbox once it has
                // focus.
                WebElementHelper.CheckLengthOfTheElement( wait, dataRepeaterTextboxSelectorForValidationRule + " .vi-bl-error:visible", 1, "Validation is not displayed by on the thrid text box on data repeater on which validation rule is applied" );

                //Check validation should go after providing correct input value.
                WebElementHelper.FindElementAndProvideInput( wait, dataRepeaterTextboxSelectorForValidationRule + " input.valueHolder:visible", "Unable to find third textbox on the data repeater on which validation rule is applied", "Admin" );
                // After "Admin" is typed into it, the visible error count on the third textbox
                // must return to 0.
                WebElementHelper.CheckLengthOfTheElement( wait, dataRepeaterTextboxSelectorForValidationRule + " .vi-bl-error:visible", 0, "Validation is still visible on the thrid text box on data repeater even after providing correct value on it" );

                //Check validation rule is empty when data flow input control value is sent.
                WebElementHelper.FindElementAndClickOnIt( wait, driver, "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater'] [data-component-name='SilverEventButton'] .buttonControl:visible", "Unable to find Event Hyperlink Button on the data repeater form" );
                // The first textbox has not been typed into in this test when the event button
                // runs. The fourth textbox is then expected to read "DESIGNER ACCOUNT", and the
                // next check expects its validation error.
                CheckValueOnTheControl( wait, driver, dataRepeaterTextboxSelectorForValidationRuleAndDataFlow, "Unable to find textbox on data repeater form on which data flow and validation rule is applied", "(\"" + dataRepeaterTextboxSelectorForValidationRuleAndDataFlow + " input\").val()", "DESIGNER ACCOUNT", "Textbox value not match.Event Button on repeater form does not trigger the data flow on the data repeater form" );

                //Check error should be getting displayed after running data flow with empty value.
                WebElementHelper.CheckLengthOfTheElement( wait, dataRepeaterTextboxSelectorForValidationRuleAndDataFlow + " .vi-bl-error:visible", 1, "Validation is not displayed by on the forth text box on data repeater on which validation rule and data flow is applied" );

                //Check there is no error displayed after execution of data flow which sends and update value to the control.
                WebElementHelper.FindElementAndProvideInput( wait, dataRepeaterTextboxSelector, "Unable to find first text box on the data repeater which trigger data flow", "admin" );
                // "admin" is typed into the first textbox before the event button is clicked
                // again, so the data flow now sends a non-empty value to the fourth textbox.
                WebElementHelper.FindElementAndClickOnIt( wait, driver, "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater'] [data-component-name='SilverEventButton'] .buttonControl:visible", "Unable to find Event Hyperlink Button on the data repeater form" );
                // With a value now supplied by the data flow, the error on the fourth textbox must
                // be gone. A count of 1 means validation did not re-evaluate after the flow's
                // update.
                WebElementHelper.CheckLengthOfTheElement( wait, dataRepeaterTextboxSelectorForValidationRuleAndDataFlow + " .vi-bl-error:visible", 0, "Validation is not going after providing value from DataFlow" );
            } );
        }
    }
}
