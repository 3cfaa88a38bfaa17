/*
 * Drives the toolbar in a designer dialog's header. Every member finds the "DesignerHeader"
 * element again under the designer element given at construction, so the header itself is never
 * cached and can survive re-rendering. Save and Close go through DesignerTestHelper, while the
 * other actions click directly and use null-conditional calls, which skip the click when the
 * element is missing.
 */
using JaltaTec.UnitTests.Web.Designers;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Designer.Helper
{
	public class Header : BaseSubPage
	{
		private readonly IWebElement designer;

		public Header(RemoteWebDriver driver, IWebElement parentElement) : base(driver)
		{
			designer = parentElement;
		}

		private IWebElement DesignerHeader
		{
			get
			{
				return designer.FindElementSafe(By.ClassName("DesignerHeader"));
			}
		}

		public void Save()
		{
			DesignerTestHelper.ClickHeaderSave(WaitableDriver, DesignerHeader);
		}

		public void Close()
		{
			DesignerTestHelper.ClickHeaderClose(WaitableDriver, DesignerHeader);
		}

		public void ClickOnCloseIcon()
		{
			DesignerHeader.FindElementSafe(By.ClassName("closeDesigner"))?.Click();
		}

		public void ClickOnCheckPoint()
		{
			DesignerHeader.FindElementSafe(By.Id("CreateCheckpointButton"))?.Click();
		}
		public void ClickOnPreview()
		{
			// Clicks the first header label whose text is exactly "Preview"; matching is
			// case-sensitive.
			DesignerHeader.FindElementsSafe(By.TagName("label")).FirstOrDefault(s => s.Text == "Preview")?.Click();
		}

		public void ShowControlEdges()
		{
			DesignerHeader.FindElementSafe(By.Id("cboxedges"))?.Click();
		}

		public string DesignerEntityName
		{
			get
			{
				return DesignerHeader.FindElementSafe(By.ClassName("designer-header-text"))?.Text;
			}
		}

		public void AssertEntityName(string entityName, string failMessage)
		{
			bool isMatched = false;
			// Polls for up to 10 seconds with an ordinal, case-sensitive comparison of the header
			// text.
			WaitUntil(() =>
			{
				isMatched = DesignerEntityName.Equals(entityName);
				return isMatched;
			}, TimeSpan.FromSeconds(10));
			// The failure is raised only after the whole wait ends without a match, and
			// failMessage is passed through as given.
			if (!isMatched)
				FrameworkUnitTestAssertion.AssertAlways(failMessage);
		}

		public string Info
		{
			get
			{
				return DesignerHeader.FindElementSafe(By.ClassName("info-label"))?.Text;
			}
		}

		public void Undo()
		{
			DesignerHeader.FindElementSafe(By.Id("lnkUndo"))?.Click();
		}
	}
}
