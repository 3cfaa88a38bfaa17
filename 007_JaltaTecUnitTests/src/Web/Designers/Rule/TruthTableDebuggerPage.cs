/*
 * Checks a truth-table debugger run by comparing how many success and failure icons the page shows
 * against an expected list of outcomes.
 */
namespace JaltaTec.UnitTests.Web.Designers.Rule
{
    using TorveNor.Utilities.FrameworkUnitTests;
    using OpenQA.Selenium.Remote;
    using OpenQA.Selenium.Support.PageObjects;
    using System.Linq;


    public class TruthTableDebuggerPage : RuleDebuggerPage
    {
        public TruthTableDebuggerPage(RemoteWebDriver webDriver) : base(webDriver)
        {
        }

        /// <summary>
        /// Only the totals are compared, not the order. For example, (true, false, true) expects
        /// two success icons and one failure icon, and an empty call expects none of either. The
        /// page is returned for chaining.
        /// </summary>
        public TruthTableDebuggerPage EnsureDebugResult(params bool[] resultToCheck)
        {
            int successNumber = resultToCheck.Count(r => r);
            int failureNumber = resultToCheck.Count(r => !r);

            this.EnsureScriptResultEqualsNumber("return $(\".tt-icon-success\").length", successNumber, $"Expected {successNumber} success results");
            this.EnsureScriptResultEqualsNumber("return $(\".tt-icon-failure\").length", failureNumber, $"Expected {failureNumber} failure results");

            return this;
        }
    }
}
