/*
 * Checks, for every browser configuration the helper returns, that after login the recent-folder
 * link in the left panel can be clicked and a folder action button then appears and can be
 * clicked. Each configuration gets its own remote driver, which is quit in a finally block whether
 * the steps pass or fail. A failure is rethrown, so the loop stops and later configurations are
 * not run.
 */
using System;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium.Support.UI;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    public class LeftPanelIcons
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        
        [Test]
        public void RecentFolderIcon()
        {
            ICapabilities[] capabilities = WebTestsHelper.GetWebDriverCapablities();
            for (int index = 0; index < capabilities.Length; index++)
            {
                var item = capabilities[index];
                var remoteWebDriver = WebTestsHelper.GetRemoteWebDriver(item);
                try
                {
                    // Login happens inside the loop because each pass creates its own driver from
                    // that pass's capabilities.
                    WebTestsHelper.Login(remoteWebDriver);
                    WebDriverWait waitableDriver = new WebDriverWait(remoteWebDriver, TimeSpan.FromSeconds(40));
                    IWebElement systemFolder = waitableDriver.GetElementByCssSelector("a[data-folder-id='SYSTEM FOLDER']");
                    waitableDriver.GetElementByCssSelector("a[class^='MB-Recent']");
                    remoteWebDriver.FindElement(By.CssSelector("a[class^='MB-Recent']")).Click();
                    waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.ClassName("folder-action-button"))).Click();
                }
                catch (Exception ex)
                {
                    // The original exception is kept as the inner exception, and the helper adds
                    // detail from the driver to the message.
                    throw new Exception(WebTestsHelper.GetExceptionMessage(remoteWebDriver, ex), ex);
                }
                finally
                {
                    try
                    {
                        // Errors from Quit are discarded so they cannot replace an exception
                        // already thrown from the test steps.
                        remoteWebDriver.Quit();
                    }
                    catch (Exception ex) { }
                }
            }
        }
    }
}
