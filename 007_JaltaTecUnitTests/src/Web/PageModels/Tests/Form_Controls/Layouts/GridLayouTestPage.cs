/*
 * Page model for one run flow whose form holds a grid, a nested sub-grid and several controls,
 * each found by a fixed component ID. The constructor passes the flow ID to the RunFlowPage base.
 * The two grid properties return GridLayout wrappers through GetComponentByID. Every other
 * property returns a raw IWebElement matched on its data-component-id attribute. Nothing is
 * cached, so each property read runs a fresh lookup against the current page.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Layouts
{
    class GridLayouTestPage : RunFlowPage
    {
        /// <summary>
        /// Flow ID handed to the base constructor; the remaining constants are component IDs looked
        /// up on that flow's form.
        /// </summary>
        private const string TEST_FLOW_ID = "12892e11-aeeb-11e9-b555-802bf99b288c";

        private const string GRID_ID = "13046d0f-a3dc-41bb-9e90-1b626fe08371";
        private const string SUB_GRID_ID = "51a9071c-0ab1-44e4-bff3-83a17d4bbd20";

        private const string TEXT_BOX_LABEL_ID = "2da76154-237b-438c-a583-fa9ec2c11a3a";
        private const string TEXT_BOX_ID = "b236c036-af44-4eb7-86df-87f521b649f4";

        private const string DROP_DOWN_LABEL_ID = "3a089576-e601-49bb-b379-7517ed0a6d6f";
        private const string DROP_DOWN_ID = "45e8dbc4-36a2-42b2-b6e1-5d60129d5724";

        private const string TEXT_AREA_ID = "8686f752-64bd-4b17-bb04-af7280a33f48";

        private const string DATE_PICKER_ID = "a2096891-9e87-4cdd-bad2-75121226b956";

        private const string CHECK_BOX_ID = "bfba8765-0c01-4988-ab7a-b487891f9166";

        private const string CANCEL_BUTTON_ID = "3356f839-34e4-47f8-8c2b-888d5fee76d4";

        private const string GO_BUTTON_ID = "1cc667eb-36ae-4255-8fab-fae2af13db93";

        protected override bool SetLocation { get => false; }

        public GridLayouTestPage(RemoteWebDriver driver)
            :base(driver, TEST_FLOW_ID)
        {
        }

        /// <summary>
        /// Builds a CSS attribute selector from the ID and returns what GetElementByCss finds for
        /// it; for TEXT_BOX_ID the selector is
        /// [data-component-id='b236c036-af44-4eb7-86df-87f521b649f4'].
        /// </summary>
        protected IWebElement GetWebElementByComponentId(string componentId)
        {
            return GetElementByCss("[data-component-id='" + componentId + "']");
        }

        /// <summary>
        /// Returned as a GridLayout rather than an IWebElement, so tests can call
        /// AssertControlPosition on it for the controls placed inside it.
        /// </summary>
        public GridLayout Grid
        {
            get => GetComponentByID<GridLayout>(GRID_ID);
        }

        public GridLayout SubGrid
        {
            get => GetComponentByID<GridLayout>(SUB_GRID_ID);
        }

        public IWebElement TextBoxLabel
        {
            get => GetWebElementByComponentId(TEXT_BOX_LABEL_ID);
        }

        public IWebElement TextBox
        {
            get => GetWebElementByComponentId(TEXT_BOX_ID);
        }

        public IWebElement DropDownLabel
        {
            get => GetWebElementByComponentId(DROP_DOWN_LABEL_ID);
        }

        public IWebElement DropDown
        {
            get => GetWebElementByComponentId(DROP_DOWN_ID);
        }

        public IWebElement TextArea
        {
            get => GetWebElementByComponentId(TEXT_AREA_ID);
        }

        public IWebElement DatePicker
        {
            get => GetWebElementByComponentId(DATE_PICKER_ID);
        }

        public IWebElement CheckBox
        {
            get => GetWebElementByComponentId(CHECK_BOX_ID);
        }

        public IWebElement CancelButton
        {
            get => GetWebElementByComponentId(CANCEL_BUTTON_ID);
        }

        public IWebElement GoButton
        {
            get => GetWebElementByComponentId(GO_BUTTON_ID);
        }
    }
}
