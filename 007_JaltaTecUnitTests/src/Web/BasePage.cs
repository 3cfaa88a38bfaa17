/*
 * Provides the shared base for Selenium page objects: it holds the RemoteWebDriver, a lazily
 * created WebDriverWait that most helpers poll through, and the window handle that was current at
 * construction. Element lookups and visibility, text and number checks run a CSS selector or a
 * JavaScript snippet repeatedly inside that wait, then turn the final state into
 * FrameworkUnitTestAssertion failures. WaitUntil temporarily changes the shared wait's timeout, so
 * every helper built on it sees one WebDriverWait whose timeout is restored afterwards. Window
 * helpers switch between the remembered handle and others, and spinner helpers wait for an overlay
 * to appear and then vanish.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.PageObjects;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Common;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.Utils;

namespace JaltaTec.UnitTests.Web
{
    public abstract class BasePage
    {
        #region Protected Fields
        /// <summary>
        /// Set by the driver constructors; the parameterless constructor leaves it null, so a
        /// derived class using that one must assign it before any helper runs.
        /// </summary>
        protected RemoteWebDriver _driver;
        protected WebDriverWait _waitableDriver;
        #endregion

        #region Private fields
        /// <summary>
        /// Window handle active when this page object was built; SwitchToNextWindow treats any
        /// other handle as the new window and SwitchBack returns to this one.
        /// </summary>
        private string _currentWindowHandle;
        #endregion

        #region Public Properties
        public virtual string Portal => "H";
        protected WebDriverWait WaitableDriver
        {
            // Created from _driver on first access and cached, so all helpers share one wait
            // object, including any timeout change made by WaitUntil.
            get { return _waitableDriver ?? (_waitableDriver = _driver.GetWaitableDriver()); }
            set { _waitableDriver = value; }
        }

        public string Title
        {
            get { return _driver.Title; }
        }

        #endregion

        #region Ctor
        protected BasePage() { }

        protected BasePage(RemoteWebDriver driver)
        {
            _driver = driver;
            _currentWindowHandle = driver.CurrentWindowHandle;
        }
        /// <summary>
        /// Chains to the driver constructor, so the remembered window handle is read from the
        /// driver at this moment rather than copied from the given page.
        /// </summary>
        protected BasePage(BasePage page) : this(page._driver)
        {
        }

        #endregion Ctor

        #region Protected Methods

        protected IWebElement FindElementByCss(string cssSelector, bool assertNotNull = true,
            int? timeoutInSeconds = null)
        {
            // A given timeout builds a one-off wait so the shared WaitableDriver timeout stays
            // untouched; without one the shared wait is used.
            var element = timeoutInSeconds != null
                ? new WebDriverWait(_driver, TimeSpan.FromSeconds(timeoutInSeconds.Value)).UntilWithoutTimeout(driver => driver.FindElementSafe(By.CssSelector(cssSelector)))
                : WaitableDriver.UntilWithoutTimeout(driver => driver.FindElementSafe(By.CssSelector(cssSelector)));
            // With assertNotNull false a missing element comes back as null instead of failing the
            // test.
            if (assertNotNull)
                FrameworkUnitTestAssertion.AssertNotNull(element, $"Element is not found by css selector: '{cssSelector}'");
            return element;
        }

        protected IWebElement FindElementByCss(IWebElement parent, string cssSelector, bool assertNotNull = true)
        {
            // A null parent fails at once rather than silently searching the whole page.
            if (parent == null)
                throw new FrameworkAssertion("Parent element is null.");

            var element = WaitableDriver.UntilWithoutTimeout(driver => parent.FindElementSafe(By.CssSelector(cssSelector)));
            if (assertNotNull)
                FrameworkUnitTestAssertion.AssertNotNull(element, $"Element is not found by css selector '{cssSelector}' with parent");
            return element;
        }

        protected ReadOnlyCollection<IWebElement> FindElementsByCss(string cssSelector, bool assertNotEmpty = true)
        {
            return FindElementsByCss(null, cssSelector, assertNotEmpty);
        }

        protected ReadOnlyCollection<IWebElement> FindElementsByCss(IWebElement parent, string cssSelector, bool assertNotEmpty = true)
        {
            // A null parent searches the whole document, which is how the overload without a
            // parent works.
            var elements = parent == null ?
                WaitableDriver.UntilWithoutTimeout(driver => driver.FindElements(By.CssSelector(cssSelector))) :
                WaitableDriver.UntilWithoutTimeout(driver => parent.FindElements(By.CssSelector(cssSelector))); ;
            // Both a null and an empty collection count as not found when assertNotEmpty is set.
            if (assertNotEmpty)
            {
                FrameworkUnitTestAssertion.AssertNotNull(elements, $"No elements are found by css selector '{cssSelector}'");
                FrameworkUnitTestAssertion.Assert(elements.Count != 0, $"No elements are found by css selector '{cssSelector}'");
            }
            return elements;
        }

        public void DoSafeFromStaling(Action action)
        {
            WaitableDriver.DoSafeFromStaling(action);
        }

        public static IWebElement ShouldBeVisible(
            WebDriverWait waitableDriver,
            string script,
            string name
        )
        {
            return ShouldBeVisibleOrNot(waitableDriver, script, name, true);
        }

        public static IWebElement ShouldBeHidden(
            WebDriverWait waitableDriver,
            string script,
            string name
        )
        {
            return ShouldBeVisibleOrNot(waitableDriver, script, name, false);
        }

        /// <summary>
        /// The script must return a DOM element; the wait succeeds for visible when it is displayed
        /// and enabled, and for hidden when it is null or not displayed.
        /// </summary>
        public static IWebElement ShouldBeVisibleOrNot(WebDriverWait waitableDriver, string script, string name, bool visible)
        {
            try
            {
                IWebElement element = null;
                waitableDriver.Until(
                    d =>
                    {
                        // Any error while polling, such as a script error or a stale element,
                        // counts as not yet met so the wait keeps retrying.
                        try
                        {
                            var js =
                                d as IJavaScriptExecutor;
                            if (js == null)
                                throw new Exception(
                                    "WebDriverWait is not IJavaScriptExecutor"
                                );
                            element =
                                (IWebElement) js.ExecuteScript(script);
                            if (visible)
                                return element != null &&
                                       element.Displayed && element.Enabled;
                            return element == null || !element.Displayed;
                        }
                        catch
                        {
                            return false;
                        }
                    }
                );
                // Displayed and Enabled are read again from the last element the wait saw, so
                // these asserts check the live state after the wait ends.
                if (visible)
                {
                    FrameworkUnitTestAssertion.AssertNotNull(element,
                        $"'{name}' is not found"
                    );
                    FrameworkUnitTestAssertion.Assert(element.Displayed &&
                                                      element.Enabled,
                        $"'{name}' is not visible");
                }
                else
                    FrameworkUnitTestAssertion.Assert(
                        element == null || !element.Displayed,
                        $"'{name}' is visible");
                return element;
            }
            catch (TimeoutException)
            {
                FrameworkUnitTestAssertion.AssertAlways($"Timeout waiting for element '{name}' to be visible");
            }
            return null;
        }

        protected virtual void HideToolTipAndClick(IWebElement el, BasePage page, string tooltipText)
        {
            var tooltip = new SuggestionTooltip(page);
            // Hovers first, then waits until no tooltip with the given text is reported, and only
            // then clicks.
            el.Hover();
            WaitUntil(() => tooltip.GetUIToolTip(tooltipText) == null);
            el.Click();
        }

        /// <summary>
        /// Polls like the visible case of ShouldBeVisibleOrNot but reports failure as false instead
        /// of asserting; the outer catch turns a wait timeout or any other error into false.
        /// </summary>
        public static bool WaitToBeVisible(
            WebDriverWait waitableDriver,
            string script,
            string name
        )
        {
            try
            {
                IWebElement element = null;
                waitableDriver.Until(
                    d =>
                    {
                        try
                        {
                            var js =
                                d as IJavaScriptExecutor;
                            if (js == null)
                                throw new Exception(
                                    "WebDriverWait is not IJavaScriptExecutor"
                                );
                            element =
                                (IWebElement) js.ExecuteScript(script);
                            return element != null &&
                                   element.Displayed && element.Enabled;
                        }
                        catch
                        {
                            return false;
                        }
                    }
                );
                return element.Displayed &&
                       element.Enabled;
            }
            catch
            {
                return false;
            }
        }

        protected IWebElement EnsureElementIsVisibleByScript(
            string script,
            string name,
            bool visible
        )
        {
            return ShouldBeVisibleOrNot(WaitableDriver, script, name,
                visible);
        }

        protected void EnsureElementHasTextBySript(
            string script,
            string name,
            string text, WebDriverWait waitDriver = null, bool assertIfFailed = true)
        {
            // Unlike the visibility helpers, errors inside the condition are not caught per poll;
            // they end the wait and reach the outer catch.
            try
            {
                IWebElement element = null;
                (waitDriver ?? WaitableDriver).Until(
                    d =>
                    {
                        var js =
                            d as IJavaScriptExecutor;
                        if (js == null)
                            throw new Exception(
                                "WebDriverWait is not IJavaScriptExecutor"
                            );
                        element = (IWebElement) js.ExecuteScript(script);
                        // Matches either the element's visible text or its value attribute, so the
                        // same check works for inputs and ordinary elements.
                        return element != null &&
                               element.Displayed && element.Enabled &&
                               (element.Text == text ||
                                element.GetAttribute("value") == text);
                    }
                );
                if (assertIfFailed)
                {
                    FrameworkUnitTestAssertion.Assert(element != null && element.Displayed &&
                                                      element.Enabled,
                        $"'{name}' is not visible"
                    );
                    FrameworkUnitTestAssertion.Assert(
                        element.Text == text ||
                        element.GetAttribute("value") == text,
                        $"'{text}' has unexpected text: "
                    );
                }
            }

            catch (Exception ex)
            {
                // When assertIfFailed is false every failure, including a timeout, is swallowed
                // and the method just returns.
                if (assertIfFailed)
                    FrameworkUnitTestAssertion.AssertAlways(
                        $"Failed waiting for an element '{name}' to be visible due to an error: {ex.Message}");
            }
        }

        protected void EnsureScriptResultEqualsNumber(string script, int expectedNumber, string assertMessage = null)
        {
            int number = 0;
            WaitableDriver.Until(d =>
            {
                var result = ((IJavaScriptExecutor)d).ExecuteScript(script);
                // A null result keeps the wait polling.
                if (result == null)
                    return false;
                // Convert.ChangeType turns the browser's numeric result into an int, for example a
                // long 5 becomes 5; number keeps the last value read, which the failure message
                // reports.
                number = (int)Convert.ChangeType(result, typeof(int));
                return number == expectedNumber;
            });
            FrameworkUnitTestAssertion.Assert(number == expectedNumber, assertMessage != null ? assertMessage : $"Script returns a different number {number} than expected {expectedNumber}");
        }

        protected bool IsElementActive(IWebElement element)
        {
            return _driver.SwitchTo().ActiveElement().Equals(element);
        }

        protected bool IsElementActiveWithWait(IWebElement element, TimeSpan? timeout = null)
        {
            // Defaults to a two-second wait.
            timeout = timeout ?? TimeSpan.FromSeconds(2);
            WaitUntil(() => IsElementActive(element), timeout);
            // Checked again after the wait, so the result reflects focus at the moment of return.
            return IsElementActive(element);
        }

        #endregion Protected Methods

        #region Virtual functions
        public virtual IWebElement GetElementByCss(string selector)
        {
            // Calls GetWaitableDriver on _driver directly instead of using the cached
            // WaitableDriver.
            return _driver.GetWaitableDriver()
                .GetElementByCssSelector(selector, false);
        }

        public virtual T
            GetComponentByID<T>(
                string
                    componentId) where T : BaseSubPage
        {
            // Activator.CreateInstance needs T to have a public constructor accepting this page
            // and the id string, otherwise it throws MissingMethodException.
            return (T)Activator.CreateInstance(typeof(T), this,
                componentId);
        }

        public void WaitUntil(Func<bool> action, TimeSpan? timeout = null)
        {
            // The shared timeout is saved and restored in finally, so a per-call timeout does not
            // leak into later waits even when the condition throws.
            var initialTimeout = WaitableDriver.Timeout;

            if (timeout.HasValue)
            {
                WaitableDriver.Timeout = timeout.Value;
            }

            try
            {
                WaitableDriver.UntilWithoutTimeout(_driver => { return action.Invoke(); });
            }
            finally
            {
                WaitableDriver.Timeout = initialTimeout;
            }
        }

        public void WaitToBeMounted(By locator)
        {
            // Only presence in the DOM is checked, not visibility.
            WaitableDriver.UntilWithoutTimeout(driver => _driver.FindElementSafe(locator) != null);
        }

        public virtual void AssertCssValue(IWebElement element, string css, string value, string message)
        {
            string cssValue = CssHelper.GetCssValue(_driver, element, css);
            // string.Equals is an exact, case-sensitive comparison, so '12px' and '12PX' count as
            // different.
            if (!string.Equals(cssValue, value))
            {
                throw new FrameworkAssertion("Message:" + message + ", Expected Css Value '" + value + "', Found Css Value: '" + cssValue + "'");
            }
        }


        public bool HasFontFamily(IWebElement element, string value)
        {
            var fonts = element
              .GetCssValue("font-family")
              .Split(',');

            // Each comma-separated family is matched case-insensitively by substring, so for
            // 'Arial, "Helvetica Neue", sans-serif' the value 'helvetica' gives true despite the
            // quotes and leading space.
            return fonts.Any(x => x.ToLower().Contains(value.ToLower()));

        }

        public ErrorDialog GetErrorDialog(TimeSpan? timeout = null)
        {
            // Waits up to two seconds unless a timeout is given, then checks presence again and
            // returns null rather than failing when no dialog is there.
            WaitUntil(() => _driver.FindElementSafe(By.ClassName("error-dialog")) != null, timeout ?? TimeSpan.FromSeconds(2));
            if (_driver.FindElementSafe(By.ClassName("error-dialog")) == null)
            {
                return null;
            }

            return new ErrorDialog(this);
        }

        public NewWindowPage SwitchToNextWindow()
        {
            string handle = null;
            // The lambda stores the first handle that differs from the remembered one; with
            // several other windows open the choice follows the order of WindowHandles.
            WaitUntil(() => (handle = _driver.WindowHandles.FirstOrDefault(s => s != _currentWindowHandle)) != null);
            if (handle == null)
            {
                throw new Exception("Next window not found");
            }
            _driver.SwitchTo().Window(handle);
            return new NewWindowPage(_driver);
        }

        public NewWindowPage SwitchToWindowByName(string windowName)
        {
            _driver.SwitchTo().Window(windowName);
            return new NewWindowPage(_driver);
        }

        public bool IsWindowCountMatched(int expectedWindowCount)
        {
            bool isCountMatched = false;
            WaitUntil(() =>
            {
                // Keeps the last comparison made during the five-second wait, which is what the
                // method returns.
                isCountMatched = GetWindowCount() == expectedWindowCount;
                return isCountMatched;
            }, TimeSpan.FromSeconds(5));

            return isCountMatched;
        }

        public int GetWindowCount()
        {
            return _driver.WindowHandles.Count;
        }

        public void SwitchBack()
        {
            _driver.SwitchTo().Window(_currentWindowHandle);
        }

        public void NavigateBack()
        {
            _driver.Navigate().Back();
        }

        public void NavigateForward()
        {
            _driver.Navigate().Forward();
        }

        public void Tabout()
        {
            _driver.Keyboard.SendKeys(OpenQA.Selenium.Keys.Tab);
        }

        public void RefreshBrowser()
        {
            _driver.Navigate().Refresh();
        }

        public void NavigateToURL(string url)
        {
            _driver.Navigate().GoToUrl(url);
        }

        public string WindowTitle()
        {
            return _driver.Title;
        }

        public void Close()
        {
            _driver.Close();
        }

        public string GetCurrentURL()
        {
            return _driver.Url;
        }

        public System.Drawing.Size GetWindowSize()
        {
            return _driver.Manage().Window.Size;
        }

        public virtual void SendKey(string Keys)
        {
            _driver.Keyboard.SendKeys(Keys);
        }

        public virtual void WaitUntilSpinnerGone()
        {
            DoSafeFromStaling(() =>
            {
                // First gives the overlay up to two seconds to appear, so a spinner that shows
                // late is not missed, then waits with the default timeout for it to disappear.
                WaitUntil(() => _driver.FindElementSafe((By.ClassName("ui-dialog-content-overlay"))) != null, TimeSpan.FromSeconds(2));
                WaitUntil(() => _driver.FindElementSafe((By.ClassName("ui-dialog-content-overlay"))) == null);
            });
        }

        public virtual void WaitForPortalSpinner(TimeSpan? timeOut = null)
        {
            DoSafeFromStaling(() =>
            {
                WaitUntil(() => _driver.FindElementSafe((By.Id("loading-overlay"))) != null, TimeSpan.FromSeconds(2));
                // Same two-step wait on the loading-overlay element; timeOut limits only the
                // disappearance step, and null keeps the shared timeout.
                WaitUntil(() => _driver.FindElementSafe((By.Id("loading-overlay"))) == null, timeOut);
            });
        }
        #endregion

    }
}
