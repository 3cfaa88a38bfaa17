/*
 * Declares an NUnit fixture whose setup checks the Selenium configuration. Its single test throws
 * FrameworkTestMissing instead of driving a browser, and the message marks the scenario for manual
 * execution.
 */
using TorveNor.ServiceLayer;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.RVSP
{
    /// <summary>
    /// Web tests for reporting run time editors
    /// </summary>
    [TestFixture]
    public class ReportingRunTimeEditorWebTests
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void ReportingRunTimeEditorsIdleWebTest()
        {
            throw new FrameworkTestMissing("This is a very long test and should be executed manually");
        }
    }
}
