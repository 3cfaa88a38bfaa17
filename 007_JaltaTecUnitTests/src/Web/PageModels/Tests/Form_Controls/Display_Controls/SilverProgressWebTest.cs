/*
 * Runs browser tests against progress-bar controls on flows opened with RunFlowPage, one fixture
 * covering the values the bar shows and one its display properties. Each test hands a lambda to
 * WebTestRunner.RunTest, which supplies the driver. Inside, page components are looked up by
 * element ID, inputs are set, and the resulting bar values or states are asserted. Some reads only
 * make sense after an earlier step: a button click followed by WaitForFormSubmit, or a text-box
 * change followed by a short timed wait.
 */
using System;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Display_Controls
{
    /// <summary>
    /// Carries the framework category attribute next to NUnit's TestFixture, so these tests are
    /// grouped under form display controls as well as run by NUnit.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Display Controls")]
    [TestFixture]
    public class SilverProgressWebTest
    {
        /// <summary>
        /// Runs once before any test in the fixture and checks the Selenium setup, which both tests
        /// need before a driver is used.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Checks a constant value, the help message, a value bound through flow data, and how
        /// number-box values come out on progress bars after the form is submitted.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // The page is opened from a flow ID, and every component below is looked up on
                // that page by its element ID.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "685cf19b-c08f-11e7-9c09-902b34b3f4ae");
                SilverProgress progressBar01 = runFlowPage.GetComponentByID<SilverProgress>("9ad360d3-e774-4506-89a4-0c48880991fd");
                SilverNumberBox numberBox01 = runFlowPage.GetComponentByID<SilverNumberBox>("bdab0093-d753-4af2-8f2f-bdfe6f796289");
                SilverNumberBox numberBox02 = runFlowPage.GetComponentByID<SilverNumberBox>("8069b8b5-2107-43f4-a6e1-c5b74e325dde");
                SilverNumberBox numberBox03 = runFlowPage.GetComponentByID<SilverNumberBox>("28cdfdd2-4fa2-4551-ac82-79c02c89893a");
                SilverNumberBox numberBox04 = runFlowPage.GetComponentByID<SilverNumberBox>("afe6d4be-9ad0-408d-8e80-0be47c70838c");
                SilverProgress progressBar02 = runFlowPage.GetComponentByID<SilverProgress>("249d8959-f900-4f31-8a42-330f46da4583");
                SilverButton button = runFlowPage.GetComponentByID<SilverButton>("0e3322dd-7684-4bf4-a90a-60ca6a399d77");

                // progressBar01 is configured with a constant, so it must read 50 before any input
                // is touched.
                FrameworkUnitTestAssertion.Assert(progressBar01.Value == 50, $"Progress Bar does not shown the provided constant value, Expected:'50', Getting:{progressBar01.Value}.");
                FrameworkUnitTestAssertion.Assert(progressBar01.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + progressBar01.HelpMessage + "'");

                // numberBox04 feeds progressBar02 through flow data, so this value is checked on
                // the same page before the submit.
                numberBox04.ValueAsInt = 40;
                // The three boxes cover three cases checked after submit: 75 is expected back as
                // 75, 25 is expected to show 0, and 200 is expected to show 100.
                numberBox01.ValueAsInt = 75; numberBox02.ValueAsInt = 25; numberBox03.ValueAsInt = 200;//for checking with value greater than max value
                FrameworkUnitTestAssertion.Assert(progressBar02.Value == 40, $"Progress Bar value via data flow does not match, Expected:'40', Getting:{progressBar02.Value}.");
                // The bars holding the submitted values are looked up only after WaitForFormSubmit
                // returns, so they are read from the form shown after the submit.
                button.Click();
                runFlowPage.WaitForFormSubmit();
                SilverProgress actualProDelta14 = runFlowPage.GetComponentByID<SilverProgress>("ff9c0d78-a3e0-4e37-916d-330d1fc56c36");
                SilverProgress expectedProDelta09 = runFlowPage.GetComponentByID<SilverProgress>("028a39d9-724e-4974-8a90-fe9c1e68b5ee");
                SilverProgress expectedProDelta200 = runFlowPage.GetComponentByID<SilverProgress>("1dd55349-6f7c-49c6-9679-b88b9748e0ba");

                FrameworkUnitTestAssertion.Assert(actualProDelta14.Value == 75, $"Incorrect mapping between number box and progress bar, Expected:'75', Getting:{actualProDelta14.Value}.");
                // The expected result for an input of 25 is 0.
                FrameworkUnitTestAssertion.Assert(expectedProDelta09.Value == 0, $"Incorrect mapping between number box and progress bar when number box was provided with value which was greater than progress bar min value, Expected:'0', Getting:{expectedProDelta09.Value}.");
                // An input of 200 lies above the bar's range, and the bar is expected to show 100.
                FrameworkUnitTestAssertion.Assert(expectedProDelta200.Value == 100, $"Incorrect mapping between number box and progress bar when number box was provided with value which was greater than progress bar max value, Expected:'100', Getting:{expectedProDelta200.Value}.");
            });
        }

        /// <summary>
        /// Checks initial disabled and hidden states, custom CSS, enable and show rules driven by a
        /// text box, and enable and visibility driven by flow inputs.
        /// </summary>
        [Test]
        public void PropertiesTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "5de7be46-c0a2-11e7-9c09-902b34b3f4ae");
                SilverProgress initiallyDisabledProgressBar = runFlowPage.GetComponentByID<SilverProgress>("564d3e71-194f-4a70-a82f-c71b79573e1a");
                SilverProgress initiallyHiddenProgressBar = runFlowPage.GetComponentByID<SilverProgress>("8abd741b-712e-4dcc-aa2c-82e84fe19acc");
                SilverProgress cssAppliedProgressBar = runFlowPage.GetComponentByID<SilverProgress>("a1369626-a0f1-4e34-b24f-32f51985493d");
                SilverTextBox inputTxtBox = runFlowPage.GetComponentByID<SilverTextBox>("8ea40f6b-5b92-415d-a644-f9c34c77c600");
                SilverProgress progressBarGetsEnableDisableViaRule = runFlowPage.GetComponentByID<SilverProgress>("05fc182c-7131-4595-90c4-5ba241c2035a");
                SilverProgress progressBarGetsHideShowViaRule = runFlowPage.GetComponentByID<SilverProgress>("10e77d56-8014-45a4-9b6e-b898e8d6b266");
                // Every check passed through exceptionHolder.Execute is settled by the holder's
                // Assert call at the end of the lambda. The flow-data checks are not wrapped, so
                // if one of them throws, the lambda stops before that call.
                ExceptionHolder exceptionHolder = new ExceptionHolder();

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyDisabledProgressBar.IsDisabled(), "Initially disabled progress bar is enabled."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(!initiallyHiddenProgressBar.IsVisible(), "Initially hidden progress bar is visible."));
                // Each CSS check compares one computed style property on the bar with the given
                // string. The border is checked one side at a time.
                exceptionHolder.Execute(() => cssAppliedProgressBar.AssertCssStyle("background-color", "rgba(255, 255, 0, 1)", "Custom CSS - Background Color applied on progress bar does not match"));
                exceptionHolder.Execute(() => cssAppliedProgressBar.AssertCssStyle("border-top-color", "rgba(255, 0, 0, 1)", "Custom CSS - Border Top Color applied on progerss bar does not match"));
                exceptionHolder.Execute(() => cssAppliedProgressBar.AssertCssStyle("border-right-color", "rgba(255, 0, 0, 1)", "Custom CSS - Border Right Color applied on progerss bar does not match"));
                exceptionHolder.Execute(() => cssAppliedProgressBar.AssertCssStyle("border-bottom-color", "rgba(255, 0, 0, 1)", "Custom CSS - Border Bottom Color applied on progerss bar does not match"));
                exceptionHolder.Execute(() => cssAppliedProgressBar.AssertCssStyle("border-left-color", "rgba(255, 0, 0, 1)", "Custom CSS - Border Left Color applied on progerss bar does not match"));
                exceptionHolder.Execute(() => cssAppliedProgressBar.AssertCssStyle("border-top-width", "4px", "Custom CSS - Border width applied on progerss bar does not match"));

                // "admin" makes the rule true. The rule result can arrive after the text changes,
                // so the checks wait up to one second for the bar to become visible and enabled.
                inputTxtBox.Text = "admin";
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(progressBarGetsHideShowViaRule.IsVisibleWithWait(TimeSpan.FromSeconds(1)), "Progress Bary was expected to get visible when correct input was provided on text box and rule evaluates true, but it is hidden."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(progressBarGetsEnableDisableViaRule.IsEnabledWithWait(TimeSpan.FromSeconds(1)), "Progress Bar was expected to get enable when correct input was provided on text box and rule evaluates true, but it is disabled"));
                
                // "wave" makes the rule false. Because it follows the "admin" step, these checks
                // confirm the bars go back to disabled and hidden rather than only reading a state
                // they started in.
                inputTxtBox.Text = "wave";
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(progressBarGetsEnableDisableViaRule.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Progress Bar was expected to be disabled when rule evaluates false but it is enabled."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(progressBarGetsHideShowViaRule.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Progress Bar was expected to be hidden when rule evaluates false but it is visible."));

                // These four bars take their visible or enabled state from flow inputs set to true
                // or false, independent of the text box above.
                SilverProgress progressBarVisibleFromFlowData = runFlowPage.GetComponentByID<SilverProgress>("4858691c-a8e6-4101-9cd7-39511d993563");
                SilverProgress progressBarEnableFromFlowData = runFlowPage.GetComponentByID<SilverProgress>("e906627d-e386-4517-ab4a-c4505fe3672f");
                SilverProgress progressBarHiddenFromFlowData = runFlowPage.GetComponentByID<SilverProgress>("959e0f11-67da-4d63-ad53-1b98f7e6ec24");
                SilverProgress progressBarDisableFromFlowData = runFlowPage.GetComponentByID<SilverProgress>("577294a4-faaa-45ed-a5fe-05da2bf1247b");

                FrameworkUnitTestAssertion.Assert(!progressBarEnableFromFlowData.IsDisabled(), "Fail : Given true to its FlowInput then also progressBarEnableFromFlowData is disabled on form ");
                FrameworkUnitTestAssertion.Assert(!progressBarHiddenFromFlowData.IsVisible(), "Fail : Given false to its FlowInput then also progressBarHiddenFromFlowData is displayed on form ");
                FrameworkUnitTestAssertion.Assert(progressBarDisableFromFlowData.IsDisabled(), "Fail : Given false to its FlowInput then also progressBarDisableFromFlowData is enabled on form ");
                FrameworkUnitTestAssertion.Assert(progressBarVisibleFromFlowData.IsVisible(), "Fail : Given true to its FlowInput then also progressBarVisibleFromFlowData is not visible on form ");

                // Settles every check wrapped by exceptionHolder, so it must stay after the last
                // Execute call.
                exceptionHolder.Assert();
            });
        }
    }
}
