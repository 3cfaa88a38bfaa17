/*
 * Wraps Selenium elements in a chain of contexts so tests can walk a page fluently. Create builds
 * a root that owns the driver, the WebDriverWait and the script file list. Each Navigate, tree
 * lookup or NavigateTree call returns a child context that holds only its parent and one element.
 * Children get the driver, the wait and the scripts by climbing to the root, so every context from
 * one root shares one wait and its timeout. Action methods return the same context so calls can be
 * chained, while Back and Reset climb the chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.Designers
{
	public sealed class TestContext
	{
		/// <summary>
		/// Null only on the root context; Back and Reset climb through it, and GetDriver, GetWait
		/// and GetScriptFiles climb through it when this context holds no value of its own.
		/// </summary>
		private TestContext? parent;
		/// <summary>
		/// The element this context is scoped to, and lookups in Navigate and the tree methods
		/// search below it. On the root it is the element matched by the root selector.
		/// </summary>
		private IWebElement? current;

		/// <summary>
		/// Driver, wait and script files are set only by the root constructor; child contexts leave
		/// them null and read the root's values.
		/// </summary>
		private IWebDriver? driver;
		private WebDriverWait? wait;
		private string[]? scriptFiles;

		/// <summary>
		/// Builds a child context that stores no driver or wait, so GetDriver and GetWait fall
		/// through to parent.
		/// </summary>
		public TestContext(TestContext parent, IWebElement element)
		{
			if (parent == null) 
				throw new ArgumentNullException(nameof(parent));

			this.parent = parent;

			if (element == null) 
				throw new ArgumentNullException(nameof(element));

			this.current = element;
		}

		private TestContext(IWebDriver driver, WebDriverWait? wdw, By rootSelector, string[] scriptFiles)
		{
			if (driver == null) 
				throw new ArgumentNullException(nameof(driver));

			this.driver = driver;
			// With no wait supplied, a 60-second WebDriverWait is created, and this timeout then
			// governs every lookup made from this root and its children.
			this.wait = wdw ?? new WebDriverWait(driver, TimeSpan.FromSeconds(60));

			if (rootSelector == null) 
				throw new ArgumentNullException(nameof(rootSelector));

			// Until keeps retrying FindElement across the whole page until it returns an element,
			// so a missing root ends in a WebDriverTimeoutException rather than a null.
			this.current = this.wait.Until(
				d => d.FindElement(rootSelector))!;

			FrameworkUnitTestAssertion.AssertNotNull(current, $"'{rootSelector}' element not found.");

			this.scriptFiles = scriptFiles;
		}

		/// <summary>
		/// The only way to get a root context, since the constructor that takes a driver is
		/// private. scriptFiles may be empty and is later used by Script and SyncScript.
		/// </summary>
		public static TestContext Create(IWebDriver driver, By rootSelector, WebDriverWait? wdw, params string[] scriptFiles)
		{
			return new TestContext(driver, wdw, rootSelector, scriptFiles);
		}

		public IWebElement? Element => this.current;

		public IWebDriver GetDriver()
		{
			// A non-null wait marks the root, whose constructor also set the driver, so the driver
			// is returned from here.
			if (this.wait != null) 
				return this.driver!;

			if (this.parent != null)
				return this.parent.GetDriver();

			throw new InvalidOperationException("Could not find Web Driver.");
		}

		public WebDriverWait GetWait()
		{
			if (this.wait != null) 
				return this.wait;

			if (this.parent != null)
				return this.parent.GetWait();

			throw new InvalidOperationException("Could not find Waitable Web Driver.");
		}

		public string[] GetScriptFiles()
		{
			// Script files are always read from the root; the root falls back to an empty array
			// when none were given.
			if (this.parent != null)
				return this.parent.GetScriptFiles();

			return this.scriptFiles ?? new string[0];
		}

		public TestContext Navigate(By selector)
		{
			// The search is scoped to current, not the whole page, and the wait repeats it until
			// an element turns up or the timeout ends.
			var element = this.GetWait()
				.Until(d => this.current!.FindElement(selector));

			FrameworkUnitTestAssertion.AssertNotNull(element, $"'{selector}' element not found.");

			// The child keeps this context as parent, so Back on the result returns here.
			return new TestContext(this, element);
		}

		public TestContext Navigate(Func<IWebDriver, WebDriverWait, IWebElement, IWebElement?> selector)
		{
			IWebElement? element = null;
			// The delegate receives the resolved driver, wait and current element and picks the
			// element itself; a null delegate or a null result fails the assertion below.
			if (selector != null)
				element = selector(this.GetDriver(), this.GetWait(), this.current!);

			FrameworkUnitTestAssertion.AssertNotNull(element, $"'[by function]' element not found.");

			return new TestContext(this, element);
		}

		public TestContext ExpandTreeNode(string nodeText, bool useIcon = true)
		{
			TestContext nodeContext = this.FindTreeNode(nodeText);
			IWebElement nodeElem = nodeContext.Element!;

			// With useIcon the click goes to the expander icon inside the node's first container;
			// otherwise the list item itself is clicked.
			IWebElement expander = useIcon
				? nodeElem.FindElement(By.CssSelector("div.jstree-node-container.firstchild ins.jstree-icon"))
				: nodeElem;

			FrameworkUnitTestAssertion.AssertNotNull(expander, $"Expand button for '{nodeText}' not found.");
			// The wait polls until the expander is both displayed and enabled before it is
			// clicked.
			this.GetWait().Until(d => expander.Displayed && expander.Enabled);
			expander.Click();

			// The node's own context is returned, so a following lookup searches only inside the
			// expanded node.
			return nodeContext;
		}

		public TestContext ExpandTreeNode3(string nodeText, bool useIcon = true)
		{
			//JSTree3
			var nodeElem = this.FindTreeNode3(nodeText).Element!;
			IWebElement expander = useIcon
							? nodeElem.FindElement(By.CssSelector("i.jstree3-ocl"))
							: nodeElem;

			FrameworkUnitTestAssertion.AssertNotNull(expander, $"Expand button for '{nodeText}' not found.");
			this.GetWait().Until(d => expander.Displayed && expander.Enabled);

			// Without the icon the list item is clicked twice in a row.
			if (useIcon)
				expander.Click();
			else
			{
				expander.Click();
				expander.Click();
			}

			// Polls until a node with this text has a title span without the jstree3-loading
			// class, so the caller does not go on while that node is still loading.
			nodeElem = this.GetWait().Until(d =>
			{
				var js = (IJavaScriptExecutor)this.GetDriver();
				return (IWebElement?)js.ExecuteScript(@"
var args = arguments;
var x = $(arguments[0]).find('a.jstree3-anchor > span')
    .filter(function() { return (($(this).text() == args[1]) && !$(this).hasClass('jstree3-loading')); })
    .closest('li');
console.log(args[1], x);
return x[0];", this.current!, nodeText) as IWebElement;
			});

			// A fresh lookup gives the context for the node once loading has finished.
			return FindTreeNode3(nodeText);
		}


		public TestContext FindTreeNode(string nodeText, TimeSpan? tempTimeout = null, bool allowNulls = false)
		{
			WebDriverWait wdw = this.GetWait();

			// The timeout belongs to the wait shared by the whole context chain, so it is saved
			// here and put back in finally even when the lookup throws.
			var timeoutBackup = wdw.Timeout;

			try
			{
				if (tempTimeout != null)
				{
					wdw.Timeout = tempTimeout.Value;
				}

				// The script gets current as arguments[0] and the text as arguments[1], keeps
				// span.fdTitle elements whose text matches exactly, and returns the closest
				// enclosing li; the wait repeats until an element comes back.
				var nodeElem = wdw.Until(d =>
				{
					var js = (IJavaScriptExecutor)this.GetDriver();
					return (IWebElement?)js.ExecuteScript(@"
var args = arguments;
var x = $(arguments[0]).find('span.fdTitle')
.filter(function() { return $(this).text() == args[1]; })
.closest('li');
return x[0];", this.current!, nodeText) as IWebElement;
				});

				if (!allowNulls)
					FrameworkUnitTestAssertion.AssertNotNull(nodeElem, "'{0}' node structure was not as expected.", nodeText);

				// The found node is scrolled into view before it is wrapped in a child context.
				if (nodeElem != null)
				{
					(this.GetDriver() as IJavaScriptExecutor)!.ExecuteScript("arguments[0].scrollIntoView(true);", nodeElem);
					return new TestContext(this, nodeElem);
				}

				return null!;
			}
			catch (WebDriverTimeoutException)
			{
				// A timeout is swallowed only when a temporary timeout was given and allowNulls is
				// set, and then the caller gets null. Every other timeout is rethrown.
				if (tempTimeout != null && allowNulls)
				{
					return null!;
				}

				throw;
			}
			finally
			{
				if (tempTimeout != null)
				{
					wdw.Timeout = timeoutBackup;
				}
			}
		}



		/// <summary>
		/// Same lookup, timeout handling and null rules as FindTreeNode, but it matches the span
		/// inside a.jstree3-anchor links.
		/// </summary>
		public TestContext FindTreeNode3(string nodeText, TimeSpan? tempTimeout = null, bool allowNulls = false)
		{
			WebDriverWait wdw = this.GetWait();

			var timeoutBackup = wdw.Timeout;

			//get IWebElement
			try
			{
				if (tempTimeout != null)
				{
					wdw.Timeout = tempTimeout.Value;
				}

				var nodeElem = wdw.Until(d =>
				{
					var js = (IJavaScriptExecutor)this.GetDriver();
					return (IWebElement?)js.ExecuteScript(@"
var args = arguments;
var x = $(arguments[0]).find('a.jstree3-anchor > span')
    .filter(function() { return $(this).text() == args[1]; })
    .closest('li');
console.log(args[1], x);
return x[0];", this.current!, nodeText) as IWebElement;
				});

				if (!allowNulls)
					FrameworkUnitTestAssertion.AssertNotNull(nodeElem, "'{0}' node structure was not as expected.", nodeText);

				if (nodeElem != null)
				{
					(this.GetDriver() as IJavaScriptExecutor)!.ExecuteScript("arguments[0].scrollIntoView(true);", nodeElem);
					return new TestContext(this, nodeElem);
				}

				return null!;
			}
			catch (WebDriverTimeoutException)
			{
				if (tempTimeout != null && allowNulls)
				{
					return null!;
				}

				throw;
			}
			finally
			{
				if (tempTimeout != null)
				{
					wdw.Timeout = timeoutBackup;
				}
			}
		}

		public TestContext NavigateTree(bool useIcon, params string[] path)
		{
			if (path == null || path.Length == 0) 
				throw new ArgumentNullException(nameof(path));

			var context = this;
			// Every segment but the last is expanded, each inside the node found before it. For
			// path A, B, C it expands A, then B inside A, then finds C inside B; a one-item path
			// expands nothing.
			for (int i = 0; i < path.Length - 1; ++i)
			{
				context = context.ExpandTreeNode(path[i], useIcon);
			}

			context = context.FindTreeNode(path[path.Length - 1])!;
			// The result is rewrapped with this context as parent, so Back skips the intermediate
			// tree contexts and returns to where the walk started.
			return new TestContext(this, context.Element!);
		}


		/// <summary>
		/// Same walk as NavigateTree, using ExpandTreeNode3 and FindTreeNode3.
		/// </summary>
		public TestContext NavigateTree3(bool useIcon, params string[] path)
		{
			if (path == null || path.Length == 0) 
				throw new ArgumentNullException(nameof(path));

			var context = this;
			for (int i = 0; i < path.Length - 1; ++i)
			{
				context = context.ExpandTreeNode3(path[i], useIcon);
			}

			context = context.FindTreeNode3(path[path.Length - 1])!;
			return new TestContext(this, context.Element!);
		}

		/// <summary>
		/// Throws on the root, which has no parent.
		/// </summary>
		public TestContext Back()
		{
			if (this.parent == null)
				throw new InvalidOperationException("Could not navigate back.");

			return this.parent;
		}

		/// <summary>
		/// Recurses up the parent chain and returns the root; called on the root it returns itself.
		/// </summary>
		public TestContext Reset()
		{
			if (parent == null)
				return this;

			return parent.Reset();
		}
			
		/// <summary>
		/// Sends the same keys repeat times to the current element; a repeat of zero or less sends
		/// nothing.
		/// </summary>
		public TestContext SendKeys(string keys, int repeat = 1)
		{
			for (int i = 0; i < repeat; ++i)
			{
				this.current!.SendKeys(keys);
			}

			return this;
		}

		public TestContext Execute(Action<TestContext> action)
		{
			if (action != null)
				action(this);

			return this;
		}

		public TestContext Script(string functionName, Action<object?> resultCallback, bool includeElement, params object[] args)
		{
			// The argument list puts the current element first when includeElement is set and then
			// args in order, so the script must expect that layout.
			List<object> scriptArgs = new List<object>();

			if (includeElement)
				scriptArgs.Add(this.current!);

			if (args != null && args.Length > 0) 
				scriptArgs.AddRange(args);

			// The driver and the script files both come from the root context; the result reaches
			// resultCallback only if one is given.
			var result = WebTestRunner.LoadAndExecuteAsyncSript(GetDriver(), functionName, GetScriptFiles(), scriptArgs.ToArray());
			if (resultCallback != null)
				resultCallback.Invoke(result);

			return this;
		}

		/// <summary>
		/// Builds its arguments the same way as Script, but calls the synchronous loader.
		/// </summary>
		public TestContext SyncScript(string functionName, Action<object?> resultCallback, bool includeElement, params object[] args)
		{
			List<object> scriptArgs = new List<object>();

			if (includeElement)
				scriptArgs.Add(this.current!);

			if (args != null && args.Length > 0) 
				scriptArgs.AddRange(args);

			var result = WebTestRunner.LoadAndExecuteSyncSript(GetDriver(), functionName, GetScriptFiles(), scriptArgs.ToArray());
			if (resultCallback != null)
				resultCallback.Invoke(result);

			return this;
		}

		public TestContext Click()
		{
			this.current!.Click();
			return this;
		}

		/// <summary>
		/// Default pause of 500 milliseconds.
		/// </summary>
		public TestContext Sleep()
		{
			return this.Sleep(500);
		}

		public TestContext Sleep(uint milliseconds)
		{
			return this.Sleep(TimeSpan.FromMilliseconds(milliseconds));
		}

		public TestContext Sleep(TimeSpan time)
		{
			System.Threading.Thread.Sleep(time);
			return this;
		}
	}
}
