/*
 * Wraps Selenium waits and element lookups so that a failed lookup yields null instead of an
 * exception, and the caller decides whether to assert. The element lookups go through
 * GetElementByJavaScript, which runs a jQuery expression inside UntilWithoutTimeout. The page must
 * therefore have jQuery loaded as $, and the wait's timeout limits how long each lookup polls. The
 * other helpers run a script for a typed value, set a cookie and check the browser name.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.Extensions;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Extenders
{
	public static class WebDriverExtender
	{
		/// <summary>
		/// Until polls while the condition returns null or false, and throws
		/// WebDriverTimeoutException when time runs out. Only that exception is swallowed, so the
		/// caller gets default(TResult), for example null after an element lookup times out.
		/// </summary>
		public static TResult UntilWithoutTimeout<TResult>(this WebDriverWait webDriverWait, Func<IWebDriver, TResult> condition)
		{
			try
			{
				return webDriverWait.Until(condition);
			}
			catch (WebDriverTimeoutException)
			{
			}

			return default(TResult);
		}

		/// <summary>
		/// NotFoundException is the base of NoSuchElementException, so a missing element yields
		/// null instead of throwing.
		/// </summary>
		public static IWebElement FindElementSafe(this IWebDriver webDriver, By by)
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

		public static IWebElement FindAndAssertElement(this IWebDriver webDriver, By by, string message)
		{
			IWebElement returned = webDriver.FindElementSafe(by);
			FrameworkUnitTestAssertion.AssertNotNull(returned, message);
			return returned;
		}

		/// <summary>
		/// The script should return a DOM node, which Selenium hands back as an IWebElement. An
		/// undefined result becomes null, and the wait polls again until the node appears or the
		/// timeout gives null. A null args array runs the script with no arguments.
		/// </summary>
		public static IWebElement GetElementByJavaScript(this WebDriverWait driver, string javascript, object[] args, bool assertNotNull = false, string assertNullMessage = null)
		{
			var element =
				driver.UntilWithoutTimeout(
					d =>
					{
						var javaScriptDriver = d as IJavaScriptExecutor;
						if (javaScriptDriver == null) throw new Exception("WebDriverWait is not IJavaScriptExecutor");

						return (IWebElement)(args == null ? javaScriptDriver.ExecuteScript(javascript) : javaScriptDriver.ExecuteScript(javascript, args));
					});

			if (assertNotNull) FrameworkUnitTestAssertion.AssertNotNull(element, assertNullMessage);

			return element;
		}

		public static IWebElement GetElementById(this WebDriverWait driver, string id, bool assertNotNull = false)
		{
			// For id "main" the script is return $("#main")[0], which gives the first match or
			// undefined.
			return GetElementByJavaScript(driver,
				string.Format("return $(\"#{0}\")[0]", id),
				null,
				assertNotNull,
				string.Format("Element with Id '{0}' is missing", id));
		}

		public static IWebElement GetElementByIdAndParent(this WebDriverWait driver, IWebElement parent, string id, bool assertNotNull = false)
		{
			return GetElementByJavaScript(driver,
				string.Format("return $(arguments[0]).find(\"#{0}\")[0]", id),
				new object[] { parent },
				assertNotNull,
				string.Format("Element with Id '{0}' is missing", id));
		}

		public static IWebElement GetElementByCssSelector(this WebDriverWait driver, string cssSelector, bool assertNotNull = false)
		{
			// Building a jQuery expression instead of using By.CssSelector lets selectors use
			// jQuery filters such as :visible and :contains.
			return GetElementByJavaScript(driver,
				string.Format("return $(\"{0}\")[0]", cssSelector),
				null,
				assertNotNull,
				string.Format("Element is not found by css selector: '{0}'", cssSelector));
		}

		public static IWebElement GetElementByCssSelector(this WebDriverWait driver, IWebElement parent, string cssSelector, bool assertNotNull = false)
		{
			return GetElementByJavaScript(driver,
				string.Format("return $(arguments[0]).find(\"{0}\")[0]", cssSelector),
				parent != null ? new object[] { parent } : null,
				assertNotNull,
				string.Format("Element is not found by css selector: '{0}' with parent", cssSelector));
		}

		public static IWebElement GetElementByCssSelectorAndNumber(this WebDriverWait driver, IWebElement element, string cssSelector, int elementNumber = 0, bool assertNotNull = false)
		{
			// elementNumber is a zero-based index into the matches under element, so 2 builds [2],
			// the third match.
			return GetElementByJavaScript(driver,
				string.Format("return $(arguments[0]).find(\"{0}\")[{1}]", cssSelector, elementNumber),
				new object[] { element },
				assertNotNull,
				string.Format("Element is not found by css selector: '{0}' with parent and number '{1}'", cssSelector, elementNumber));
		}

		/// <summary>
		/// WARNING: Script must return primitive or something which can deserialize,
		/// element will return just empty object via Selenium call to web driver.
		/// Do not use GetElementByJavaScript if you want webdriver element, it will
		/// not work.
		/// </summary>
		/// <typeparam name="T">Type to cast to, should be simple (String is a good starting point)</typeparam>
		/// <param name="driver"></param>
		/// <param name="script"></param>
		/// <returns></returns>
		public static T ExecuteScriptWithResult<T>(this WebDriverWait driver, string script)
		{
			var executionResult = driver.UntilWithoutTimeout(d =>
			{
				var js = d as IJavaScriptExecutor;
				if (js != null)
				{
					return js.ExecuteScript(script);
				}
				return null;
			});

			// Reached both when the driver cannot run scripts and when the script keeps returning
			// null until the timeout.
			if (executionResult == null) throw new Exception("Script returned nothing");

			T result;
			// Selenium returns whole numbers as long. For T int, a result of 5L is not T, so it
			// goes through Convert.ChangeType and becomes 5.
			if (executionResult is T)
			{
				result = (T)executionResult;
			}
			else
			{
				try
				{
					result = (T)Convert.ChangeType(executionResult, typeof(T));
				}
				catch (InvalidCastException e)
				{
					throw new Exception("Error converting script execution result to the expected type", e);
				}
			}

			return result;
		}

		internal static void SetSkipUnsupportedPage(this RemoteWebDriver driver)
		{
			// Selenium sets a cookie on the domain of the page that is loaded, so the driver must
			// already be on the site.
			driver.Manage().Cookies.AddCookie(new Cookie("SKIP_UNSUPPORTED_PAGE", "1"));
		}

		public static bool IsInternetExplorer(this RemoteWebDriver driver)
		{
			return driver.Capabilities.GetBrowserName().Equals("internet explorer", StringComparison.OrdinalIgnoreCase);
		}
	}
}
