/*
 * A yes/no warning dialog built on ValidationDialog. Its YesButtonId override makes the base
 * constructor bind okBtn to "btnYesDialog", so ClickYes presses Yes. It also finds the No button
 * and can check for the warning icon.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
	internal class WarningMessageDialog : ValidationDialog
	{
		private IWebElement noButton = null;

		public WarningMessageDialog(BasePage page) : base(page)
		{
			// The No button is found once, after the base constructor has bound the Yes button.
			noButton = ContainerElement.FindElementSafe(By.Id("btnNoDialog"));
		}

		public override string YesButtonId()
		{
			return "btnYesDialog";
		}

		public void ClickNo()
		{
			noButton.Click();
		}
		public bool IsDialogLoaded()
		{
			bool isLoaded = false;
			// Polls for up to 3 seconds for the "warningIcon" element in the dialog container and
			// returns the last result seen.
			WaitUntil(() =>
			{
				isLoaded = ContainerElement.FindElementSafe(By.ClassName("warningIcon")) != null;
				return isLoaded;
			}, TimeSpan.FromSeconds(3));
			return isLoaded;
		}
	}
}
