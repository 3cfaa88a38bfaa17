/*
 * Reuses the form designer page model for pages, passing "pageId" as the query parameter that
 * names the edited page.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Designer {

	internal class PageDesigner : FormDesigner {
		public PageDesigner(RemoteWebDriver driver) : base(driver) {
		}

		public PageDesigner(RemoteWebDriver driver, string folderId, string id) : base(driver, folderId, id, "pageId") {
		}

	}
}
