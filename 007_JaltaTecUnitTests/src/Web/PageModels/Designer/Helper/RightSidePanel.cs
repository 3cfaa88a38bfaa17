/*
 * Models the designer's right-hand panel host and gives access to its property grid. The toggler
 * and grid container are found again on every access, polling until they exist. Properties
 * rebuilds its cached grid once the old grid's parent element has gone stale and opens the
 * Properties tab when the grid is hidden. WaitForLoading waits for a blinking indicator to appear
 * and then disappear.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.PageObjects;

namespace JaltaTec.UnitTests.Web.PageModels.Designer.Helper
{
    public class RightSidePanel : BaseSubPage
    {

        [FindsBy(How = How.Id, Using = "dp-right-panels-host")]
        protected IWebElement RightPanelContainer { get; set; }

        /// <summary>
        /// Cached grid that Properties replaces whenever its parent element is stale.
        /// </summary>
        BasePropertyGrid properties = null;

        public RightSidePanel(RemoteWebDriver driver) : base(driver)
        {
            //currently only using "Properties" tab
        }

        IWebElement PropertyGridContainerToogler
        {
            get
            {
                IWebElement propertyGridContainerToogler = null;
                // The lookup is retried inside WaitUntil until the toggler exists, so callers get
                // it after the panel has loaded.
                DoSafeFromStaling(() =>
                {
                    WaitUntil(() =>
                    {
                        propertyGridContainerToogler = RightPanelContainer.FindElementSafe(By.ClassName("dp-panel-toggler"));
                        return propertyGridContainerToogler != null;
                    });
                });
                return propertyGridContainerToogler;
            }
        }
        IWebElement PropertyGridContainer
        {
            get
            {
                IWebElement propertyGridContainer = null;
                DoSafeFromStaling(() =>
                {
                    WaitUntil(() =>
                    {
                        propertyGridContainer = RightPanelContainer.FindElementSafe(By.Id("propertyGridContainer"));
                        return propertyGridContainer != null;
                    });
                });
                return propertyGridContainer;
            }
        }

        public BasePropertyGrid Properties
        {
            get
            {
                // A stale parent means the panel was redrawn, so a new grid is built over the
                // current container.
                if (properties == null || properties.propertyGridParent.IsStale())
                    properties = new BasePropertyGrid(this, PropertyGridContainer);

                // PropertyGridContainer runs a fresh lookup here; when it is hidden, the
                // Properties tab is clicked before returning.
                if (!PropertyGridContainer.Displayed)
                    Toogle(PropertyGridToogler.Properties);

                return properties;
            }
        }

        public void Toogle(PropertyGridToogler toogle)
        {
            switch (toogle)
            {
                case PropertyGridToogler.Properties:
                    // Only the Properties tab has a case; any other value does nothing.
                    WaitableDriver.GetElementByCssSelector(PropertyGridContainerToogler, "li:contains(Properties)", false)?.Click();
                    break;
                default:
                    break;
            }
        }

        public void WaitForLoading()
        {
            DoSafeFromStaling(() =>
            {
                // Allows up to two seconds for a "blink" element to appear before waiting for
                // every such element to be gone, so a load that has not yet started is not
                // mistaken for one that has finished.
                WaitUntil(() =>
                {
                    return _driver.FindElementSafe(By.ClassName("blink")) != null;
                }, TimeSpan.FromSeconds(2));

                WaitUntil(() =>
                {
                    return _driver.FindElementSafe(By.ClassName("blink")) == null;
                });
            });
        }
    }
}
