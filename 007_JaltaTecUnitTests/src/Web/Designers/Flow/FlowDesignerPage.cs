/*
 * Drives the flow designer in a browser so tests can click steps on the canvas and set or check
 * assignment parameters in the properties area. Each constructor runs the same two helper calls
 * before it resolves rootElement, once by flow id and once by flow name. Every action waits
 * through the shared WaitableDriver, querying the page with jQuery through JavaScript and polling
 * until its callback returns true, then returns the page so calls can be chained. The side panels
 * and header are created on first access and reused.
 */
using System;
using System.Drawing;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Designer.Helper;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Designers.Flow
{
    /// <summary>
    /// actions on flow Designer page
    /// </summary>
    public class FlowDesignerPage : BaseDesignerPage
    {
        /// <summary>
        /// Set only by the id-based constructor; it stays null with the name-based one, which
        /// SelectCanvasElementByPoint relies on.
        /// </summary>
        private readonly string flowId;
        private const string FLOW_DESIGNER_FOLDER_ID = "730b116e-57ae-11e9-9e90-08606edaf372";
        private string GetDesignerSelector(string id) => $"[data-flowid='{id}']";

        protected WebDriverWait WaitableDriver
        {
            get
            {
                // Created on first read with a timeout argument of 120; assigning null through the
                // setter makes the next read create a fresh wait.
                return _waitableDriver ?? (_waitableDriver = WebTestsHelper.GetWaitableDriver(_driver, 120));
            }
            set
            {
                _waitableDriver = value;
            }
        }

        /// <summary>
        /// Opens the designer through a query string that carries the fixed folder id and the flow
        /// id in edit mode.
        /// </summary>
        public FlowDesignerPage(RemoteWebDriver driver, string flowId) : base(driver, $"?FolderId={FLOW_DESIGNER_FOLDER_ID}&pageName=Tiles&flowId={flowId}&action=edit", true, "admin@platform.example", "admin")
        {
            DesignerTestHelper.SkipDesignerLock(driver);
            DesignerTestHelper.WaitReloading(driver);


            this.flowId = flowId;
            // The root dialog is matched by its data-flowid attribute, e.g. flow "42" gives
            // [data-flowid='42'].
            rootElement = GetDesignerDialog(By.CssSelector(GetDesignerSelector(this.flowId)));
        }

        public FlowDesignerPage(string flowName, RemoteWebDriver driver) : base(driver)
        {
            DesignerTestHelper.SkipDesignerLock(driver);
            DesignerTestHelper.WaitReloading(driver);
            
            // No flowId is kept here, so later lookups must go through rootElement.
            rootElement = WaitableDriver.GetElementByCssSelector($"[data-flowname='{flowName}']");
        }

        internal FlowDesignerPage SelectCanvasElementByPoint(Point stepPoint)
        {
            // This uses flowId when the constructor taking a flow id set it; with the
            // name-based constructor the canvas is looked up inside the root element.
            var canvas = flowId != null
                ? WaitableDriver.GetElementByCssSelector($"[data-flowid='{flowId}'] canvas")
                : WaitableDriver.GetElementByCssSelector(rootElement, "canvas");
            var action = new Actions(_driver);
            // The point is an offset in pixels from where MoveToElement(canvas, 0, 0) puts the
            // pointer, so Point(100, 50) clicks 100 right and 50 down from there.
            action.MoveToElement(canvas, 0, 0).MoveByOffset(stepPoint.X, stepPoint.Y).Click().Build().Perform();
            return this;
        }

        internal FlowDesignerPage SetUpAssignmentType(string assignmentType)
        {
            WaitableDriver.Until(d =>
            {
                var js = d as IJavaScriptExecutor;
                if (js == null) throw new Exception("WebDriverWait is not IJavaScriptExecutor");
                // jQuery returns the first div whose data-path contains the text; no match gives
                // null, and returning false makes Until poll again.
                var selectParameter = (IWebElement)js.ExecuteScript($"return $(\"div[data-path*='FormAssignmentType']\")[0]");
                if (selectParameter == null) return false;
                bool IsCollapsed = selectParameter.GetAttribute("class").Contains("collapsNodeCategory");
                // A collapsed category hides its dropdown, so it is expanded before the arrow is
                // clicked.
                if (IsCollapsed) selectParameter.Click();
                var dropList = WaitableDriver.GetElementByCssSelector(selectParameter, ".common-dropdown", true);
                WaitableDriver.GetElementByCssSelector(dropList, ".downarrow").Click();
                var list = WaitableDriver.GetElementByCssSelector(".viewPicker-list", true);
                var liCollumn = WaitableDriver.GetElementByCssSelector($"li[itemvalue*='{assignmentType}']:visible");
                liCollumn.Click();
                // The fixed three-second pause gives the designer time to react to the choice
                // before the wait returns true.
                System.Threading.Thread.Sleep(3000);
                return true;
            });
            return this;
        }

        internal FlowDesignerPage SetUpAssignmentParameter(string parameterName, string text)
        {
            WaitableDriver.Until(d =>
            {
                var js = d as IJavaScriptExecutor;
                if (js == null) throw new Exception("WebDriverWait is not IJavaScriptExecutor");
                var selectParameter = (IWebElement)js.ExecuteScript($"return $(\"div[data-path*='{parameterName}']\")[0]");
                if (selectParameter == null) return false;
                bool IsCollapsed = selectParameter.GetAttribute("class").Contains("collapsNodeCategory");
                if (IsCollapsed) selectParameter.Click();
                var input = WaitableDriver.GetElementByCssSelector(selectParameter, ".dp-combobox__input.mapping-type-selector__input", true);
                var action = new Actions(_driver);
                action.Click(input).Build().Perform();
                // SendKeys types after any existing value without clearing it.
                input.SendKeys(text);
                return true;
            });
            return this;
        }

        internal FlowDesignerPage AssertAssignmentParameter(string parameterName, string text)
        {
            
            WaitableDriver.Until(d =>
            {
                var js = d as IJavaScriptExecutor;
                if (js == null) throw new Exception("WebDriverWait is not IJavaScriptExecutor");
                // parameterName is a substring match on data-path, so a short name can hit an
                // earlier parameter whose path also contains it.
                var selectParameter = (IWebElement)js.ExecuteScript($"return $(\"div[data-path*='{parameterName}']\")[0]");
                if (selectParameter == null) return false;
                var signalLabel = WaitableDriver.GetElementByCssSelector(selectParameter, ".dp-combobox__input", true);
                // Exact, case-sensitive comparison; while it is false Until keeps polling, and a
                // mismatch only ends when the wait times out.
                return signalLabel.GetAttribute("value") == text;
            });
            return this;
        }

        #region Properties

        private LeftSidePanel leftSidePanel = null;
        public LeftSidePanel LeftSideBar
        {
            get
            {
                if (leftSidePanel == null)
                    leftSidePanel = new LeftSidePanel(_driver);

                return leftSidePanel;
            }
        }

        private RightSidePanel rightSidePanel = null;
        public RightSidePanel RightSideBar
        {
            get
            {
                if (rightSidePanel == null)
                    rightSidePanel = new RightSidePanel(_driver);

                return rightSidePanel;
            }
        }

        private Header header = null;
        public Header Header
        {
            get
            {
                // Receives rootElement as it stands on first access and keeps it for later calls.
                if (header == null)
                    header = new Header(_driver, rootElement);

                return header;
            }
        }

        #endregion
    }

}
