/*
 * Web tests drive the entity builder shown on a rule designer's unit test page, and
 * EntityBuilderPage models that builder for them. Each test opens the designer for one fixed rule,
 * opens its unit test page and then the entity builder for the 'group' property. From there a test
 * picks an existing group, defines one by typing field values, or defines and clears before
 * defining again. EntityBuilderPage methods return the same instance, so steps chain in the order
 * the UI needs. Each lookup inside the builder is scoped to the grid element returned by GetView.
 */
using JaltaTec.UnitTests.Web.Designers.Rule;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.ServiceLayer.Services.ContextData;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.PageObjects;
using OpenQA.Selenium.Support.UI;
using System;

namespace JaltaTec.UnitTests.Web
{
    [TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestCategory("Designer")]
    public class EntityBuilderTests
    {
        /// <summary>
        /// The tests depend on a rule with this ID and name already existing, with a unit test page
        /// that offers an entity builder for 'group'.
        /// </summary>
        private const string ENTITYBUILDER_RULE_ID = "1ae1ea79-167f-439d-af98-64521101f9a7";
        private const string ENTITYBUILDER_RULE_NAME = "EntityBuilderRule";

        /// <summary>
        /// Runs once before the fixture's tests and checks that Selenium is configured for them.
        /// </summary>
        [NUnit.Framework.TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [NUnit.Framework.Test]
        public void Pick()
        {
            // The capability filter passed as the second argument returns false for firefox and
            // internet explorer.
            WebTestRunner.RunTest(remoteDriver =>
            {
                var waitableDriver = WebTestsHelper.GetWaitableDriver(remoteDriver);
                //Open unittests test runner    
                var designer = new RuleDesignerPage(remoteDriver, ENTITYBUILDER_RULE_ID, ENTITYBUILDER_RULE_NAME);
                var unitTestsPage = designer.OpenUnitTestsPage();
                unitTestsPage
                    .OpenEntityBuilder("group")
                    .Pick("Administrators")
                    .ClickPickButton();
                // After picking, the label of the 'group' property editor must show the picked
                // group's name.
                unitTestsPage.EnsurePropertyEditorLabel("group", "Administrators");
            }, caps => caps.BrowserName != "firefox" && caps.BrowserName != "internet explorer");
        }

        [NUnit.Framework.Test]
        public void Define()
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                var waitableDriver = WebTestsHelper.GetWaitableDriver(remoteDriver);
                //Open unittests test runner    
                var designer = new RuleDesignerPage(remoteDriver, ENTITYBUILDER_RULE_ID, ENTITYBUILDER_RULE_NAME);
                var unitTestsPage = designer.OpenUnitTestsPage();
                unitTestsPage
                    .OpenEntityBuilder("group")
                    .Define(new DataPair[] { new DataPair("EntityName", (object)"myGroup") })
                    .ClickDefineButton();
                unitTestsPage.EnsurePropertyEditorLabel("group", "myGroup");
            }, caps => caps.BrowserName != "firefox" && caps.BrowserName != "internet explorer");
        }

        [NUnit.Framework.Test]
        public void Clear()
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                var waitableDriver = WebTestsHelper.GetWaitableDriver(remoteDriver);
                //Open unittests test runner    
                var designer = new RuleDesignerPage(remoteDriver, ENTITYBUILDER_RULE_ID, ENTITYBUILDER_RULE_NAME);
                var unitTestsPage = designer.OpenUnitTestsPage();
                var page = unitTestsPage
                    .OpenEntityBuilder("group")
                    .Define(new DataPair[] { new DataPair("EntityName", (object)"myGroup") });
                // Clearing the defined values and pressing Define again is expected to raise a
                // dialog reporting one validation break.
                page
                    .ClickClearLink()
                    .ClickDefineButton()
                    .EnsureValidationMessage(1);
            }, caps => caps.BrowserName != "firefox" && caps.BrowserName != "internet explorer");
        }
    }

    /// <summary>
    /// Page object for the entity builder. The FindsBy attributes bind its Pick, Define and Clear
    /// controls by element ID.
    /// </summary>
    public class EntityBuilderPage : BaseSubPage
    {
        [FindsBy(How = How.Id, Using = "entitybuilder_pick")]
        public IWebElement PickButton { get; set; }
        [FindsBy(How = How.Id, Using = "entitybuilder_define")]
        public IWebElement DefineButton { get; set; }
        [FindsBy(How = How.Id, Using = "entitybuilder_clear")]
        public IWebElement ClearLink { get; set; }

        public EntityBuilderPage(RemoteWebDriver webDriver)
            : base(webDriver)
        {
        }

        /// <summary>
        /// Finds the '.entitybuilder-grid' element again on every call, so each helper searches
        /// within the grid as it currently stands.
        /// </summary>
        public IWebElement GetView()
        {
            return WaitableDriver.GetElementByCssSelector(".entitybuilder-grid");
        }

        internal EntityBuilderPage Pick(String entityName)
        {
            Helpers.WebElementHelper.SelectEntityPickerItem(WaitableDriver, GetView(), entityName);
            return this;
        }

        internal EntityBuilderPage ClickPickButton()
        {
            PickButton.Click();
            return this;
        }

        internal EntityBuilderPage ClickDefineButton()
        {
            DefineButton.Click();
            return this;
        }

        internal EntityBuilderPage ClickClearLink()
        {
            ClearLink.Click();
            return this;
        }

        /// <summary>
        /// Types each pair's OutputValue as text into the property editor text box matched by the
        /// pair's Name. An empty array types nothing, and a null OutputValue throws on ToString.
        /// </summary>
        internal EntityBuilderPage Define(DataPair[] data)
        {
            foreach (var i in data)
            {
                Helpers.WebElementHelper.SendKeysToPropertyEditorTextBox(WaitableDriver, GetView(), i.Name, new string[] { i.OutputValue.ToString() });
            }
            return this;
        }

        /// <summary>
        /// Looks for a dialog whose title carries the count; the default of 1, for example, gives
        /// '1 validation break(s)'. The check rests on that lookup alone.
        /// </summary>
        internal EntityBuilderPage EnsureValidationMessage(int validationIssuesNumber = 1)
        {
            Helpers.WebElementHelper.GetDialogByTitle(WaitableDriver, $"{validationIssuesNumber} validation break(s)");
            return this;
        }

        /// <summary>
        /// Reads the text input's value attribute and compares it with expectedValue ordinally and
        /// case-sensitively. On failure the message repeats the data path part and the actual
        /// value.
        /// </summary>
        internal EntityBuilderPage EnsurePropertyEditorTextValue(string dataPathPart, string expectedValue)
        {
            var elem = Helpers.WebElementHelper.GetPropertyEditorTextInput(WaitableDriver, GetView(), dataPathPart);
            TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.Assert
                (string.Equals(elem.GetAttribute("value"), expectedValue),
                    "PropertyEditor [data-path*='{0}'] has a different value: '{1}'", dataPathPart, elem.GetAttribute("value"));
            return this;
        }

    }
}
