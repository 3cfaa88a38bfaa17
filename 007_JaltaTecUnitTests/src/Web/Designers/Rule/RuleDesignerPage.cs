/*
 * Drives a rule designer page in a browser through Selenium for automated tests, as a fluent page
 * object where almost every action or check returns the page so calls can be chained. Each step
 * finds elements by CSS selector or by a jQuery script run in the page, then clicks, hovers, types
 * or checks them, and FrameworkUnitTestAssertion fails the test on any mismatch. The driver, the
 * default waiting driver and rootElement, which scopes most lookups to this designer, come from
 * BaseRuleDesignerPage and are shared by every method. Building a condition follows a fixed order:
 * open the builder layer from a data slot, pick data with SequentialPicker, press Next, choose a
 * verb, press Next, type the constant, press Done, then close the layer.
 */
using System;
using System.Linq;
using TorveNor.Design.Flow;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Designers.Base;
using JaltaTec.UnitTests.Web.Tests;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Tests.Utilities;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Designers.Rule
{
    /// <summary>
    /// Page object for one rule open in the designer. Several selectors below use the jQuery
    /// extensions :contains and :visible, which are not standard CSS.
    /// </summary>
    public class RuleDesignerPage : BaseRuleDesignerPage
    {
        /// <summary>
        /// Forwards to the base constructor with three fixed trailing strings, so callers supply
        /// only the rule identity, an optional sample, whether to open by URL (default true) and
        /// the order (default 0).
        /// </summary>
        public RuleDesignerPage(RemoteWebDriver driver, string ruleId, string ruleName, string sampleId = null, bool openByUrl = true, int order = 0) 
            : base(driver, ruleId, ruleName, sampleId, openByUrl, order, "ruleid", "admin@vendor.example","admin")
        {
        }

        /// <summary>
        /// Overload that leaves the sample and URL choice to the base constructor's own handling.
        /// </summary>
        public RuleDesignerPage(RemoteWebDriver driver, string ruleId, string ruleName, int order)
            : base(driver, ruleId, ruleName, order)
        {
        }

        /// <summary>
        /// Builds a condition that compares the textInput data element with the constant "test"
        /// using the sequence described in the overview. The builder layer is looked up again at
        /// each step rather than kept in a variable.
        /// </summary>
        internal RuleDesignerPage BuildSimpleCondition()
        {
            ClickSelectDataElement();
            var builder = new SequentialPicker(this, GetRuleBuilderLayer());
            builder.SelectSequence("textInput");
            ClickLayerButton("Next");
            SelectVerb("Equals")
                .ClickLayerButton("Next");
            WebElementHelper.SendKeysToPropertyEditorTextBox(WaitableDriver, GetRuleBuilderLayer(), "value__constant", "test");
            ClickLayerButton("Done")
                .CloseRuleBuilderLayer();
            return this;
        }

        /// <summary>
        /// Same sequence as BuildSimpleCondition, but the data is picked two levels deep (Flow
        /// Data, then BaseUrlToPortal). It is compared with Helpers.GetBaseUrl(), so the expected
        /// value follows whichever base URL the tests are run against.
        /// </summary>
        internal RuleDesignerPage BuildBaseUrlCondition()
        {
            ClickSelectDataElement();
            var builder = new SequentialPicker(this, GetRuleBuilderLayer());
            builder.SelectSequence("Flow Data")
                .SelectSequence("BaseUrlToPortal");
            ClickLayerButton("Next");
            SelectVerb("Equals")
                .ClickLayerButton("Next");
            WebElementHelper.SendKeysToPropertyEditorTextBox(WaitableDriver, GetRuleBuilderLayer(), "value__constant", Helpers.GetBaseUrl());
            ClickLayerButton("Done")
                .CloseRuleBuilderLayer();
            return this;
        }

        /// <summary>
        /// When visible is true, the resolvable-data text must equal value exactly, and value
        /// defaults to the empty string. When visible is false, an absent element or empty text
        /// both pass.
        /// </summary>
        internal RuleDesignerPage CheckFirstResovableData(bool visible, string value = "")
        {
            if (visible)
            {
                var textItem = WebDriverExtender.GetElementByCssSelector(WaitableDriver, ".rule-step-evaluation-container .resolvable-data-text");
                FrameworkUnitTestAssertion.Assert(textItem.Text == value, "Wrong ResolvableData value");
            }
            else
            {
                // A 5-second waiting driver bounds how long an absent element is waited for. The
                // trailing false lets the lookup return null, which the next assertion accepts as
                // hidden.
                var textItem = WebDriverExtender.GetElementByCssSelector(WebTestsHelper.GetWaitableDriver(_driver, 5), ".rule-step-evaluation-container .resolvable-data-text", false);
                FrameworkUnitTestAssertion.Assert(textItem == null || textItem.Text == "", "Wrong ResolvableData value");
            }
            return this;
        }

        /// <summary>
        /// Counts every element carrying all three step classes at any depth inside the panel
        /// content container, and requires an exact match. For example, two built conditions with
        /// count 3 fail.
        /// </summary>
        internal RuleDesignerPage CheckConditionsDataCount(int count)
        {
            var container = WebDriverExtender.GetElementByCssSelector(WaitableDriver, ".panel-items-container.panel-items-container-content");
            var ruleItems = container.FindElements(By.CssSelector(".rule-step-text-view.step-view.rule-step-holder")).ToArray();
            FrameworkUnitTestAssertion.Assert(ruleItems.Length == count, "Wrong conditions count");
            return this;
        }

        /// <summary>
        /// After a reload the rule surface must hold exactly one text container. A duplicated
        /// container (count 2) fails, and so does a missing one. When a sample set is active,
        /// exactly one sample-set holder is also required.
        /// </summary>
        internal RuleDesignerPage TestSurfaceReloading(bool isSampleSetActive = false)
        {
            var rootEl = WebDriverExtender.GetElementByCssSelector(WaitableDriver, ".rule-surface", false);

            FrameworkUnitTestAssertion.Assert(rootEl.FindElements(By.ClassName("rule-text-container")).Count == 1, "Error to refrash Rule Designer");

            if (isSampleSetActive)
                FrameworkUnitTestAssertion.Assert(rootEl.FindElements(By.ClassName("dp-rule-samplesetholder")).Count == 1, "Error to refrash Rule Designer");

            return this;
        }

        /// <summary>
        /// builderNumber selects which .Rulemain block inside the designer is used, and
        /// elementNumber selects which text item inside it is clicked. Both are passed as indices
        /// to GetElementByCssSelectorAndNumber.
        /// </summary>
        internal RuleDesignerPage OpenRuleBuilderLayer(int elementNumber = 0, int builderNumber = 0)
        {
            var layer = WebDriverExtender.GetElementByCssSelector(WaitableDriver, ".dp-designer.rule-designer");
            var ruleMain = WebDriverExtender.GetElementByCssSelectorAndNumber(WaitableDriver, layer, ".Rulemain", builderNumber);
            return OpenRuleBuilderLayer(ruleMain, elementNumber);
        }

        /// <summary>
        /// Walks from the rule block to its first step holder, then to the non-debug info block,
        /// then to the chosen text item, and clicks that item to open the builder layer.
        /// </summary>
        private RuleDesignerPage OpenRuleBuilderLayer(IWebElement ruleMain, int elementNumber = 0)
        {
            var ruleStepHolder = WebDriverExtender.GetElementByCssSelector(WaitableDriver, ruleMain, "div.rule-step-holder");
            var ruleInfoBlock = WebDriverExtender.GetElementByCssSelector(WaitableDriver, ruleStepHolder, "div.rule-info-no-debug");
            var clickedElement = WebDriverExtender.GetElementByCssSelectorAndNumber(WaitableDriver, ruleInfoBlock, "span.rule-builder-text-item", elementNumber);
            clickedElement.Click();
            return this;
        }

        /// <summary>
        /// Picks the sample and compares EvaluateIsTrue with the expected result. sampleNumber is
        /// cast to uint for PickSample.
        /// </summary>
        internal RuleDesignerPage EvaluateSampleTest(string samplesetId, int sampleNumber, bool valueShouldBe)
        {
            PickSample(samplesetId, (uint)sampleNumber);
            FrameworkUnitTestAssertion.Assert(EvaluateIsTrue() == valueShouldBe, "Wrong sample value");
            return this;
        }

        /// <summary>
        /// After picking the sample, the error marker must be present and must not carry the hidden
        /// class.
        /// </summary>
        internal RuleDesignerPage TestBrokenSample(string samplesetId, int sampleNumber)
        {
            PickSample(samplesetId, (uint)sampleNumber);
            FrameworkUnitTestAssertion.Assert(!WebElementExtender.HasClass(WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, ".text-view-error", false), "hidden"), "Wrong sample value");
            return this;
        }

        /// <summary>
        /// Checks only that the sample-set footer exception element exists; its visibility is not
        /// checked.
        /// </summary>
        internal RuleDesignerPage TestBrokenSamleSet()
        {
            var samplesetResultError = WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, ".dp-flextile-footer__exception", false);
            FrameworkUnitTestAssertion.AssertNotNull(samplesetResultError, "Erros not displayed");
            return this;
        }

        /// <summary>
        /// Returns true when the success marker is not hidden, or when the failure marker is
        /// hidden. It returns false only when success is hidden and failure is shown. For example,
        /// success hidden and failure hidden gives true.
        /// </summary>
        private bool EvaluateIsTrue()
        {
            var successValue = WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, ".text-view-success", false);
            var failureValue = WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, ".text-view-failure", false);
            return !WebElementExtender.HasClass(successValue, "hidden") || WebElementExtender.HasClass(failureValue, "hidden");
        }

        /// <summary>
        /// Clicks the next empty data slot and picks only the first picker level, "Flow Data". It
        /// never presses Next or Done, so the condition is left partly built.
        /// </summary>
        internal RuleDesignerPage BreakRule()
        {
            WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, ".rule-builder-text-item.next", false).Click();
            var builder = new SequentialPicker(this, GetRuleBuilderLayer());
            builder.SelectSequence("Flow Data");
            return this;
        }

        /// <summary>
        /// Hides the base method only to return RuleDesignerPage, so chained calls keep access to
        /// the members of this class.
        /// </summary>
        internal new RuleDesignerPage CloseRuleBuilderLayer()
        {
            base.CloseRuleBuilderLayer();
            return this;
        }

        /// <summary>
        /// Opens the context menu on the matching Execute action via RightClickTrueExecuteElement,
        /// then chooses Delete.
        /// </summary>
        internal RuleDesignerPage DeleteTrueExecuteElement(int numberOfElement, string name)
        {
            RightClickTrueExecuteElement(numberOfElement, name).ClickMenuItem("Delete", false);
            return this;
        }

        /// <summary>
        /// Adds a Run Flow action to the Then result (output true) or the Else result (output
        /// false) by picking flowName in the Pick Entity dialog. It returns the base page type.
        /// </summary>
        internal BaseRuleDesignerPage AddActionFlow(bool output, string flowName)
        {

            IWebElement dialog = null;
            // WebDriverWait.Until calls this lambda repeatedly until it returns a non-null value
            // or the timeout expires. The whole click-and-pick sequence is therefore retried while
            // the add link is missing.
            WaitableDriver.Until(d =>
            {
                var javaScriptDriver = d as IJavaScriptExecutor;
                // A driver without JavaScript support throws at once instead of polling until the
                // timeout.
                if (javaScriptDriver == null)
                {
                    throw new Exception("WebDriverWait is not IJavaScriptExecutor");
                }
                IWebElement element;
                if (output)
                     element = WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, ".outcome-rule__result .outcome-rule__add.link", false);
                else
                    element = WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, ".outcome-rule__else-result .outcome-rule__add.link", false);

                // Returning null makes the outer wait poll again.
                if (element == null)
                    return null;

                element.Click();

                var runFlowElement= WebDriverExtender.GetElementByCssSelector(WaitableDriver, "span.Action-text-center:contains('Run Flow'):visible");
                var actions = new Actions(_driver);
                // Hovering over Run Flow is what shows its submenu; without it the Pick entry is
                // not visible and cannot be clicked.
                actions.MoveToElement(runFlowElement).Build().Perform();

                WebDriverExtender.GetElementByCssSelector(WaitableDriver, "span.Action-text-center:contains('Pick'):visible").Click();
                dialog = WebElementHelper.GetDialogByTitle(WaitableDriver, "Pick Entity");

                // The inner wait swallows every exception from finding or clicking. It retries
                // until both the flow header and the OK button are clicked, or the wait times out.
                WaitableDriver.Until((p) =>
                {
                    try
                    {
                        WebDriverExtender.GetElementByCssSelector(WaitableDriver, ".header span:contains('" + flowName + "'):visible").Click();
                        WebDriverExtender.GetElementByCssSelector(WaitableDriver, dialog, "#btnOk").Click();
                        return true;
                    }
                    catch
                    {
                        return false;
                    }
                });
                // dialog is non-null here, so returning it ends the outer wait.
                return dialog;
            });


            return this;
        }

        /// <summary>
        /// Right-click variant of ClickTrueExecuteElement, used to reach the context menu.
        /// </summary>
        internal RuleDesignerPage RightClickTrueExecuteElement(int numberOfElement, string elementName)
        {
            return ClickTrueExecuteElement(numberOfElement, elementName, true);
        }

        /// <summary>
        /// The script keeps only Execute-row actions whose trimmed text equals elementName exactly,
        /// then takes the zero-based jQuery index numberOfElement among those matches. For example,
        /// with two actions named "Run Flow", index 1 is the second one. The message describes the
        /// missing element if the script returns nothing.
        /// </summary>
        internal RuleDesignerPage ClickTrueExecuteElement(int numberOfElement, string elementName, bool rightBtn = false)
        {
            var element = WebDriverExtender.GetElementByJavaScript(WaitableDriver, string.Format("return $(\".execute-row .rule-actionstyle-view .action-test\").filter(function(){{return $.trim($(this).text())=='{0}'}})[{1}]", elementName, numberOfElement), null, true, string.Format("True execute element with text '{0}' and number '{1}' is not found", elementName, numberOfElement));

            if (!rightBtn)
                element.Click();
            else
            {
                Actions action = new Actions(_driver);
                action.ContextClick(element).Perform();
            }
            return this;
        }
        internal RuleDesignerPage SpecifyTrueOutputValue(string outputName, string outputValue)
        {
            return SpecifyOutputValue(outputName, outputValue, true);
        }

        internal RuleDesignerPage SpecifyFalseOutputValue(string outputName, string outputValue)
        {
            return SpecifyOutputValue(outputName, outputValue, false);
        }

        /// <summary>
        /// Sets an output mapping to a Constant value on the Then result or the Else result. The
        /// mapping row is matched by :contains, so its name only has to include outputName.
        /// Hovering over the row reveals the edit button.
        /// </summary>
        private RuleDesignerPage SpecifyOutputValue(string outputName, string outputValue, bool isTrueOutput)
        {
            IWebElement resultContainer;
            if (isTrueOutput)
                resultContainer = WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, ".outcome-rule__result");
            else
                resultContainer = WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, ".outcome-rule__else-result");

            var mapping = WebDriverExtender.GetElementByCssSelector(WaitableDriver, resultContainer, ".mapping-inline__name:contains('" + outputName + "')");
            Actions action = new Actions(_driver);
            action.MoveToElement(mapping).Build().Perform();
            WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, ".mapping-inline__edit-mapping-btn:visible").Click();

            var dialog = WebDriverExtender.GetElementByCssSelector(WaitableDriver, ".dp-popup-layer:visible", false);
            WebElementHelper.SelectMappingType(WaitableDriver, "Constant");
            // The editor reloads after the mapping type changes, so the constant input is looked
            // up only after this wait.
            DesignerTestHelper.WaitReloading(_driver);

            var textInput = WebElementHelper.GetPropertyEditorTextInput(WaitableDriver, dialog, outputName + "__constant");
            // When the input already holds outputValue, it is not edited at all.
            if (textInput.GetAttribute("value") != outputValue)
            {
                // Clears the old text by pressing Home and then one Delete per character. For
                // example, "abc" sends Home followed by three Delete keys.
                if (!string.IsNullOrEmpty(textInput.GetAttribute("value")))
                {
                    WebElementHelper.SendKeysToPropertyEditorTextBox(WaitableDriver, dialog, outputName + "__constant", new[] { Keys.Home }
                        .Concat(textInput.GetAttribute("value").Select(v => Keys.Delete)).ToArray());
                }
                WebElementHelper.SendKeysToPropertyEditorTextBox(WaitableDriver, dialog, outputName + "__constant", outputValue);
            }
            CloseMappingDialog();
            return this;
        }

        /// <summary>
        /// Index numberOfElement counts every Execute action view, zero-based, without filtering by
        /// name.
        /// </summary>
        internal RuleDesignerPage EnsureTrueActionViewHasText(int numberOfElement, string text)
        {
            EnsureElementHasTextBySript(string.Format("return $(\".execute-row .rule-actionstyle-view .action-test\")[{0}]", numberOfElement), "True Execute Action View [" + numberOfElement + "]", text);
            return this;
        }

        /// <summary>
        /// Only the Then side waits for a reload before checking.
        /// </summary>
        internal RuleDesignerPage EnsureTrueReturnInfoHasText(int numberOfElement, string text)
        {
            DesignerTestHelper.WaitReloading(_driver);
            return EnsureReturnInfoHasText(numberOfElement, text, true);
        }

        internal RuleDesignerPage EnsureFalseReturnInfoHasText(int numberOfElement, string text)
        {
            return EnsureReturnInfoHasText(numberOfElement, text, false);
        }

        /// <summary>
        /// Selects the text inputs of the Then or Else result container and checks the one at index
        /// numberOfElement.
        /// </summary>
        private RuleDesignerPage EnsureReturnInfoHasText(int numberOfElement, string text, bool isTrue)
        {
            EnsureElementHasTextBySript(string.Format("return $(\"{0} .mrd-string-edit__input\")[{1}]", isTrue ? ".outcome-rule__result" : ".outcome-rule__else-result", numberOfElement), "True Return Info Block [" + numberOfElement + "]", text);
            return this;
        }

        /// <summary>
        /// Checks that the step holder at conditionNumber is visible. For any later step it also
        /// checks the separator before it; for example, conditionNumber 2 checks holder [2] and
        /// separator [1], while 0 checks only holder [0].
        /// </summary>
        internal RuleDesignerPage EnsureRulePhrase(int conditionNumber)
        {
            EnsureElementIsVisibleByScript(string.Format("return $(\".rule-step-holder\")[{0}]", conditionNumber), "rule phrase [" + conditionNumber + "]");
            var industryRow = conditionNumber - 1;
            if (industryRow >= 0)
                EnsureElementIsVisibleByScript(string.Format("return $(\".rule-info-block-sep\")[{0}]", industryRow), "And [" + industryRow + "]");
            return this;
        }

        /// <summary>
        /// Hovers over and clicks the sequential picker to open its search box, types searchText,
        /// then sleeps a fixed second so the results can load.
        /// </summary>
        internal RuleDesignerPage SearchVariable(string searchText, bool select= false)
        {
            IWebElement sequentialPickerValue = WebDriverExtender.GetElementByCssSelector(WaitableDriver, ".sequential-picker__value", false);
            Actions action = new Actions(_driver);
            action.MoveToElement(sequentialPickerValue).Build().Perform();
            sequentialPickerValue.Click();

            IWebElement searchBoxInput = WebDriverExtender.GetElementByCssSelector(WaitableDriver, ".sequential-picker__search-box-input:visible");
            searchBoxInput.SendKeys(searchText);
            //wait data loading
            System.Threading.Thread.Sleep(1000);
            if (select)
            {
                bool isSearched = false;
                IWebElement itemsContainer = WebDriverExtender.GetElementByCssSelector(WaitableDriver, ".items-container", false);
                var items = itemsContainer.FindElements(By.CssSelector(".dp-combobox-item")).ToList();
                FrameworkUnitTestAssertion.AssertNotNull(items, "Element not found");
                // A 1-second waiting driver keeps the per-item probe short for items that do not
                // match.
                var fastDriver = WebTestsHelper.GetWaitableDriver(_driver, 1);
                // Every item whose bold text contains searchText is clicked, not only the first.
                // The assertion fails only when none matched.
                items.ForEach(item =>
                {
                    var el = WebDriverExtender.GetElementByCssSelector(fastDriver, item, "b:contains('" + searchText + "')", false);
                    if (el != null)
                    {
                        isSearched = true;
                        el.Click();
                    }
                });
                FrameworkUnitTestAssertion.Assert(isSearched, "Element not found");
            }
            return this;
        }

        /// <summary>
        /// The delete input of the first remove-phrase block is clicked after hovering over its
        /// container, which brings the input into an interactable state.
        /// </summary>
        internal RuleDesignerPage DeleteRulePhrase()
        {
            IWebElement container = WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, ".remove-phrase.rule-action-info-block", false);
            IWebElement deleteBtn = WebDriverExtender.GetElementByCssSelector(WaitableDriver, container, "input", false);
            Actions action = new Actions(_driver);
            action.MoveToElement(container).Build().Perform();
            deleteBtn.Click();
            return this;
        }

        /// <summary>
        /// Opens the Add menu and chooses Add Condition.
        /// </summary>
        internal RuleDesignerPage AddCondition()
        {
            ClickAdd();
            ClickMenuItem("Add Condition", false);
            return this;
        }

        /// <summary>
        /// Uses FindElement directly, with no wait helper, so the Add button must already be
        /// present under the root element.
        /// </summary>
        internal RuleDesignerPage ClickAdd()
        {
            IWebElement addBtn = rootElement.FindElement(By.CssSelector("div.rule-action-info-block input[value='Add']"));
            addBtn.Click();
            return this;
        }

        /// <summary>
        /// Prefers the empty .next data slot and falls back to the .active slot. Each lookup uses a
        /// 5-second wait, and the assertion fails if neither slot is found.
        /// </summary>
        internal RuleDesignerPage ClickSelectDataElement()
        {
            var waitableDriver = WebTestsHelper.GetWaitableDriver(_driver, 5);

            IWebElement clickedElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, rootElement, ".rule-builder-text-item.next", false);
            if (clickedElement == null)
                clickedElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, rootElement, ".rule-builder-text-item.active", false);

            FrameworkUnitTestAssertion.AssertNotNull(clickedElement, "Select Data Element button not found");
            clickedElement.Click();
            return this;
        }

        /// <summary>
        /// Context-clicks the chosen text item of the chosen step to open its menu.
        /// </summary>
        internal RuleDesignerPage RightClickOnStep(int stepNumber, int elementNumber = 0)
        {
            var element = GetRuleBuilderTextItem(stepNumber, elementNumber);
            Actions action = new Actions(_driver);
            action.ContextClick(element).Perform();
            return this;
        }

        /// <summary>
        /// stepNumber selects the step holder under the root element, and elementNumber selects the
        /// text item inside that holder.
        /// </summary>
        private IWebElement GetRuleBuilderTextItem(int stepNumber, int elementNumber)
        {
            var ruleStepHolder = WebDriverExtender.GetElementByCssSelectorAndNumber(WaitableDriver, rootElement, "div.rule-step-holder", stepNumber);
            return WebDriverExtender.GetElementByCssSelectorAndNumber(WaitableDriver, ruleStepHolder, "span.rule-builder-text-item", elementNumber);
        }

        /// <summary>
        /// Finds the first duplicate-element span whose HTML contains similarRuleName, opens it
        /// through the Edit Rule menu item, and returns a page for that rule. The page is built
        /// with openByUrl false, since it is reached through the menu.
        /// </summary>
        internal RuleDesignerPage OpenSimilarRule(string similarRuleId, string similarRuleName)
        {
            IWebElement similarRuleLink = WebDriverExtender.GetElementByJavaScript(WaitableDriver, "return $(\".duplicate-element span\").filter(function(){return $(this).html().indexOf('" + similarRuleName + "')>-1})[0]", null, true, "Similar rule is not found by name " + similarRuleName);
            similarRuleLink.Click();
            ClickMenuItem("Edit Rule");
            return new RuleDesignerPage(_driver, similarRuleId, similarRuleName, null, false, 1);
        }

        /// <summary>
        /// Maps each rule type to the panels it must show. Evaluation hides the Then/Return blocks
        /// and the output type. Return shows both. ReturnDataSet and ReturnMultipleData run
        /// identical checks. Execute shows the action blocks and hides the output type. Any other
        /// value throws NotImplementedException.
        /// </summary>
        public RuleDesignerPage EnsureRuleType(RuleType ruleType)
        {
            switch (ruleType)
            {
                case RuleType.Evaluation:
                    EnsureDataReturnSettings(false);
                    EnsureOutputTypePicker(false);
                    break;
                case RuleType.Return:
                    EnsureDataReturnSettings(true);
                    EnsureOutputTypePicker(true);
                    break;
                case RuleType.ReturnDataSet:
                    EnsureDataReturnSettings(true);
                    EnsureMultipleOutputData(true);
                    EnsureOutputTypePicker(false);
                    break;
                case RuleType.ReturnMultipleData:
                    EnsureDataReturnSettings(true);
                    EnsureMultipleOutputData(true);
                    EnsureOutputTypePicker(false);
                    break;
                case RuleType.Execute:
                    EnsureActionRuleSettings(true);
                    EnsureOutputTypePicker(false);
                    break;
                default:
                    throw new NotImplementedException();
            }
            return this;
        }

        /// <summary>
        /// Both the OverrideOutputType field and its input whose value contains hasValue (default
        /// "Boolean") must match visible, searched inside the sidebar panel whose id
        /// GetSideBarPanelId returns.
        /// </summary>
        private void EnsureOutputTypePicker(bool visible, string hasValue = "Boolean")
        {
            EnsureElementIsVisibleByScript("return $(\"#" + GetSideBarPanelId() + " div.field-container[data-path*='OverrideOutputType']\")[0]", "Output Type", visible);
            EnsureElementIsVisibleByScript("return $(\"#" + GetSideBarPanelId() + " input[id*='input_Output_OverrideOutputType_'][value*='" + hasValue + "']\")[0]", "Output Type", visible);
        }

        private void EnsureMultipleOutputData(bool visible)
        {
            EnsureElementIsVisibleByScript("return $(\"#" + GetSideBarPanelId() + " div.field-container.RTEInlineStartOpen[data-path*='MultipleOutputData']\")[0]", "Output Data", visible);
        }

        /// <summary>
        /// Uses the last label whose text is exactly "Then", while EnsureActionRuleSettings uses
        /// the first.
        /// </summary>
        private void EnsureDataReturnSettings(bool visible)
        {
            EnsureElementIsVisibleByScript("return $('.rule-condition-text').filter(function() { return ($(this).text() === 'Then') }).last()[0]", "Then", visible);
            EnsureElementIsVisibleByScript("return $(\".info-text-block.info-text-block-bold:contains('Return')\")[0]", "Return", visible);
            EnsureElementIsVisibleByScript("return $(\".info-text-block.info-text-block-bold:contains('Else Return')\")[0]", "Else Return", visible);
        }

        private void EnsureActionRuleSettings(bool visible)
        {
            EnsureElementIsVisibleByScript("return $('.rule-condition-text').filter(function() { return ($(this).text() === 'Then') }).first()[0]", "Then", visible);
            EnsureElementIsVisibleByScript("return $(\".info-text-block.info-text-block-bold:contains('Execute')\")[0]", "Execute", visible);
            EnsureElementIsVisibleByScript("return $(\".info-text-block.info-text-block-bold:contains('Else Execute')\")[0]", "Else Execute", visible);
        }

        /// <summary>
        /// Nodes match only when their trimmed inner HTML is exactly the name wrapped in a p tag.
        /// When parentName is given, the parent's tree icon is clicked first so the child becomes
        /// reachable. scrollIntoView(false) aligns each node to the bottom of the visible area
        /// before it is clicked.
        /// </summary>
        internal BaseRuleDesignerPage SelectEntityPickerNode(string nodeName, string parentName = null)
        {
            if (parentName != null)
            {
                var parentNode = WebDriverExtender.GetElementByJavaScript(WaitableDriver, $"return $('.EntityPickerControlData a span').filter(function(){{return $.trim($(this).html())=='<p>{parentName}</p>'}}).parent().find('.jstree-icon')", null, true, $"Node with name = {parentName} not found");
                _driver.ExecuteScript("arguments[0].scrollIntoView(false);", parentNode);
                parentNode.Click();
            }
            var node = WebDriverExtender.GetElementByJavaScript(WaitableDriver, $"return $('.EntityPickerControlData a span').filter(function(){{return $.trim($(this).html())=='<p>{nodeName}</p>'}})[0]", null, true, $"Node with name = {nodeName} not found");
            _driver.ExecuteScript("arguments[0].scrollIntoView(false);", node);
            node.Click();
            return this;
        }

        /// <summary>
        /// Leaves the designer for the unit-tests page, fills one text input, runs the rule and
        /// returns the debugger page.
        /// </summary>
        internal RuleDebuggerPage RunDebuggerWithStringInput(string textInputName, string textInputValue)
        {
            var unitTestsRunnerPage = OpenUnitTestsPage();
            unitTestsRunnerPage.InputTextField(textInputName, textInputValue);
            return unitTestsRunnerPage.RunRule();
        }

        internal RuleDebuggerPage RunDebuggerWithoutInputs()
        {
            var unitTestsRunnerPage = OpenUnitTestsPage();
            return unitTestsRunnerPage.RunRule();
        }

        /// <summary>
        /// With isNot true, the lookup is called with true. With isNot false, a 3-second wait lets
        /// the lookup return null, and the NOT block must be absent.
        /// </summary>
        internal RuleDesignerPage EnsureEvaluationWithNot(bool isNot)
        {
            IWebElement ruleHolder = WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, ".rule-step-holder", true);
            if (isNot)
                WebDriverExtender.GetElementByCssSelector(WaitableDriver, ruleHolder, "div.rule-info-not", true);
            else
            {
                IWebElement notPart = WebDriverExtender.GetElementByCssSelector(WebTestsHelper.GetWaitableDriver(_driver, 3),ruleHolder, "div.rule-info-not", false);
                FrameworkUnitTestAssertion.AssertIsNull(notPart, "Not is shown");

            }
            return this;
        }

        /// <summary>
        /// Asserts that the checkbox is in the opposite state and then clicks once to toggle it.
        /// Calling this twice with the same value fails on the second call.
        /// </summary>
        internal RuleDesignerPage SetEvaluationWithNot(bool check)
        {
            IWebElement chk = WebDriverExtender.GetElementByCssSelector(WaitableDriver, GetRuleBuilderLayer(), ".evaluate-with-not-check-holder input[type='checkbox']");
            if (check)
                FrameworkUnitTestAssertion.Assert(!chk.Selected, "NOT is checked already");
            else
                FrameworkUnitTestAssertion.Assert(chk.Selected, "NOT is unchecked already");
            chk.Click();

            return this;
        }

        /// <summary>
        /// Matches a mapping text input by its exact value inside the Then or Else result. It
        /// returns void, so it ends a chain.
        /// </summary>
        internal void EnsureDataReturn(string name, bool isSuccess)
        {
            string parentSelector = isSuccess ? ".outcome-rule__result" : ".outcome-rule__else-result";
            string script = "return $('" + parentSelector + " .mapping-inline input[type=text]').filter(function() { return this.value === '" + name + "'})[0]";
            EnsureElementIsVisibleByScript(script, "Data Return with name " + name);
        }

        /// <summary>
        /// Adds an Either/Or group from the Add menu, then closes the builder layer if adding the
        /// group left it open.
        /// </summary>
        internal RuleDesignerPage AddEitherGroup()
        {
            ClickAdd();
            ClickMenuItem("Add Either/Or Group", true);
            CloseRuleBuilderLayerIfOpened();
            return this;
        }

        /// <summary>
        /// Clicks the first Add button in an any-row, which adds an Or row.
        /// </summary>
        internal RuleDesignerPage AddOr()
        {
            WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, ".any-row-add input[value='Add']").Click();
            return this;
        }

        /// <summary>
        /// The counts cover the whole rule surface and must match exactly. ShouldNotHaveEitherGroup
        /// relies on this by requiring 0 and 0.
        /// </summary>
        public RuleDesignerPage ShouldHaveEitherGroup(int numOfEither, int numOfOr)
        {
            EnsureScriptResultEqualsNumber("return $(\".rule-surface .any-row-either\").length", numOfEither, "Wrong Either rows number");
            EnsureScriptResultEqualsNumber("return $(\".rule-surface .any-row-or\").length", numOfOr, "Wrong Or rows number");
            return this;
        }

        public RuleDesignerPage ShouldNotHaveEitherGroup()
        {
            return ShouldHaveEitherGroup(0, 0);
        }

        /// <summary>
        /// Clicks the first-cell label of the last Or row to open its menu, then chooses Delete.
        /// </summary>
        public RuleDesignerPage DeleteLastOr()
        {
            WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, ".any-row-or:last>td:first>.info-text-block").Click();
            ClickMenuItem("Delete");
            return this;
        }
        /// <summary>
        /// Opens the menu on the first Either row's label and deletes the group.
        /// </summary>
        public RuleDesignerPage DeleteEitherGroup()
        {
            WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, ".any-row-either>td:first>.info-text-block").Click();
            ClickMenuItem("Delete");
            return this;
        }
    }
}
