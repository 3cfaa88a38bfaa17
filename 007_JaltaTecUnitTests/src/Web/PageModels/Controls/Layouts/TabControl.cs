/*
 * Page model for a tab container found inside a page. Tabs are looked up by name in the tab strip,
 * and each tab's aria-controls attribute links it to the panel holding its controls. Tabs that do
 * not fit the strip are reached through an overflow list, which SelectTab opens when the named tab
 * is missing or hidden. Every lookup goes back to the live DOM from the cached container. The
 * visibility, enabled and selection checks poll for a few seconds before answering.
 */
using System;
using System.Drawing;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.Layouts
{
    public class TabControl : BaseSubPage
    {
        private IWebElement tabContainer = null;
     
        public TabControl(RemoteWebDriver driver, IWebElement container): base(driver)
        {
            tabContainer = container;
        }

        private IWebElement GetTabListPanel()
        {
            return tabContainer.FindElementSafe(By.ClassName("ui-tabs-nav"));
        }   
        
        private IWebElement GetTabPanel()
        {
            return WaitableDriver.GetElementByCssSelector(tabContainer, ".ui-tabs-panel:visible");
        }

        private IWebElement GetTab(string tabName)
        {
            // Matches by substring and takes the first hit, so "Tab 1" also matches "Tab 10" when
            // that tab comes first; returns null when no tab matches.
            return GetTabListPanel().FindElementsSafe(By.ClassName("ui-tabs-tab")).FirstOrDefault(s => s.Text.Contains(tabName));

        }
        public bool IsTabSelectedWithWait(string tabName, int timeout = 2)
        {
            // Waits up to timeout seconds, then reads the state once more, so the result is that
            // final reading.
            WaitUntil(() => GetTab(tabName).FindParent(".ui-tabs-tab").HasClass("ui-tabs-active"), TimeSpan.FromSeconds(timeout));
            return GetTab(tabName).FindParent(".ui-tabs-tab").HasClass("ui-tabs-active");
        }

        public bool TabHasControl(string tabName, string componentId)
        {
            // Uses the named tab's own panel, found through aria-controls, rather than the
            // currently visible one.
            return GetTabPanel(tabName).HasChild(By.CssSelector("[data-component-id='" + componentId + "']"));

        }
        public string GetAreaId(string tabName)
        {
            // The aria-controls value on the tab's list item is the id of that tab's panel.
            return GetTab(tabName).FindParent(".ui-tabs-tab").GetAttribute("aria-controls");
        }

        private IWebElement GetTabPanel(string tabName)
        {
            string tabAreaId = GetAreaId(tabName);

            return tabContainer.FindElementSafe(By.Id(tabAreaId));
        }

        public void AssertControlSize(Size controlSize)

        {
            if (GetTabPanel().Size.Height != controlSize.Height || GetTabPanel().Size.Width != controlSize.Width)
        
                throw new Exception(string.Format("Control is not loaded in correct size, TabPanel's Size = 'Height - {0} and width - {1}, Control's Size = 'Height - {2} and width {3}",
                    GetTabPanel().Size.Height, GetTabPanel().Size.Width, controlSize.Height, controlSize.Width));  
        }

        public bool IsTabVisible(string tabName)
        {
            bool isTabVisibile = false;

            WaitUntil(() =>
            {
                IWebElement tab = GetTab(tabName);
                if (tab != null)
                {
                    // A tab counts as visible only when it is displayed and its list item lacks
                    // the hidden class. A missing tab stays false until the 3-second wait ends.
                    isTabVisibile = tab.Displayed && !tab.FindParent(".ui-tabs-tab").HasClass("hidden");
                }
                return isTabVisibile;
            }, TimeSpan.FromSeconds(3));
            
            return isTabVisibile;
        }
        public bool IsTabEnable(string tabName)
        {
            
            bool isTabEnable = false;

            WaitUntil(() =>
            {
                // Needs both an enabled element and no disable class on the list item.
                isTabEnable = GetTab(tabName).Enabled && !GetTab(tabName).FindParent(".ui-tabs-tab").HasClass("disable");
                return isTabEnable;
            }, TimeSpan.FromSeconds(3));

            return isTabEnable;
        }
        private void ClickOnMore()
        {
            GetTabListPanel().FindElementSafe(By.ClassName("drop-down"))?.Click();
        }
 
        private IWebElement GetMoreList()
        {
            // Searched from the driver rather than the container, so the first matching dropdown
            // anywhere on the page is returned.
            return _driver.FindElementSafe(By.CssSelector(".dp-tabs-dropdown"));
        }        
 
        public bool IsMoreListDisplayedWithWait(int timeout = 5)
        {
            bool isDisplayed = false;
            WaitUntil(() =>
            {
                isDisplayed = GetMoreList().Displayed;
                return isDisplayed;
            }, TimeSpan.FromSeconds(timeout));

            return isDisplayed;
        }
       
   
        private IWebElement[] GetAllTabsFromMoreList()
        {
            return GetMoreList().FindElementsSafe(By.ClassName("dp-tabs-dropdown__tab")).ToArray();
        }

        private IWebElement GetTabFromMoreList(string tabName)
        {
            // Unlike GetTab, the overflow list needs an exact text match.
            return GetAllTabsFromMoreList().FirstOrDefault(i => i.Text == tabName);
        }
        public void SelectTab(string tabName)
        {
            // A tab that is present in the strip but not displayed is treated like a missing one
            // and is opened from the overflow list; if that list does not appear within 5 seconds,
            // nothing is clicked.
            if(GetTab(tabName)!=null && GetTab(tabName).Displayed)
            {
                GetTab(tabName).Click();
            }
            else
            {
                ClickOnMore();
                if(IsMoreListDisplayedWithWait(5)) GetTabFromMoreList(tabName).Click();
            }
        }

        public T GetControlInTab<T>(string tabName, Func<IWebElement, T> func)
        {
            string tabAreaId = GetAreaId(tabName);
            IWebElement tabArea = tabContainer.FindElementSafe(By.Id(tabAreaId));
            // The caller's factory receives the named tab's panel element and decides what to
            // build from it.
            return func(tabArea);
        }

        public bool IsTabHeaderPlacedAtLeft()
        {
            return tabContainer.HasClass("dp-tabs--header-left");
        }

        public void AssertTabs(string[] tab)
        {
            var tabsElement = GetTabListPanel().FindElementsSafe(By.ClassName("ui-tabs-anchor"));
            
            string[] tabText = tabsElement.Select(s => s.Text).ToArray();

            // Tab captions must match in number, order and exact text: {"A","B"} fails against a
            // strip showing B then A.
            if (!tabText.SequenceEqual(tab))
                throw new Exception("Fail: Tab Container does not has expected tabs, actual - " + String.Join(", ", tabText) + " expected - " + String.Join(", ", tab));          
        }

        public void AssertTabStyle(string tab, string css, string cssValue, string message)
        {
            AssertCssValue(GetTab(tab), css, cssValue, message);
        }

        public void AssertTabPanelStyle(string tab, string css, string cssValue, string message)
        {
            AssertCssValue(GetTabPanel(tab), css, cssValue, message);
        }

        public bool TabHasFontFamily(string tab, string fontFamily)
        {
            return HasFontFamily(GetTab(tab), fontFamily);
        }


    }
}
