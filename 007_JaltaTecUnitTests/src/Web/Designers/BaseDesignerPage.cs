/*
 * Selenium page object that the designer pages build on: it reaches controls inside a designer,
 * picks sample data from the Data Samples tree, drives undo, redo and checkpoints, and asserts on
 * prompts and validation. Most lookups are scoped to rootElement when it is set and go through one
 * lazily built WaitableDriver, while short probes build their own waits of 5 or 3. Action methods
 * return the page so calls can be chained. The sample pickers rely on an order: open the Data
 * Samples tab, expand the sample data category, then expand the wanted sample set before clicking
 * an anchor in it.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Collections.ObjectModel;
using JaltaTec.UnitTests.Web.Extenders;
using System.Threading;
using JaltaTec.UnitTests.Web.Designers;
using OpenQA.Selenium.Support.Extensions;
using System.Linq;

namespace JaltaTec.UnitTests.Web.Designers
{
    public abstract class BaseDesignerPage : BaseUrlAccessiblePage
    {
        /// <summary>
        /// Scope for most element lookups. When it is null, undo, redo and checkpoint search the
        /// whole page instead, but the other methods pass it straight to the helper.
        /// </summary>
        protected IWebElement rootElement;

        /// <summary>
        /// Date pattern of month, day and four-digit year with no separators, made virtual so a
        /// subclass can use another pattern.
        /// </summary>
        public virtual string TooltipStringFormat => "MMddyyyy";

        /// <summary>
        /// Shared wait for polling, created on first read with 120 as its wait length. The setter
        /// lets a caller swap it, and a null set makes the next read build a fresh one.
        /// </summary>
        protected WebDriverWait WaitableDriver
        {
            get
            {
                return _waitableDriver ?? (_waitableDriver = WebTestsHelper.GetWaitableDriver(_driver, 120));
            }
            set
            {
                _waitableDriver = value;
            }
        }

        /// <summary>
        /// Credentials are joined to subUrl with '&amp;', so subUrl must already carry a query
        /// string for the URL to parse.
        /// </summary>
        public BaseDesignerPage(RemoteWebDriver driver, string subUrl, bool openUrl = true, string userId = "admin@company.example", string password = "admin")
            : base(driver, subUrl + "&userid=" + userId + "&password=" + password, openUrl)
        {

        }

        public BaseDesignerPage(RemoteWebDriver driver) : base(driver)
        {

        }
        /// <summary>
        /// Polls with no time limit until the locator matches, then climbs to the nearest ancestor
        /// with the .ui-dialog class, giving the dialog that wraps the designer rather than the
        /// matched element.
        /// </summary>
        protected IWebElement GetDesignerDialog(By designerLocator)
        {
            IWebElement designerContainer = 
                this.WaitableDriver.UntilWithoutTimeout(driver => driver.FindElementSafe(designerLocator)).FindParent(".ui-dialog");
            return designerContainer;
        }

        #region Samples

        /// <summary>
        /// Opens the tab and category, expands the set, clicks one sample in it, then waits for the
        /// spinner to go. With assertSamplesetRemoved, it also checks that the sample set holder
        /// and the flex tile rows are gone.
        /// </summary>
        internal BaseDesignerPage PickSample(string samplesetId, uint sampleNumber, bool assertSamplesetRemoved = false)
        {
            OpenDataSamplesTab();
            OpenSampleDataCategory();
            IWebElement sampleSetHolder = GetSampleSetHolder(samplesetId);

            //Go again to avoid cached popup issue
            sampleSetHolder = GetSampleSetHolder(samplesetId);

            // Retries until the expanded set lists any anchors, and clicks inside the same poll so
            // the list used is fresh.
            this.WaitableDriver.Until(p =>
            {
                ReadOnlyCollection<IWebElement> samples = sampleSetHolder.FindElements(By.CssSelector("a.jstree-anchor"));
                if (null == samples || samples.Count == 0)
                    return false;
                // The first anchor is skipped. For example, sampleNumber 0 gives index 1 and
                // clicks the second anchor, and sampleNumber 5 with only 3 anchors falls back to
                // the last anchor.
                int index = (int)sampleNumber + 1;
                if (samples.Count > index)
                    samples[index].Click();
                else
                    samples.Last().Click();


                return true;
            });
            // Uses the private spinner wait rather than DesignerTestHelper.WaitReloading.
            WaitReloading();
            
            if (assertSamplesetRemoved) {
                // Short waits of 5 keep the absence checks from using up the long default wait
                // when the element is rightly missing.
                IWebElement shouldBeNull = WebDriverExtender.GetElementByCssSelector(WebTestsHelper.GetWaitableDriver(_driver, 5),
                       rootElement, ".dp-sampleset-holder", false);
                FrameworkUnitTestAssertion.Assert(shouldBeNull == null || shouldBeNull.IsEmpty(), "Sample Set holder not removed from page");
                IWebElement nullCheck = WebDriverExtender.GetElementByCssSelector(WebTestsHelper.GetWaitableDriver(_driver, 5),
                       rootElement, ".dp-flextiles-row", false);
                FrameworkUnitTestAssertion.AssertIsNull(nullCheck, "Sample Set holder not removed from page");
            }
            return this;
        }

        internal BaseDesignerPage ClickUnDo()
        {
            // Same click as ClickUnDoFast, followed by a wait for the designer to reload so later
            // steps see the restored state.
            ClickUnDoFast();
            DesignerTestHelper.WaitReloading(_driver);
            return this;
        }

        /// <summary>
        /// Clicks undo without waiting for the reload, so the caller can check transient state or
        /// chain further clicks.
        /// </summary>
        internal BaseDesignerPage ClickUnDoFast()
        {
            IWebElement undo = (rootElement != null) ?
                WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, ".undo #lnkUndo", false) :
                WebDriverExtender.GetElementByCssSelector(WaitableDriver, ".undo #lnkUndo", false);

            undo.Click();
            return this;
        }

        internal BaseDesignerPage ClickReDo()
        {
            IWebElement redo = (rootElement != null) ?
                WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, ".redo #lnkRedo", false) :
                WebDriverExtender.GetElementByCssSelector(WaitableDriver, ".redo #lnkRedo", false);

            redo.Click();

            DesignerTestHelper.WaitReloading(_driver);
            return this;
        }

        internal BaseDesignerPage ClickCheckpoint()
        {
            IWebElement lnkCheckpoint = (rootElement != null) ?
                WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, ".menu_header__checkpoint", false) :
                WebDriverExtender.GetElementByCssSelector(WaitableDriver, ".menu_header__checkpoint", false);
            
            // The pointer is moved onto the checkpoint link first, and the click then lands
            // wherever the pointer now is. The two actions are built and performed separately.
            Actions builder = new Actions(_driver);
            builder.MoveToElement(lnkCheckpoint).Build().Perform();
            builder.Click().Build().Perform();

            DesignerTestHelper.WaitReloading(_driver);
            return this;
        }

        internal BaseDesignerPage SaveCheckpoint(string name)
        {
            // The Add Checkpoint dialog frames the name box and the OK button, so both lookups are
            // scoped to it.
            IWebElement parent = WebElementHelper.GetDialogByTitle(WaitableDriver, "Add Checkpoint", true);

            IWebElement txbName = WebDriverExtender.GetElementByCssSelector(WaitableDriver, parent, "input[name=name]", false);
            txbName.Click();
            txbName.SendKeys(name);

            // Waits between typing and confirming, then again after OK, so the checkpoint is
            // stored before the next step.
            DesignerTestHelper.WaitReloading(_driver);
            WebDriverExtender.GetElementByCssSelector(WaitableDriver, parent, "#btnOk", true).Click();
            DesignerTestHelper.WaitReloading(_driver);

            return this;
        }



        private BaseDesignerPage Save()
        {
            DesignerTestHelper.ClickHeaderSave(WaitableDriver, rootElement);
            return this;
        }

        private BaseDesignerPage CloseDesigner()
        {
            DesignerTestHelper.ClickHeaderClose(WaitableDriver, rootElement);
            return this;
        }

        /// <summary>
        /// Clicks the tab only when it lacks the active class. Clicking an active tab could toggle
        /// it, so repeat calls stay harmless.
        /// </summary>
        internal BaseDesignerPage OpenDataSamplesTab()
        {
            IWebElement dataSamplesTab = WebDriverExtender.GetElementByCssSelector(WaitableDriver, "li:contains('Data Samples')", false);
            if (!dataSamplesTab.HasClass("active"))
                dataSamplesTab.Click();

            DesignerTestHelper.WaitReloading(_driver);
            return this;
        }

        internal BaseDesignerPage OpenSampleDataCategory()
        {
            // Polls until the tree, its samples holder and the first tree item all exist. The item
            // is clicked only while it has the jstree-closed class, so an already expanded
            // category is left open.
            WaitableDriver.Until(p =>
            {
                IWebElement eTree = WebDriverExtender.GetElementByCssSelector(WaitableDriver, ".tb-tree", false);
                if (null == eTree)
                    return false;
                IWebElement holder = WebDriverExtender.GetElementByCssSelector(WaitableDriver, eTree, "#samplesTreeHolder", false);
                if (null == holder)
                    return false;
                IWebElement sampleData = WebDriverExtender.GetElementByCssSelector(WaitableDriver, holder, "li[role='treeitem']", false);
                if (null == sampleData)
                    return false;

                try
                {
                    if (sampleData.HasClass("jstree-closed"))
                        sampleData.Click();
                }
                catch
                {
                    // A click on an element the tree has just re-rendered throws, and returning
                    // false retries it on the next poll.
                    return false;
                }
                return true;
            });

            DesignerTestHelper.WaitReloading(_driver);
            return this;
        }

        /// <summary>
        /// Finds the tree node whose id is samplesetId and makes sure it is expanded, returning the
        /// element captured on the last poll.
        /// </summary>
        private IWebElement GetSampleSetHolder(string samplesetId)
        {
            IWebElement sampleSet = null;

            WaitableDriver.Until(p =>
            {
                try
                {
                    IWebElement eTree = WebDriverExtender.GetElementByCssSelector(WaitableDriver, ".tb-tree", false);
                    IWebElement holder = WebDriverExtender.GetElementByCssSelector(WaitableDriver, eTree, "#samplesTreeHolder", false);
                    sampleSet = WebDriverExtender.GetElementByCssSelector(WaitableDriver, holder, "#" + samplesetId, false);
                    if (sampleSet.IsEmpty())
                        return false;

                    // Clicks the expand icon and reports not ready, so the next poll finds the
                    // node again after jstree redraws it and confirms it is open.
                    if (sampleSet.HasClass("jstree-closed"))
                    {
                        WebDriverExtender.GetElementByCssSelector(WaitableDriver, sampleSet, ".jstree-icon", false).Click();
                        return false;
                    }
                }
                catch
                {
                    return false;
                }
                return true;
            });

            DesignerTestHelper.WaitReloading(_driver);
            return sampleSet;
        }

        /// <summary>
        /// Each probe uses a wait of 5 to look for a visible spinner, and the outer long wait
        /// repeats the probe until none is found.
        /// </summary>
        private void WaitReloading()
        {
            var fastDriver = WebTestsHelper.GetWaitableDriver(_driver, 5);
            WaitableDriver.Until(p =>
            {
                if (WebDriverExtender.GetElementByCssSelector(fastDriver, ".dp-spinner:visible", false) != null)
                    return false;
                return true;
            });
        }

        /// <summary>
        /// Unlike PickSample, this clicks the first anchor of the set and asserts that the holder
        /// given by samplesetHolderClass appears. The whole lookup sits inside the poll, so each
        /// retry fetches the set holder again.
        /// </summary>
        internal BasePage PickSampleset(string samplesetId, string samplesetHolderClass = ".dp-sampleset-holder")
        {
            OpenDataSamplesTab();

            OpenSampleDataCategory();

            WaitableDriver.Until(p =>
            {
                IWebElement sampleSetHolder = GetSampleSetHolder(samplesetId);
                ReadOnlyCollection<IWebElement> samples = sampleSetHolder.FindElements(By.CssSelector("a.jstree-anchor"));
                if (null == samples || samples.Count == 0)
                    return false;
                samples.First().Click();
                DesignerTestHelper.WaitReloading(_driver);
                CheckSampleSetShown(samplesetHolderClass);
                return true;
            });

            DesignerTestHelper.WaitReloading(_driver);
            return this;
        }

        /// <summary>
        /// Picks a sample set through the entity picker dialog in the DefaultSampleSetId panel, not
        /// through the Data Samples tree.
        /// </summary>
        internal BasePage PickDefaultSampleSet(string sampleSetName = "5rows.csv")
        {
            IWebElement dataPanel = WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, "div[data-node-name=DefaultSampleSetId]", false);
            WebDriverExtender.GetElementByCssSelector(WaitableDriver, dataPanel, ".add-new.pickEntity", false).Click();

            IWebElement picker = WebElementHelper.GetDialogByTitle(WaitableDriver, "Pick Entity", false);
            IWebElement input = WebDriverExtender.GetElementByCssSelector(WaitableDriver, picker, "input", false);
            input.SendKeys(sampleSetName);
            // The fixed one-second pauses give the picker time to filter after typing and after
            // Enter before the matching bold title is looked up.
            Thread.Sleep(TimeSpan.FromSeconds(1));
            input.SendKeys(Keys.Enter);
            Thread.Sleep(TimeSpan.FromSeconds(1));

            // Selects the result whose bold title contains sampleSetName, so a name that also
            // occurs inside another title can match that entry.
            WebDriverExtender.GetElementByCssSelector(WaitableDriver, picker, ".title b:contains('" + sampleSetName + "')", false).Click();
            WebDriverExtender.GetElementByCssSelector(WaitableDriver, picker, "#btnOk", false).Click();

            DesignerTestHelper.WaitReloading(_driver);

            return this;
        }

        /// <summary>
        /// Looks only inside rootElement and asserts that the holder exists, without checking that
        /// it is visible.
        /// </summary>
        public void CheckSampleSetShown(string samplesetHolderClass = ".dp-sampleset-holder")
        {
            IWebElement sampleSetHolder = WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, samplesetHolderClass, false);
            FrameworkUnitTestAssertion.AssertNotNull(sampleSetHolder, "Sample Set holder not found");
        }

        #endregion Samples

        internal BaseDesignerPage OpenInputDataDialog()
        {
            // Polls until the prompt button appears, clicks it, then pauses three seconds for the
            // dialog to open.
            WaitableDriver.Until(d =>
            {
                IWebElement open = WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, ".rule-prompt button", false);
                if (open == null)
                    return false;
                open.Click();
                Thread.Sleep(3 * 1000);
                return true;
            });
            return this;
        }



        /// <summary>
        /// visible2 is true when the message is absent or carries the hidden class. Expecting
        /// visible therefore asserts that it is present and not hidden.
        /// </summary>
        internal BaseDesignerPage CheckSyncInputDataMessage(bool visible)
        {
            IWebElement sync = WebDriverExtender.GetElementByCssSelector(WebTestsHelper.GetWaitableDriver(_driver, 3), rootElement, ".rule-sync-bar .designer-message", false);
            bool visible2 = true;

            if (null != sync)
            {
                visible2 = sync.HasClass("hidden");
            }

            if (visible)
                FrameworkUnitTestAssertion.Assert(!visible2, "Sync Prompt Message not shown");
            else
                FrameworkUnitTestAssertion.Assert(visible2, "Sync Prompt Message not hide");
            return this;
        }

        internal BaseDesignerPage SyncWithSampleData()
        {

            // Uses a wait of 3 to find the resolve link, then clicks it without waiting for a
            // reload.
            IWebElement sync = WebDriverExtender.GetElementByCssSelector(WebTestsHelper.GetWaitableDriver(_driver, 3), rootElement, ".input-mismatch-validation__resolve", false);
            sync.Click();
            return this;
        }

        internal BaseDesignerPage CheckValidationIssues(int count)
        {

            // A positive count waits with the long wait for a visible validation group and
            // compares its text, so count 2 needs the text "2". Zero or a negative count uses a
            // wait of 3 and expects no visible group.
            if (count > 0)
            {
                var container = WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, ".dp-surface .validation-display .validation-group:visible", true);
                var validationText = WebDriverExtender.GetElementByCssSelector(WaitableDriver, container, ".validation-group-text", true);
                FrameworkUnitTestAssertion.Assert(validationText.Text == count.ToString(), "Wrong issues count");
            }
            else
            {
                var container = WebDriverExtender.GetElementByCssSelector(WebTestsHelper.GetWaitableDriver(_driver, 3), rootElement, ".dp-surface .validation-display .validation-group:visible", false);
                FrameworkUnitTestAssertion.AssertIsNull(container, "Wrong issues count");
            }
            return this;
        }

        internal BaseDesignerPage CheckPromptShowsInputs(params string[] inputs)
        {
            IWebElement givenInputs = null;
            // For up to two seconds, polls for an inputs element that is not stale and whose text
            // is the inputs joined in brackets, so "a" and "b" give "[ a, b ]".
            WaitUntil(() =>
            {
                givenInputs = _driver.FindElementSafe(By.CssSelector(".prompt-holder .rule-prompt .rule-edit-prompt__inputs"));
                return givenInputs?.IsStale() is false &&
                    givenInputs?.Text == $"[ {string.Join(", ", inputs)} ]";
            }, timeout: TimeSpan.FromSeconds(2));

            // The assertions run on the element from the last poll, so a timeout still ends in a
            // failure message.
            FrameworkUnitTestAssertion.Assert(
                givenInputs != null && givenInputs.Displayed,
                "Prompt does not show given inputs");
            FrameworkUnitTestAssertion.Assert(
                Equals(givenInputs.Text, $"[ {string.Join(", ", inputs)} ]"),
                "Prompt does not show expected inputs");

            return this;
        }

        internal BaseDesignerPage CheckPromptDoesNotShowInputs()
        {
            // First asserts the no-inputs message is shown, then that the prompt has no inputs
            // list.
            IWebElement noInputsLabel = WebDriverExtender.GetElementByCssSelector(WaitableDriver, ".prompt-holder .rule-prompt .no-inputs-prompt", true);
            FrameworkUnitTestAssertion.Assert(noInputsLabel != null && noInputsLabel.Displayed,
                "Prompt does not show no inputs message");

            IWebElement prompt = WebDriverExtender.GetElementByCssSelector(WaitableDriver, ".prompt-holder .rule-prompt", false);
            // FindElementSafe is used here so an absent list reaches the null assertion.
            IWebElement givenInputsNavigation = prompt.FindElementSafe(By.ClassName("rule-edit-prompt__inputs"));
            FrameworkUnitTestAssertion.AssertIsNull(givenInputsNavigation, "Given inputs should not be found");
            return this;
        }

        internal BaseDesignerPage CheckInputPromptIsVisible()
        {
            // Both prompt checks use the same lookup and differ only in the expected Displayed
            // value.
            IWebElement input = WebDriverExtender.GetElementByCssSelector(WaitableDriver, ".prompt-holder", true);
            FrameworkUnitTestAssertion.Assert(input.Displayed, "Prompt not shown");
            return this;
        }
        internal BaseDesignerPage CheckInputPromptIsHidden()
        {
            IWebElement input = WebDriverExtender.GetElementByCssSelector(WaitableDriver, ".prompt-holder", true);
            FrameworkUnitTestAssertion.Assert(!input.Displayed, "Prompt not hidden");
            return this;
        }

        internal BaseDesignerPage CheckEditInputButtonIsHidden()
        {
            // Button presence is checked inside the prompt scoped to rootElement, not whether the
            // button is displayed.
            IWebElement prompt = WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, ".prompt-holder", false);
            IWebElement editButton = prompt.FindElementSafe(By.ClassName("rule-prompt__edit"));
            FrameworkUnitTestAssertion.AssertIsNull(editButton, "Edit Input button data in prompt should be hidden");
            return this;
        }

        internal BaseDesignerPage CheckEditInputButtonIsVisible()
        {
            IWebElement prompt = WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, ".prompt-holder", false);
            IWebElement editButton = prompt.FindElementSafe(By.ClassName("rule-prompt__edit"));
            FrameworkUnitTestAssertion.AssertNotNull(editButton, "Edit Input button data in prompt should should be visible");
            return this;
        }

        internal BaseDesignerPage SetUpSamplePolicy(string policyType)
        {
            // Polls until the SyncSamplePolicy node exists, expands it when its class holds
            // collapsNodeCategory, opens its dropdown and clicks the visible item whose itemvalue
            // contains policyType.
            WaitableDriver.Until(d =>
            {
                IWebElement sampleConfigHolder = WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, "div[data-path*='SyncSamplePolicy']", false);
                if (sampleConfigHolder == null)
                    return false;

                if (sampleConfigHolder.GetAttribute("class").Contains("collapsNodeCategory"))
                    sampleConfigHolder.Click();

                IWebElement ddlMethod = WebDriverExtender.GetElementByCssSelector(WaitableDriver, sampleConfigHolder, ".common-dropdown", true);
                WebDriverExtender.GetElementByCssSelector(WaitableDriver, ddlMethod, ".downarrow", false).Click();

                IWebElement dataSource = WebDriverExtender.GetElementByCssSelector(WaitableDriver, $"li[itemvalue*='{policyType}']:visible", false);
                dataSource.Click();

                // A one-second pause lets the chosen policy apply before the poll reports success.
                Thread.Sleep(1000);

                return true;
            });
            return this;
        }

        internal BaseDesignerPage TestLayout()
        {
            // Checks the rule condition layout, switches the Data Samples tab, checks again, then
            // switches back, so the tab ends where it started.
            WaitableDriver.Until(d =>
            {

                CheckRuleConditionText();

                ClickDataSamplesTab();
                CheckRuleConditionText();
                ClickDataSamplesTab();

                return true;
            });

            return this;
        }

        internal BaseDesignerPage ClickDataSamplesTab()
        {
            // Unlike OpenDataSamplesTab, this always clicks the tab, after asserting that it is
            // enabled and displayed.
            IWebElement dataSamplesTab = WebDriverExtender.GetElementByCssSelector(WaitableDriver, "li:contains('Data Samples')", false);
            FrameworkUnitTestAssertion.Assert(dataSamplesTab.Enabled && dataSamplesTab.Displayed, "Element not Displayed");

            Actions navigate = new Actions(_driver);
            navigate.MoveToElement(dataSamplesTab).Click().Build().Perform();

            DesignerTestHelper.WaitReloading(_driver);

            return this;
        }

        internal BaseDesignerPage CheckRuleConditionText()
        {
            // Asserts that both the IF condition text and the rule surface are enabled and
            // displayed.
            IWebElement label = WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, ".rule-condition-text.rule-info-if", false);
            FrameworkUnitTestAssertion.Assert(label.Enabled && label.Displayed, "Element not Displayed");

            label = WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, ".rule-surface", false);
            FrameworkUnitTestAssertion.Assert(label.Enabled && label.Displayed, "Element not Displayed");

            DesignerTestHelper.WaitReloading(_driver);

            return this;
        }

        /// <summary>
        /// Null when no element with the designerWindow class is on the page, which
        /// IsDesignerContainerClosed reads as closed.
        /// </summary>
        IWebElement DesignerContainer => _driver.FindElementSafe(By.ClassName("designerWindow"));
        public bool IsDesignerContainerClosed()
        {
            var isClosed = false;
            // For up to ten seconds, polls for the container to disappear, then returns the last
            // result, so false means it was still present.
            WaitUntil(() =>
            {
                isClosed = DesignerContainer == null;
                return isClosed;
            }, timeout: TimeSpan.FromSeconds(10));
            return isClosed;
        }

    }
}
