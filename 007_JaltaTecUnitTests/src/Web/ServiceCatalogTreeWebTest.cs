/*
 * Helpers for service catalog web tests. Static methods change two portal settings, whether the
 * workflow catalog is hidden and which folder is its root, through a read, mutate, save sequence.
 * Other static methods create flow-backed catalog items and delete the test items by name from
 * three fixed folders. Private and instance checks use Selenium to locate the catalog tree and
 * compare folder tree heights on the page. Cleanup matches only the two item-name constants, so
 * any item saved under another name stays in place.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Image;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Services.ServiceCatalog;
using TorveNor.ServiceLayer.Services.ServiceCatalog.ServiceCatalogItemHandlers;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;

namespace JaltaTec.UnitTests.Web {
    class ServiceCatalogTreeWebTest {
        private const string SIMPLE_FLOW = "7acfb954-a861-11e4-9f9e-005056c00008";
        private const string ADD_IMAGE_ID = "SHARED IMAGES FOLDER.basic_foun.24x24.plain|add.png";

        private const string SERVICE_CATALOG_TREE_SECTION_SELECTOR = ".service-catelog";
        private const string SERVICE_CATALOG_TREE_HEADER_SELECTOR = ".panel-tree-header";
        private const string SERVICE_CATALOG_TREE_SELECTOR = ".service-catelog-tree";

        private const string FOLDER_TREE_SECTION_SELECTOR = ".nav-item.open:not('.service-catelog')";
        private const string FOLDER_TREE_SELECTOR = ".nav-item.open:not('.service-catelog') .submenu";
        private const string ACTION_BUTTON_SELECTOR = ".nav-item.open:not('.service-catelog') .pin-folder-div";

        private const string CATLOG_1_NAME = "Run Flow item";
        private const string CATLOG_2_NAME = "Run Another Flow item";

        /// <summary>
        /// Reads the settings with a local machine user context and sets the flag. SaveSettings is
        /// called with no argument, so the change to portalSettings has to happen before that call.
        /// </summary>
        public static void SetHideWorkflowCatalog(bool hideCatalog) {
            var portalSettingsService = PortalSettingsService.Instance;
            var portalSettings = portalSettingsService.GetPortalSettings(new LocalMachineUserContext());
            portalSettings.HideWorkflowCatalog = hideCatalog;
            ModuleSettingsAccessor<PortalSettings>.SaveSettings();
        }

        public static void SetDefaultWorkflowCatalogFolder(string folderId) {
            var portalSettingsService = PortalSettingsService.Instance;
            var portalSettings = portalSettingsService.GetPortalSettings(new LocalMachineUserContext());
            portalSettings.RootWorkflowCatalogItems = folderId;
            // A non-empty root folder also un-hides the catalog. A null or empty folderId still
            // clears the root but leaves HideWorkflowCatalog as it was.
            if (!String.IsNullOrEmpty(folderId)) {
                portalSettings.HideWorkflowCatalog = false;
            }
            ModuleSettingsAccessor<PortalSettings>.SaveSettings();
        }

        /// <summary>
        /// Builds an item whose handler runs flowId and which is shown on mobile, with an optional
        /// image that defaults to null. It is saved under the current user context rather than the
        /// local machine context the settings helpers use.
        /// </summary>
        public static void AddFlowCatalogItem(string folderId, string flowId, string name, ImageInfo image = null) {
            var serviceCatalogItem = new ServiceCatalogItem();
            serviceCatalogItem.EntityName = name;
            serviceCatalogItem.Handler = new FlowServiceCatalogItemHandler(flowId);
            serviceCatalogItem.EntityFolderID = folderId;
            serviceCatalogItem.ImageInfo = image;
            serviceCatalogItem.ShowOnMobile = true;
            ServiceCatalogService.Instance.Save(UserContextHolder.GetCurrent(), serviceCatalogItem);
        }

        private static void RemoveAllServiceCatalogItemsFromFolder(string folderId) {
            var catalogItems = ServiceCatalogService.Instance.GetServiceCatalogItemsByFolderId(UserContextHolder.GetCurrent(), folderId);
            // A null result means there is nothing to delete. An empty collection just skips the
            // loop.
            if (catalogItems == null) return;
            foreach (var item in catalogItems) {
                // Only items carrying one of the two test names are deleted, so other items in the
                // same folder survive.
                if (item.EntityName == CATLOG_1_NAME || item.EntityName == CATLOG_2_NAME) {
                    ServiceCatalogService.Instance.Delete(UserContextHolder.GetCurrent(), item.ServiceCatalogId);
                }
            }
        }

        /// <summary>
        /// Runs the name-filtered cleanup on three fixed folders, one after another.
        /// </summary>
        public static void RemoveAllServiceCatalogItems() {
            RemoveAllServiceCatalogItemsFromFolder("SERVICE CATALOG DEFAULT FOLDER");
            RemoveAllServiceCatalogItemsFromFolder("SERVICE CATALOG GENERAL FOLDER");
            RemoveAllServiceCatalogItemsFromFolder("SERVICE CATALOG ADMINISTRATION SERVICE FOLDER");
        }

        /// <summary>
        /// Fails when the open folder tree's submenu is taller than its section. For example, a
        /// section of 400 px with a tree of 450 px fails with the viewport message, while equal
        /// heights pass.
        /// </summary>
        private static void AssertFolderTreeSize(RemoteWebDriver driver) {
            IWebElement folderTreeSection = WebDriverExtender.GetElementByCssSelector(driver.GetWaitableDriver(60), FOLDER_TREE_SECTION_SELECTOR);
            FrameworkUnitTestAssertion.AssertNotNull(folderTreeSection, "Fail: Folder tree container not found.");

            IWebElement folderTree = WebDriverExtender.GetElementByCssSelector(driver.GetWaitableDriver(60), FOLDER_TREE_SELECTOR);
            FrameworkUnitTestAssertion.AssertNotNull(folderTree, "Fail: Folder tree not found");

            var folderTreeSectionHeight = folderTreeSection.Size.Height;
            var folderTreeHeight = folderTree.Size.Height;
            FrameworkUnitTestAssertion.Assert(folderTreeSectionHeight >= folderTreeHeight, $"Action button is outside viewport");
        }

        /// <summary>
        /// The section check uses the caller's failure message and the tree check uses a fixed one.
        /// Only the inner tree element is returned.
        /// </summary>
        private IWebElement FindAndAssertCatalogTree(RemoteWebDriver driver, string message) {
            WebDriverExtender.FindAndAssertElement(driver, By.CssSelector(SERVICE_CATALOG_TREE_SECTION_SELECTOR), message);
            var catalogTree = WebDriverExtender.FindAndAssertElement(driver, By.CssSelector(SERVICE_CATALOG_TREE_SELECTOR), "ServiceCatalog tree not found");
            return catalogTree;
        }
    }
}
