/*
 * Opens the form designer through FormDesigner, passing "formId" as the query parameter that names
 * the form to edit.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Designer {

	public class BackgroundFormDesigner : FormDesigner {

		public BackgroundFormDesigner(RemoteWebDriver driver) : base(driver) {
			
		}
		
		public BackgroundFormDesigner(RemoteWebDriver driver, string folderId, string id) : base(driver, folderId, id, "formId") {
			
		}

	}
}
