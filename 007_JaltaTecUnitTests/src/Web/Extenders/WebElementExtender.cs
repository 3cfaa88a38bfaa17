/*
 * Extension methods on Selenium's IWebElement give the tests state checks (clickable, stale,
 * empty, class, source, child), finders that return null instead of throwing, and actions (hover,
 * focus, context click, scroll, reading computed styles). Most of the actions get the owning
 * driver by casting the element to IWrapsDriver, then use the Actions API or run JavaScript;
 * FindParent and FindSibling need jQuery on the page.
 */
using System.Collections.ObjectModel;
using System.Linq;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Internal;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.Extenders 
{
    public static class WebElementExtender 
    {
        /// <summary>
        /// Both must hold, so an enabled but hidden element is not clickable.
        /// </summary>
        public static bool IsClickable(this IWebElement element)
        {
            return element.Displayed && element.Enabled;
        }

        /// <summary>
        /// Reading Enabled makes a call to the browser; a StaleElementReferenceException means the
        /// element is no longer attached. Other exceptions pass through to the caller.
        /// </summary>
        public static bool IsStale(this IWebElement element)
        {
            try
            {
                bool enabled = element.Enabled;
                return false;
            }
            catch (StaleElementReferenceException)
            {
                return true;
            }
        }

        /// <summary>
        /// NoSuchElementException derives from NotFoundException, so no match gives null. The
        /// search covers only this element's descendants, whatever the parameter name says.
        /// </summary>
        public static IWebElement FindElementSafe(this IWebElement webDriver, By by)
        {
            try
            {
                return webDriver.FindElement(by);
            }
            catch (NotFoundException)
            {
                return null;
            }
        }

        public static bool IsEmpty(this IWebElement webDriver)
        {
            return webDriver.FindElements(By.XPath(".//*")).Count == 0;
        }

        public static ReadOnlyCollection<IWebElement> FindElementsSafe(this IWebElement webDriver, By by)
        {
            try
            {
                return webDriver.FindElements(by);
            }
            catch (NotFoundException)
            {
                return null;
            }

        }

        /// <summary>
        /// A null element is skipped, and any exception from the click is swallowed, so the caller
        /// never learns of a failed click.
        /// </summary>
        public static void SafeClick(this IWebElement element)
        {
            try
            {
                element?.Click();
            }
            catch (System.Exception)
            {
            }
            
        }

        public static bool HasClass(this IWebElement el, string className)
        {
            // Splits on single spaces; an element without a class attribute is treated as having
            // no classes.
            return (el.GetAttribute("class") ?? string.Empty).Split(' ').Contains(className);
        }

        /// <summary>
        /// With relative true the base URL and a slash go in front, so "img/a.png" becomes base +
        /// "/img/a.png". The check is a substring match against the src attribute.
        /// </summary>
        public static bool HasSource(this IWebElement el, string src, bool relative=true)
        {
            if (relative)
            {
                src = Tests.Utilities.Helpers.GetBaseUrl() + "/" + src;
            }
            return el.GetAttribute("src").Contains(src);
        }

        /// <summary>
        /// The pointer moves over the element with the Actions API, and the element is returned for
        /// chaining.
        /// </summary>
        public static IWebElement Hover(this IWebElement el)
        {
            IWebDriver driver = (el as IWrapsDriver).WrappedDriver;
            Actions action = new Actions(driver);
            action.MoveToElement(el).Perform();
            return el;
        }

        public static IWebElement Focus(this IWebElement el)
        {
            RemoteWebDriver driver = (el as IWrapsDriver).WrappedDriver as RemoteWebDriver;
            driver.ExecuteScript("arguments[0].focus()", el);
            return el;
        }

        /// <summary>
        /// jQuery closest matches the element itself or its nearest ancestor; cssSelector is placed
        /// inside single quotes in the script. When nothing matches, the as cast gives null.
        /// </summary>
        public static IWebElement FindParent(this IWebElement el, string cssSelector)
        {
            RemoteWebDriver driver = (el as IWrapsDriver).WrappedDriver as RemoteWebDriver;
            return driver.ExecuteScript("return $(arguments[0]).closest('" + cssSelector + "')[0]", el) as IWebElement;
        }

        /// <summary>
        /// Returns the first sibling matching cssSelector, or null when none matches.
        /// </summary>
        public static IWebElement FindSibling(this IWebElement el, string cssSelector)
        {
            RemoteWebDriver driver = (el as IWrapsDriver).WrappedDriver as RemoteWebDriver;
            return driver.ExecuteScript("return $(arguments[0]).siblings('" + cssSelector + "')[0]", el) as IWebElement;
        }

        /// <summary>
        /// Only NoSuchElementException is caught; other exceptions pass through.
        /// </summary>
        public static bool HasChild(this IWebElement el, By locator)
        {
            try
            {
                el.FindElement(locator);
                return true;
            }
            catch (NoSuchElementException)
            {
                return false;
            }
        }

        public static IWebElement ScrollTo(this IWebElement el)
        {
            RemoteWebDriver driver = (el as IWrapsDriver).WrappedDriver as RemoteWebDriver;
            driver.ExecuteScript("arguments[0].scrollIntoView(true)", el);
            return el;
        }

        /// <summary>
        /// Top reads scrollTop, and any other value reads scrollLeft. Convert.ToInt32 rounds a
        /// fractional pixel value to the nearest even number, so 12.5 becomes 12.
        /// </summary>
        public static int ScrollPosition(this IWebElement element, Scrollposition position)
        {
            RemoteWebDriver driver = (element as IWrapsDriver).WrappedDriver as RemoteWebDriver;
            if (position == Scrollposition.Top)
                return System.Convert.ToInt32(driver.ExecuteScript("return " + "arguments[0].scrollTop", element));
            else
                return System.Convert.ToInt32(driver.ExecuteScript("return " + "arguments[0].scrollLeft", element));
        }

        public static IWebElement ContextClick(this IWebElement el)
        {
            IWebDriver driver = (el as IWrapsDriver).WrappedDriver;
            Actions action = new Actions(driver);
            action.ContextClick(el).Perform();
            return el;
        }

        /// <summary>
        /// Builds getComputedStyle(el, ':after').style, so style "content" reads the content of the
        /// ::after pseudo-element.
        /// </summary>
        public static string GetPseudoElementStyle(this IWebElement el, string style, string pseudoElement = "after")
        {
            RemoteWebDriver driver = (el as IWrapsDriver).WrappedDriver as RemoteWebDriver;

            object value = driver.ExecuteScript("return getComputedStyle(arguments[0],':" + pseudoElement + "')." + style, el);
            return value.ToString();
        }
    }
}
