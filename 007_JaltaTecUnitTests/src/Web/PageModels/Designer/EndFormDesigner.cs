/*
 * Opens the form designer through FormDesigner; the caller can change the query parameter that
 * names the edited item, and it defaults to "formId".
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Designer
{
	public class EndFormDesigner : FormDesigner
	{
		public EndFormDesigner(RemoteWebDriver driver) : base(driver)
		{
		}

		public EndFormDesigner(RemoteWebDriver driver, string folderId, string id, string instanceParamName = "formId") :
			base(driver, folderId, id, instanceParamName)
		{
		}
	}
}
