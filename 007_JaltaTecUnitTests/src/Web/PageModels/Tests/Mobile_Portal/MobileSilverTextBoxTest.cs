/*
 * Runs the textbox tests inherited from SilverTextBoxWebTest against the mobile portal. It swaps
 * in MobileRunFlowPage and MobileValidationProvider, and it overrides DefaultBorderColor, so base
 * checks that read that property get the mobile value instead of the base one.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.PageModels.Mobile;
using JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls;
using JaltaTec.UnitTests.Web.PageModels.Validation;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Mobile_Portal
{
	[FrameworkUnitTestCategory("Mobile Portal", "Textbox")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Major Bug", "S2187", Justification = "Contains tests")]
    [TestFixture]
    public class MobileSilverTextBoxTest : SilverTextBoxWebTest
    {
		#region Constructors

		#endregion

		#region Overrides

		/// <summary>
		/// Each call builds a new mobile page object for the given driver and id.
		/// </summary>
		protected override BasePage RunFlow(RemoteWebDriver driver, string id)
		{
			return new MobileRunFlowPage(driver, id);
		}
		protected override Func<ValidationParameters, IValidationProvider> ValidationProvider => validationParam => new MobileValidationProvider(validationParam);
		/// <summary>
		/// This string replaces the base class's DefaultBorderColor for every inherited test in
		/// this fixture.
		/// </summary>
		protected override string DefaultBorderColor => "rgba(184, 184, 184, 1)";

		#endregion
	}
}
