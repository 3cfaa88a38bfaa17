/*
 * Runs the browser-hosted Jasmine suite from NUnit and fails the fixture if any spec failed.
 * RunAll opens JasmineReportPage through WebTestRunner and waits for the Jasmine summary bar. It
 * then parses the JSON array that the page writes into the .apiReport element and maps each entry
 * to a framework JSUnitTestResult. WaitForDone has to come before GetResults, because the report
 * is read as it stands at the moment of the call.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using Newtonsoft.Json;
using NUnit.Framework;
using OpenQA.Selenium;
using System;

namespace JaltaTec.UnitTests.Web
{
    public class JasmineReportPage : BaseUrlAccessiblePage
    {
        private const string PAGE_ID = "6f1a9544-ae88-11e8-9354-f8633fd1a537";
        public JasmineReportPage(OpenQA.Selenium.Remote.RemoteWebDriver driver) : base(driver, "?PageId=" + PAGE_ID, true, ".jasmine_html-reporter")
        {         
        }


        /// <summary>
        /// Blocks until an element with class jasmine-bar is mounted, then returns the same page so
        /// calls can be chained.
        /// </summary>
        public JasmineReportPage WaitForDone()
        {
            WaitToBeMounted(By.ClassName("jasmine-bar"));
            return this;
        }

        /// <summary>
        /// Checks once for a bar that carries both jasmine-bar and jasmine-passed. Every error,
        /// including a missing element or a null driver, is rethrown under one failure message.
        /// </summary>
        public void WaitForAllPassed()
        {
            try
            {
                var jasmineResultContainer = _driver?.FindElementByCssSelector(".jasmine-bar.jasmine-passed");
                if (jasmineResultContainer == null)
                    throw new Exception("jasmine-passed is not found");
            }
            catch (Exception ex)
            {
                throw new Exception("Some jasmine tests failed", ex);
            }
        }

        public JSUnitTestResult[] GetResults()
        {
            var ret = new System.Collections.Generic.List<JSUnitTestResult>();
            // A null deserialization result, for example when the JSON is "null", is treated as no
            // results, so an empty array is returned.
            foreach (var jasmineResult in GetJasmineResults() ?? new JasmineTestResult[0])
            {
                ret.Add(jasmineResult.ToFrameworkResult());
            }

            return ret.ToArray();
        }

        public JasmineTestResult[] GetJasmineResults()
        {
            try
            {
                // A JSON parse error is wrapped the same way as a missing element, so both read as
                // failed tests.
                var jasmineResultContainer = _driver?.FindElementByCssSelector(".apiReport");
                if (jasmineResultContainer == null)
                    throw new Exception("apiReport is not found");

                var text = jasmineResultContainer.Text;
                var serializerSettings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                };
                return JsonConvert.DeserializeObject<JasmineTestResult[]>(text, serializerSettings);
            }
            catch (Exception ex)
            {
                throw new Exception("Some jasmine tests failed", ex);
            }
        }
    }

    public class JasmineTestResult
    {
        public string Status { get; set; }
        /// <summary>
        /// The comparisons are case-sensitive, so a status such as "excluded" or null leaves all
        /// three flags false.
        /// </summary>
        public bool IsPassed => Status == "passed";
        public bool IsFailed => Status == "failed";
        public bool IsPending => Status == "pending";

        public string Description { get; set; }

        public string FullName { get; set; }
        public JSUnitTestResult ToFrameworkResult()
        {
            return new JSUnitTestResult() { 
                Result = GetFrameworkResult(), 
                MethodName = Description,
                ClassName = FullName.Replace(Description,""),  
                UnitTestType = FrameworkUnitTestType.WebJS
            };
        }

        private TorveNor.Design.Flow.Service.Debugging.TestResult GetFrameworkResult()
        {
            if (IsPassed)
                return TorveNor.Design.Flow.Service.Debugging.TestResult.Pass;
            if (IsFailed)
                return TorveNor.Design.Flow.Service.Debugging.TestResult.Fail;

            // Pending and unrecognised statuses become Inconclusive, so RunAll does not count them
            // as failures.
            return TorveNor.Design.Flow.Service.Debugging.TestResult.Inconclusive;
        }
    }
    
    [TestFixture]
    public class JSUnitTests
    {

        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void RunAll()
        {
            WebTestRunner.RunTest(remoteDriver =>
            {
                var report = new JasmineReportPage(remoteDriver);
                report.WaitForDone();
                var results = report.GetResults();
                JSUnitTestResult[] failed = Array.FindAll(results, r => r.Result == TorveNor.Design.Flow.Service.Debugging.TestResult.Fail);
                // Joining ClassName and MethodName rebuilds each full spec name, such as "Parser
                // parses numbers".
                FrameworkUnitTestAssertion.Assert(failed.Length == 0, "Some jasmine tests failed: {0}", string.Join(", ", Array.ConvertAll(failed, r => r.ClassName + r.MethodName)));
            }, null, false);
        }
    }
}
