/*
 * Page model for the report designer, opened by URL with a reportId parameter. The constructor
 * clears the designer lock, waits for the reload, binds to the "dp-designer" dialog and captures
 * its "dp-panels" element once. The property grid is built from that element on first use and
 * rebuilt whenever its parent element has gone stale. The header is scoped to the designer root.
 */
using System.Collections.Generic;
using JaltaTec.UnitTests.Web.Designers;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using JaltaTec.UnitTests.Web.PageModels.Designer.Helper;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.PageModels.Designer
{
	public class ReportDesigner : BaseDesignerPage
	{
		IWebElement property = null;
		BasePropertyGrid properties = null;
		private Header header = null;

		/// <summary>
		/// For example, folderId "F1" and id "7" give
		/// "?FolderId=F1&amp;pageName=List&amp;reportId=7&amp;action=edit".
		/// </summary>
		public ReportDesigner(RemoteWebDriver driver, string folderId, string id) : base(driver, "?FolderId=" + folderId + "&pageName=List&reportId=" + id 
			+ "&action=edit", true, "admin@company.example", "admin")
		{

			DesignerTestHelper.SkipDesignerLock(driver);
			DesignerTestHelper.WaitReloading(driver);
			//Open report designer.
			rootElement = GetDesignerDialog(By.ClassName("dp-designer"));

			property = rootElement.FindElementSafe(By.ClassName("dp-panels"));
		}

		public BasePropertyGrid Properties
		{
			get
			{
				// A stale grid parent means the panel re-rendered, so a new grid is built over the
				// panels element captured in the constructor.
				if (properties == null || properties.propertyGridParent.IsStale())
					properties = new BasePropertyGrid(this, property);
				return properties;
			}
		}
		public Header Header
		{
			get
			{
				// Created once and bound to the root element found in the constructor.
				if (header == null)
					header = new Header(_driver, rootElement);
				return header;
			}
		}

	}
}
