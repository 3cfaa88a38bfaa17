/*
 * Runs the label tests inherited from SilverLabelWebTest against the mobile portal. The two
 * overrides hand the base tests a MobileRunFlowPage for each run-flow page and a
 * MobileValidationProvider for validation, so the same inherited steps drive the mobile page
 * models.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.Extensions;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Validation;
using JaltaTec.UnitTests.Web.PageModels.Mobile;
using JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Display_Controls;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Mobile_Portal
{
	/// <summary>
	/// The class declares no [Test] methods of its own, so every test it runs comes from the base
	/// class.
	/// </summary>
	[FrameworkUnitTestCategory("Mobile Portal", "Label")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Major Bug", "S2187", Justification = "Contains tests")]
    [TestFixture]
    public class MobileSilverLabelTest : SilverLabelWebTest
    {
		#region Constructors

		#endregion

		#region Overrides

		protected override BasePage RunFlow(RemoteWebDriver driver, string id)
		{
			return new MobileRunFlowPage(driver, id);
		}

		/// <summary>
		/// A new provider is built for each ValidationParameters value the base tests pass in.
		/// </summary>
		protected override Func<ValidationParameters, IValidationProvider> ValidationProvider => validationParam => new MobileValidationProvider(validationParam);

		#endregion
	}
}
