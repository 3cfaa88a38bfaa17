/*
 * Checks the outcome and completing-user lines shown in the "View Completed Form" dialog. Each
 * assertion picks the matching div once, polls its text for up to the given number of seconds, and
 * then asserts on the last result, quoting the actual text in the failure message.
 */
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
	public class ViewCompletedFormDialog : Dialog
	{
		private IWebElement formCompletedInfo;

		public ViewCompletedFormDialog(BasePage page) : base(page, "View Completed Form",
			".ui-dialog-content", true, true)
		{
			formCompletedInfo = FindElementByCss(DialogBodyElement, ".viewOnlyFormInstructionInfo", true);
		}

		public void AssertOutcome(string outcome, int timeout = 10)
		{
			bool result = false;
			// The expected text has two spaces after the colon; outcome "Approved" gives "Outcome:
			// Approved".
			string expectedOutcome = "Outcome:  " + outcome;
			// The element is chosen once, before the wait, and only its text is read again while
			// polling.
			IWebElement outcomeElement = formCompletedInfo.FindElementsSafe(By.TagName("div")).FirstOrDefault(
				i => i.Text.Contains("Outcome:"));

			WaitUntil(() =>
			{
				// Removing CRLF lets text wrapped over two lines match as one line, and assigning
				// result inside the lambda carries the final state to the assertion.
				return result = outcomeElement.Text.Replace("\r\n", "").Contains(expectedOutcome);
			}, TimeSpan.FromSeconds(timeout));

			FrameworkUnitTestAssertion.Assert(result,
				"Fail: Completed outcome text does not contains expected text, expected text '" + expectedOutcome + "'"
				+ " but getting Outcome text as '" + outcomeElement.Text + "'");
		}

		public void AssertUserEmail(string userEmail, int timeout = 10)
		{
			bool result = false;
			// The trailing comma stops a shorter user from matching a longer one: for "user1", the
			// text "by user10," does not contain "by user1,".
			string expectedUser = "Completed:  by " + userEmail + ",";
			IWebElement userElement = formCompletedInfo.FindElementsSafe(By.TagName("div")).FirstOrDefault(
				i => i.Text.Contains("Completed:"));

			WaitUntil(() =>
			{
				return result = userElement.Text.Replace("\r\n", "").Contains(expectedUser);
			}, TimeSpan.FromSeconds(timeout));

			FrameworkUnitTestAssertion.Assert(result,
				"Fail: Completed user email text does not contains expected text, expected text '" + expectedUser + "'"
				+ " but getting User email text as '" + userElement.Text + "'");
		}

	}
}
