/*
 * Smoke test that runs the flow with the external form step and checks that a label on its form is
 * loaded and reads Decisions. It then checks that a button is loaded and clicks it.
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
    [FrameworkUnitTestCategory("Smoke Test", "Flow", "External Form Step With Native Form")]
    [TestFixture]
    public class ExternalFormStepWithNativeFormTest
    {
        /// <summary>
        /// Id of the flow that RunFlowPage opens in the test below.
        /// </summary>
        private const string EXTERNAL_FORM_STEP_WITH_NATIVE_FORM_FLOW = "7cab1e8d-75e8-462c-81e8-0099052b455d";
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Test to assert functionality of External Form Step with Native Form
        /// </summary>
        [Test]
        public void ExternalFormStepAndNativeFormTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, EXTERNAL_FORM_STEP_WITH_NATIVE_FORM_FLOW);
                var label = page.GetComponentByID<SilverLabel>("d4c26e3b-7b29-4591-95a8-d09104c501cb");
                // IsLoaded is asserted before the text is compared, so a label that never loaded
                // fails with its own message instead of a text mismatch.
                FrameworkUnitTestAssertion.Assert(label.IsLoaded, "Label control not loaded on the form");
                FrameworkUnitTestAssertion.Assert(label.Text == "Decisions", "Expected value is 'Decisions' and actual value is '" + label.Text + "'.");

                var button = page.GetComponentByID<SilverButton>("98740eb4-67ce-40d1-b931-efabc21d92eb");
                FrameworkUnitTestAssertion.Assert(button.IsLoaded, "Silver button control not loaded on the form");
                // The click is the last step, so the test passes once it completes without an
                // exception.
                button.Click();

            }, null, false);
        }
    }
}
