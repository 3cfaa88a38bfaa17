/*
 * Holds literal label texts and test credentials for a Selenium web-test fixture and, once before
 * its tests run, calls a helper that checks the Selenium configuration.
 */
using NUnit.Framework;
using NUnit.Framework.Internal;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Firefox;
using OpenQA.Selenium.IE;
using OpenQA.Selenium.Support.PageObjects;

namespace JaltaTec.UnitTests.Web
{
    public partial class ViewIntegrationDetailsWebTest
    {
        private const string CALL_VIA_GET = "Call via GET";
        private const string CALL_VIA_POST = "Call via POST";
        private const string TEST_USER_ID = "test@company.example";
        private const string TEST_PASSWORD = "<test-password>";
        private const string XML_INPUT_REPRESENTATION_TITLE = "XML Serialized Representation of Inputs:";
        private const string JSON_INPUT_REPRESENTATION_TITLE = "JSON Serialized Representation of Inputs:";
        private const string EXPECTED_OUTPUT_TEXT = "Expected Output:";

        /// <summary>
        /// NUnit runs this a single time before any test in the fixture, so the check comes before
        /// all tests instead of repeating for each one.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
    }
}
