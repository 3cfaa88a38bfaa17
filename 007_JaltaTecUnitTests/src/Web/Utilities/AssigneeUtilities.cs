/*
 * Helpers for the pop-up that offers to open a newly assigned form. GetAssignmentDialogMessage
 * builds the text expected there. CloseAssignmentDialog checks that exactly one such dialog shows
 * that text, closes the notification pop-up and answers No.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Utilities
{
	public class AssigneeUtilities
	{
		public static void CloseAssignmentDialog(WebDriverWait waitableDriver, RemoteWebDriver driver, string expectedMessageText)
		{
			// Assert number of appearing messages and assert if appeared expected message
			WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".message-dialog", 1, "Unable to find message dialog");
			IWebElement messageDialog = waitableDriver.GetElementByCssSelector(".message-dialog .dialog-message:visible", false);
			// The comparison is exact, so pass GetAssignmentDialogMessage output: form "Survey"
			// gives "Form 'Survey' has been assigned to you. Do you want to fill it in now?".
			FrameworkUnitTestAssertion.Assert(messageDialog.Text.Equals(expectedMessageText),
				"Fail : Text on message dialog does not match after running assignment flow. Expected text : " + expectedMessageText + " but getting " + messageDialog.Text + ".");

			// Close form assignment notification pop-up
			WebTestsHelper.CloseNotificationPopUp(waitableDriver);

			// Find No button and click on it
			WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".message-dialog #btnNoDialog", "Unable to find 'No' button on the message dialog");
		}
		
		public static string GetAssignmentDialogMessage(string formName)
		{
			return "Form '" + formName + "' has been assigned to you. Do you want to fill it in now?";
		}
	}
}
