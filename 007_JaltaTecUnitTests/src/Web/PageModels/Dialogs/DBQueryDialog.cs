/*
 * Drives the database query editor dialog (.dp-query-editor-dialog): a searchable tree of tables,
 * Run, Clear and Save buttons, a statistics row and a results area. Most methods return the
 * dialog, so a test can chain steps such as Search, GenerateSelectScriptForTable,
 * WaitUntilRunQueryBecomeEnabled and ClickRunQuery. The private Also helper runs a lambda on the
 * dialog and returns it, which is how the one-line members chain. Tree, button and statistic
 * elements are looked up fresh on each call rather than cached.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using TorveNor.Utilities;
using FrameworkUnitTests = TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class DBQueryDialog : Dialog
    {
        /// <summary>
        /// AssertResultsPlaceHolderMessage checks for this text as a substring, so the results area
        /// may hold other text around it.
        /// </summary>
        private const string RESULTS_PLACEHOLDER_MESSAGE = "Results will show here after you add a query and select 'RUN'";
        private const string QUERY_STATIC_SELECTOR = ".query-statistic";

        private readonly By SeachTableLocator = By.CssSelector(".tables-tree input");
        private readonly By QueryStatisticLocator = By.CssSelector(".query-statistic");
        private readonly By RunQueryButtonLocator = By.CssSelector(".btn-run");
        private readonly By ClearQueryButtonLocator = By.CssSelector(".btn-clear");
        private readonly By SaveQueryButtonLocator = By.CssSelector(".btn-save");

        public DBQueryDialog(BasePage basePage) : base(basePage, ".dp-query-editor-dialog", true, true) {}

        public DBQueryDialog Search(string text)
        {
            // The driver waits until the search box can be found before typing into it.
            var searchTable = _waitableDriver.Until(d => d.FindElement(SeachTableLocator));
            searchTable.SendKeys(text);
            // Return/Enter doesn't work until slight the animation is done, hence the wait
            // this also reduces the size of the element so Enter with the bad coordinates can select a node
            System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
            searchTable.SendKeys(Keys.Enter);
            System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
            return this;
        }

        public bool TreeHasRootNode(string nodeName) => GetTree().HasRootNode(nodeName);

        public DBQueryDialog AssertTreeHasRootNode(string nodeName) => this.Also(_ => FrameworkUnitTests.FrameworkUnitTestAssertion.Assert(GetTree().HasRootNode(nodeName), $"Tree doesn't contain root node: {nodeName}"));

        public bool HasTable(string tableName) => GetTree().IsNodeVisible(tableName);

        public DBQueryDialog AssertHasTable(string tableName)
        {
            var hasTable = HasTable(tableName);
            FrameworkUnitTests.FrameworkUnitTestAssertion.Assert(hasTable, $"Tree doesn't contain table: \"{tableName}\"");
            return this;
        }

        public DBQueryDialog GenerateSelectScriptForTable(string tableName)
        {
            // This right-clicks the table node and picks the menu item by its exact caption,
            // quotes included.
            ShowContextMenuForTable(tableName).ClickOnAction("Generate \"Select\" Query");
            return this;
        }

        public DBQueryDialog WaitUntilRunQueryBecomeEnabled()
        {
            // The Run button counts as enabled once it no longer carries the ui-button-disabled
            // class.
            _waitableDriver.UntilWithoutTimeout(driver => !GetRunQueryButton().HasClass("ui-button-disabled"));
            return this;
        }

        public DBQueryDialog ClickRunQuery() => this.Also(_ => GetRunQueryButton().Click());

        public DBQueryDialog ClickClear() => this.Also(_ => GetClearButton().Click());

        public DBQueryDialog ClickSave() => this.Also(_ => GetSaveButton().Click());

        public DBQueryDialog SaveQuery(string queryName)
        {
            ClickSave();
            // Save opens a separate dialog titled Save Query, which is looked up from the driver
            // rather than inside this one. The name goes into its text box, and then its dp-button
            // is clicked.
            var dialog = WebElementHelper.GetDialogByTitle(WaitableDriver, "Save Query");
            dialog.FindElement(By.ClassName("dp-input-dialog__textbox")).SendKeys(queryName);
            dialog.FindElement(By.ClassName("dp-button")).Click();
            return this;
        }

        public ContextMenu ShowContextMenuForTable(string tableName)
        {
            GetTree().ContextClick(tableName);
            // The context menu is wrapped over the whole driver rather than over ContainerElement.
            return new ContextMenu(_driver);
        }

        public DBQueryDialog AssertStatistic(int statisticIndex, string statisticText)
        {
            // statisticIndex is 1-based because it feeds CSS :nth-child, so index 2 selects the
            // second div inside .query-statistic, and its text must match exactly.
            var statistic = _waitableDriver.GetElementByCssSelector(ContainerElement, $"{QUERY_STATIC_SELECTOR} div:nth-child({statisticIndex})");
            FrameworkUnitTests.FrameworkUnitTestAssertion.AssertEqual(statistic.Text, statisticText);
            return this;
        }

        public DBQueryDialog AssertDownloadAsCsvVisible()
        {
            // The link inside the statistics area is checked by its exact text.
            var downloadAsCsvLink = _waitableDriver.GetElementByCssSelector(ContainerElement, $"{QUERY_STATIC_SELECTOR} .dp-link", true);
            FrameworkUnitTests.FrameworkUnitTestAssertion.AssertEqual(downloadAsCsvLink.Text, "Download as CSV");
            return this;
        }
        public DBQueryDialog AssertResultsPlaceHolderMessage()
        {
            // The results area is read once, with no wait, and must contain the placeholder text.
            var message = ContainerElement.FindElement(By.CssSelector(".results")).Text;
            FrameworkUnitTests.FrameworkUnitTestAssertion.Assert(message.Contains(RESULTS_PLACEHOLDER_MESSAGE), $"Results placeholder message is not shown: \"{message}\"");
            return this;
        }

        public DBQueryDialog AssertTitle(string expectedTitle) => this.Also(_ => FrameworkUnitTests.FrameworkUnitTestAssertion.AssertEqual(GetTitle(), expectedTitle));

        DBQueryDialog Also(Action<DBQueryDialog> action) { action(this); return this; }

        /// <summary>
        /// The tree is located in the whole page by .tables-tree, not within ContainerElement, and
        /// a new TreeView is built on every call.
        /// </summary>
        TreeView GetTree() => new TreeView(_driver, _driver.FindElementByCssSelector(".tables-tree"));

        IWebElement GetRunQueryButton() => ContainerElement.FindElement(RunQueryButtonLocator);
        
        IWebElement GetClearButton() => ContainerElement.FindElement(ClearQueryButtonLocator);
        
        IWebElement GetSaveButton() => ContainerElement.FindElement(SaveQueryButtonLocator);
    }
}
