/*
 * Models the mobile workflow catalog. It locates the catalog root at construction and finds
 * catalog folders by their normalised text, with a waiting existence check and a click.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Mobile
{
    public class MobileWorkflowCatalog : BasePage
    {
        private IWebElement workFlowCatalog;

        public MobileWorkflowCatalog(RemoteWebDriver driver) : base(driver)
        {
            // IsDisplayed checks this field for null, so the rest of the class must cope with a
            // catalog that was not found.
            workFlowCatalog = FindElementByCss("#WorkFlow-Catalog", false);
        }

        public bool IsDisplayed(int timeout = 5)
        {
            bool result = false;
            WaitUntil(() => result = workFlowCatalog != null && workFlowCatalog.Displayed, TimeSpan.FromSeconds(timeout));
            return result;
        }

        private IWebElement[] CatalogFolders => workFlowCatalog.FindElementsSafe(By.CssSelector("#Service-Catalog-Folders li")).ToArray();

        private IWebElement GetCatalogFolder(string name)
        {
            // Removes every "\r\n " sequence from the item text before the exact match. For
            // example, "Sales\r\n Reports" becomes "SalesReports", so name must be given without
            // those breaks.
            return CatalogFolders.FirstOrDefault(i => i.Text.Replace("\r\n ", "") == name);
        }

        public bool HasCatalogFolder(string name, int timeout = 5)
        {
            bool result = false;
            // result holds the last evaluation: the folder must both exist and be displayed.
            WaitUntil(() => result = GetCatalogFolder(name) != null && GetCatalogFolder(name).Displayed, TimeSpan.FromSeconds(timeout));
            return result;
        }

        public void ClickOnCatalogFolder(string name)
        {
            GetCatalogFolder(name).Click();
        }
    }
}
