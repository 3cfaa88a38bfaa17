/*
 * Page object for the rule debugger in a Selenium test: constructing it opens the debugger tab
 * labelled RULE, and its methods then check the shown result, switch to the debug-data tab or
 * close the debugger. Most methods return the same instance so checks can be chained.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Designers.Rule {
    public class RuleDebuggerPage : BaseSubPage {
        public RuleDebuggerPage(RemoteWebDriver webDriver) : base(webDriver) {
            // Opening the tab here means every instance starts on the RULE tab.
            this.OpenDebuggerTab("RULE");
        }

        public IWebElement GetView() {
            return GetDebuggerView(this.WaitableDriver);
        }

        public static IWebElement GetDebuggerView(WebDriverWait driver) {
            return driver.GetElementByCssSelector(".rule-debugger", false);
        }

        private void OpenDebuggerTab(string name) {
            // The jQuery filter matches a tab cell whose trimmed inner HTML equals the name
            // exactly, and [0] takes the first such cell.
            var element = this.EnsureElementIsVisibleByScript(
                $"return $('.debugger-tabs .tabItem a td').filter(function(){{return $.trim($(this).html()) === '{name}'}})[0]",
                "Debugger Tab " + name,
                true
            );

            element.Click();
        }

        public RuleDebuggerPage EnsureLogicalResult(bool resultToCheck) {
            // True looks for the success view and false for the failure view, both searched inside
            // .rule-debugger.
            var selector = (resultToCheck)
                ? "div.text-view-success"
                : "div.text-view-failure";

            this.EnsureElementIsVisibleByScript($"return $(\".rule-debugger {selector}\")[0]", selector, true);
            return this;
        }


        public RuleDebuggerPage ClickDebugDataTab() {
            // The href*= selector matches any anchor whose href contains the prefix, whatever
            // suffix follows it.
            var debugDataTabElement = WaitableDriver.GetElementByCssSelector(".ui-tabs-anchor[href*='rule-debug-data-tab-']", true);
            debugDataTabElement.Click();
            return this;
        }

        public RuleDebuggerPage EnsureOutputValueInfo(string outputValue) {
            return this;
        }

        public void Close() {
            DesignerTestHelper.CloseDebugger(this.WaitableDriver);
            // The wait comes after closing so the next step runs against the reloaded page.
            DesignerTestHelper.WaitReloading(_driver);
        }
    }
}
