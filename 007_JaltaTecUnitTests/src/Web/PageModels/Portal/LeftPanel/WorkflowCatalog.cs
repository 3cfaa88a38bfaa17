using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.Portal.LeftPanel
{
	/// <summary>
	/// Workflow catelog in left panel
	/// </summary>
	public class WorkflowCatalog : BaseSubPage, IAccordian
	{	
		/// <summary>
		/// The tree is scoped to the catalog folder element, which may be null when that folder is
		/// absent.
		/// </summary>
		public TreeView Tree { get; private set; }

		public WorkflowCatalog(RemoteWebDriver driver, IWebElement leftPanelContainer) : base(driver)
		{
			// Now search the element inside the contatiner, as this element is only visible it user has permission to view workflow catalogs
			this.workflowCatelogFolder = leftPanelContainer.FindElementSafe(By.ClassName("service-catelog"));

			this.Tree = new TreeView(_driver, this.workflowCatelogFolder);
		}

		IWebElement workflowCatelogFolder;

		/// <summary>
		/// Returns null when the catalog folder was not found. Callers below dereference the result
		/// directly.
		/// </summary>
		private IWebElement GetCatalogActionableItem()
		{
			IWebElement actionableElement = null;
			if(workflowCatelogFolder != null)
				actionableElement = this.WaitableDriver.GetElementByCssSelector(this.workflowCatelogFolder, ".nav-link");
			return actionableElement;
		}

		public bool IsExpand()
		{
			// The open state is read from the parent ".nav-item" having the "open" class, not from
			// the link itself.
			return this.GetCatalogActionableItem().FindParent(".nav-item").HasClass("open");
		}

		public void AssertButtonText(string expectedText)
		{
			// Becasue of multile reloads of pages, it may ahppen the text has changed at the time of reading
			// So, we will try until the anticipated time we get the expected result
			string strActualText = string.Empty;
			// Rereads the text for up to 5 seconds. The assertion after it uses the last value
			// read.
			WaitUntil(() =>
			{
				strActualText = this.GetCatalogActionableItem().Text;
				return strActualText == expectedText;
			}, TimeSpan.FromSeconds(5));

			FrameworkUnitTestAssertion.Assert(strActualText == expectedText, "Fail: Left panel 'START WORKFLOW' button expected to have translated text, Expected: '" + expectedText + "', Actual: " + strActualText);
		}
		
		public void Click()
		{
			this.GetCatalogActionableItem().Click();
		}

		/// <summary>
		/// True only if the catalog folder was present when this model was built. The page is not
		/// checked again.
		/// </summary>
		public bool IsLoaded()
		{
			return this.workflowCatelogFolder != null;
		}
	}
}
