/*
 * Smoke test that runs the flow whose id is held in the constant and checks that a label on the
 * form it shows reads Decisions.
 */
using TorveNor.Utilities.FrameworkUnitTests;

using NUnit.Framework;

using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web
{
    [FrameworkUnitTestCategory("Smoke Test", "Flow", "External Form Step With End Form")]
    [TestFixture]
   public class ExternalFormStepWithEndFormTest
    {
        /// <summary>
        /// Id of the flow that the test opens through RunFlowPage.
        /// </summary>
        private const string EXTERNAL_FORM_STEP_WITH_END_FORM_FLOW = "d3dcfa7f-65b7-11e5-ad78-902b34b80ee3";
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Test to check External Form is displayed with End Form
        /// </summary>
        [Test]
        public void ExternalFormWithEndFormTest()
        {
            // The label is found by its component id and its text must equal Decisions exactly.
            // The failure message shows the text that was actually read.
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, EXTERNAL_FORM_STEP_WITH_END_FORM_FLOW);
                var label = page.GetComponentByID<SilverLabel>("3e7ab396-74b5-4d09-8e5f-e1db820b4146");
                FrameworkUnitTestAssertion.Assert(label.Text == "Decisions", "Expected value is 'Decisions' and actual value is '" + label.Text + "'.");
            }, null, false);
        }
    }
}
