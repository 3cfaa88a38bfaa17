/*
 * Opens one page and checks how several folder header data parts render, finding each part by its
 * element id. The checks cover the presence and "Page Controls" header text of one part and its
 * computed height, an overlay inside a second part, a collapsed visibility on a third, and display
 * none on a fourth. Each style check compares the computed CSS value as an exact string, such as
 * "294px" or "collapse".
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using System;

namespace JaltaTec.UnitTests.Web.Page_Controls
{
    /// <summary>
    /// NUnit fixture for the folder header data part, tagged with the "Page Controls" test
    /// category.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture]
    public class FolderHeaderDataPartWebTest
    {
        /// <summary>
        /// Runs once before the fixture's tests and checks the Selenium configuration.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void FolderHeaderDataPartTest()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                HomePage homePage = new HomePage(driver, "efed01ea-b460-11e5-892c-902b34cd2d01", "FolderHeaderDataPart");

                // The spinner check runs before any part is looked up.
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                IWebElement folderHeaderDataPart = waitableDriver.GetElementByCssSelector("#6e5e0d62-b96d-4d06-9684-74450c64f695");
                FrameworkUnitTestAssertion.AssertNotNull(folderHeaderDataPart, "Fail : Unable to find folder header data part on the page");
                // Uses the :contains pseudo-selector, so the header only needs to include the
                // text, not equal it.
                IWebElement folderHeaderDataHeader = waitableDriver.GetElementByCssSelector("#6e5e0d62-b96d-4d06-9684-74450c64f695 span:contains('Page Controls')");
                FrameworkUnitTestAssertion.AssertNotNull(folderHeaderDataHeader, "Fail : Folder Header data part does not have header as Page Controls");
                // The same element is looked up again to read its height, and GetCssValue returns
                // the computed value with its unit.
                IWebElement folderHeaderPart = waitableDriver.GetElementByCssSelector("#6e5e0d62-b96d-4d06-9684-74450c64f695");
                string folderHeaderPartHeight = folderHeaderPart.GetCssValue("height");
                FrameworkUnitTestAssertion.Assert(folderHeaderPartHeight == "294px", string.Format("Fail : Folder Header Data part height is matched. Expected : '300px' but getting '{0}'.", folderHeaderPartHeight));
                // This part counts as disabled only if it holds a child with the ControlOverlay
                // class.
                IWebElement disabledPartControlOverlay = waitableDriver.GetElementByCssSelector("#9dcd9153-e5d6-4487-b345-97363873a6bc .ControlOverlay");
                FrameworkUnitTestAssertion.AssertNotNull(disabledPartControlOverlay, "Fail : Folder Header Data part is not disabled.");
                IWebElement invisiblePart = waitableDriver.GetElementByCssSelector("#14aa81c6-70c3-4e96-9bbf-64207a0e0c46");
                string invisiblePartVisibility = invisiblePart.GetCssValue("visibility");
                // The computed visibility must be exactly "collapse"; "hidden" fails the check.
                FrameworkUnitTestAssertion.Assert(invisiblePartVisibility == "collapse", string.Format("Fail : Folder Header Data part is expected to invisible, Expected visibiltiy : 'collapse' but getting :'{0}'", invisiblePartVisibility));
                IWebElement noHeaderButVisiblePart = waitableDriver.GetElementByCssSelector("#924bc852-d6c0-4eb2-91c4-a8a8ae3ab085");
                string noHeaderButVisiblePartDiaplay = noHeaderButVisiblePart.GetCssValue("display");
                // The part must still exist in the page but have a computed display of "none".
                FrameworkUnitTestAssertion.Assert(noHeaderButVisiblePartDiaplay == "none", string.Format("Fail : Folder header data part with enabled don't show for no header data is expected to have display as 'none' but getting {0}", noHeaderButVisiblePartDiaplay));
            });
        }
    }
}
