/*
 * Opens a flow by its id, without a login step, and checks that the form's result label and button
 * load. It then waits until the label shows the expected user name.
 */
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web
{
	[FrameworkUnitTestCategory("Smoke Test", "Form Controls", "External Form Step")]
	[TestFixture]
	public class RunFlowThroughExternalFormStepTest 
	{
		#region Setup

		/// <summary>
		/// Id of the flow that RunFlowPage opens directly.
		/// </summary>
		private const string EXTERNAL_FORM_STEP_WITH_ADDITIONAL_FLOW = "b8476da3-62bd-11e5-8ca8-902b34b80ee3";

		[OneTimeSetUp]
		public void Init()
		{
			// Check if selenium is configured in Tswmanager
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}
		#endregion
		#region Tests
		[Test]
		public void ExternalFormStepWithFlowTest()
		{
			WebTestRunner.RunTest((driver) =>
			{
				RunFlowPage formWithFlow = new RunFlowPage(driver, EXTERNAL_FORM_STEP_WITH_ADDITIONAL_FLOW);

				// Both controls are looked up by element id on the running flow's page, then
				// checked with IsLoaded before the label's text is tested.
				SilverLabel resultSilverLabel = formWithFlow.GetComponentByID<SilverLabel>("406747f0-12ad-4435-8030-1e93ed0630eb");
				SilverButton breakFlowButton = formWithFlow.GetComponentByID<SilverButton>("60b69303-38c4-484c-a77b-8593d167fd68");

				// Check if silver label and silver button are loaded
				FrameworkUnitTestAssertion.Assert(resultSilverLabel.IsLoaded, "Fail: Silver label is not loaded on form.");
				FrameworkUnitTestAssertion.Assert(breakFlowButton.IsLoaded, "Fail: Silver button is not loaded on form.");

				// Check if text label has correct OU user name
				resultSilverLabel.AssertUntilTextMatch("admin@portal.example", "Fail: Lable text value does not match");
			});
		}
		#endregion
	}
}
