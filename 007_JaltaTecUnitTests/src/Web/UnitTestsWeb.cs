/*
 * Runs browser UI tests on each configured Selenium driver and holds the shared constants those
 * tests use. WebTestRunner.RunTest gets capabilities from WebTestsHelper, optionally filters them,
 * creates a remote driver for each one, runs the test action on it and collects failures per
 * browser. Those failures are thrown together as one exception after every browser has run. The
 * login variants wrap the action with a WebTestsHelper login step before passing the driver on.
 * The script helpers load script files into the page through jQuery and run a named function
 * through Selenium's asynchronous script channel, while a lock-guarded shared Random names error
 * screenshots.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using JaltaTec.UnitTests.Tests.Design.Integration;
using TorveNor;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web
{
	/// <summary>
	/// Plain string and number constants shared by the web tests, plus one factory for the default
	/// login context.
	/// </summary>
	public class WebTestConstants
	{
		#region Static Xpath
		/// <summary>
		/// Wait timeout in seconds for driver waits.
		/// </summary>
		public const int DRIVER_WAIT_SECONDS = 60;
		/// <summary>
		/// Written in CSS attribute-selector form, matching an element whose id is exactly 'SYSTEM
		/// FOLDER'; the space inside the id rules out the shorter #id form.
		/// </summary>
		public const string SYSTEM_FOLDER_ELEMENT = "[id='SYSTEM FOLDER']";

        #endregion
        #region Browser Names
        public const string CHROME_BROWSER_NAME = "chrome";
		public const string INTERNET_EXPLORER_BROWSER_NAME = "internet explorer";
		public const string FIREFOX_BROWSER_NAME = "firefox";
		#endregion
		#region Param Names
		/// <summary>
		/// Parameter names passed to WebTestsHelper.ForcedLogin through ForceLoginUserAndRunTest.
		/// </summary>
		public const string FORCE_MOBILE_PARAM = "m";
		public const string FORCE_SL_PARAM = "sl";
		public const string FORCE_NOSL_PARAM = "nosl";
		#endregion
		#region Folder Locations
		public const string UNIT_TESTS_FOLDER_NAME = "Unit Tests";
		public const string URL_LISTNERS_FOLDER_NAME = "Url Listners";
		public const string UI_TESTING_FOLDER_NAME = "UI Testing";
		public const string UNIT_TESTS_FOLDER_ID = "43a5b706-3f49-11e4-bee1-902b3460db21";
		public const string SIMPLE_FLOW_FOLDER_NAME = "SimpleFlowTest";

		public const string FLOW_SET_TEST_FOLDER_NAME = "Flow Set Tests";

		#endregion
		#region Other Strings
		public const string LAYOUTS_FOLDER_NAME = "Layouts";
		public const string BAD_INPUT_HTML_STRING = "<html><body></body></html>";
		public const string SPECIAL_CHARACTER_SYMBOLS_STRING = "\"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";
		#endregion
		#region Designer Buttons Names
		public const string DESIGNER_PAGE_REPORT_PRIMARY_ACTION = "Create Report";
		public const string DESIGNER_CREATE_FLOW_ACTION = "Create Flow";
		public const string DESIGNER_CREATE_RULE_ACTION = "Create Rule";
		public const string DESIGNER_CREATE_FORM_ACTION = "Create Form";
		public const string DESIGNER_CREATE_DATATYPES_ACTION = "Create DataTypes/Integration";
		public const string DESIGNER_MANAGE_ACTION = "Manage";
		public const string DESIGNER_ALL_ACTION = "All";
        public const string DESIGNER_USER_DEFINED_TYPE_ACTION = "User Defined Types";
        #endregion
        #region Login Credentials
        /// <summary>
        /// Default credentials, used by CreatePasswordCredentialsUserContext; the login runner
        /// methods repeat the same literals as their parameter defaults.
        /// </summary>
        public const string LOGGED_IN_USER_NAME = "admin@company.example";
		public const string LOGGED_IN_USER_PASSWORD = "admin";
		#endregion
		public const string FORM_CONTROLS = "Form Controls";
		public const string FORM_ACTION_CONTROLS = "Form Action Controls";
		public const string FORM_LAYOUTS = "Form Layouts";
		public const string FORM_DISPLAY_CONTROLS = "Form Display Controls";
		public const string FORM_INPUT_CONTROLS = "Form Input Controls";
		public const string FORM_FILE_CONTROLS = "Form File Controls";
		public const string FORM_LIST_CONTROLS = "Form List Controls";
		public const string FORM_USER_CONTROLS = "Form User Controls";
		public const string FORM_JSCONTROLS = "Form JSControls";
		public const string BACKGROUND_FORM = "Background Form";
		public const string END_FORM_CONTROLS = "End Form Controls";
		public const string EXTERNAL_FORM_REFERENCE = "External Form Reference";

		public const string PAGE_CONTROLS = "Page Controls";
		public const string PAGE_ACTION_CONTROLS = "Page Action Controls";
		public const string PAGE_NAVIGATION_CONTROLS = "Page Navigation Controls";
		public const string PAGE_TILES_CONTROLS = "Page Tiles Controls";
		public const string PAGE_JSCONTROLS = "Page JSControls";
		public const string PAGE_FLOWS_CONTROLS = "Page Flows Controls";
		public const string PAGE_LAYOUTS = "Page Layouts";
		public const string PAGE_REPORTS = "Page Reports";
		public const string REPORT_VIEWER = "Report Viewer";

		public const string EDITORS = "Editors";
		public const string DATATYPES_AND_INTEGRATION = "Data Types And Integration";

		/// <summary>
		/// Computed on every read and ends with Environment.NewLine, so the trailing line break
		/// matches the platform running the tests.
		/// </summary>
		public static string HelpMessage => "This is Decisions form control" + Environment.NewLine;

		#region Designer Page Constants
		public const string DESIGNER = "Designer";
		public const string RULE_DESIGNER = "Rule Designer";
		public const string REPORT_DESIGNER = "Report Designer";
		public const string FORM_DESIGNER = "Form Designer";
		public const string FLOW_DESIGNER = "Flow Designer";
		public const string END_FORM_DESIGNER = "End Form Designer";
		public const string PAGE_DESIGNER = "Page Designer";
		public const string TEXT_MERGE_DESIGNER = "Text Merge Designer";
		#endregion

		#region Category/Test Constants
		public const string MOBILE = "Mobile Portal";
		public const string REPORT_DIALOG = "Report Dialog";
		public const string REPORT_DRILL_DOWN = "Report Drill Down";
		public const string SMOKE_TEST = "Smoke Test";
		public const string ASSIGNMENTS = "Assignments UI";
		public const string END_FORM_SESSION = "End Form Session";
		public const string WORK_FLOW_CATALOG = "Work Flow Catalog";
		public const string TRANSLATION = "Translation";
		public const string CHARTS = "Charts";

		#endregion

		#region Features
		public const string FEATURES_FOLDER_NAME = "Features";
		public const string RUN_FLOW_ACTION = "Run Flow";
		public const string RUN_FORM_ACTION = "Run Form";
		public const string RUN_REPORT_ACTION = "Run Report";
		#endregion

		#region Pages
		public const string LIST_PAGE = "List";
		public const string LIST_PAGE_COMPONENT_ID = "aa22f024-79f0-4fad-b1bf-7d6771f6dba9";
		public const string FOLDERVIEW_PAGE_COMPONENT_ID = "00614712-c614-4e46-91b8-61118e56033a";
		public const string INBOX_FOLDER_ID = "INBOX_FOLDER_ID";
		public const string MY_TASK_LIST_PAGE_COMPONENT_ID = "74fcbc91-b1f3-456a-a79a-8d70fc4a776f";
		public const string MY_APPS_FOLDER_ID = "MY__DESIGNS__FOLDER__ID";
		public const string COLUMNS_PAGE_COMPONENT_ID = "7de16073-eed4-429c-a02c-305b3a125304";
		public const string LAYOUT = "Layout";
		#endregion

		#region Sync method types for Report Dialog tests
		public const string SYNC_INPUT_DATA_REQUIRED = "Input Data Required";
		public const string SYNC_NONE = "None";
		public const string SYNC_INPUT_DATA_EQUAL_TO_SAMPLE_DATA = "Input Data Equal to Sample Data";
		public const string SYNC_ALL_DATA_MATCH = "All Data Match";
		#endregion

		/// <summary>
		/// Each call yields a new context with a freshly generated GUID as ClientEventSessionId, so
		/// no two contexts share an event session id.
		/// </summary>
		public static PasswordCredentialsUserContext CreatePasswordCredentialsUserContext()
		{
			return new PasswordCredentialsUserContext()
			{
				UserID = LOGGED_IN_USER_NAME,
				Password = LOGGED_IN_USER_PASSWORD,
				ClientEventSessionId = Guid.NewGuid().ToString()
			};
		}
	}

	public static class WebTestRunner
	{
		#region Methods

		/// <summary>
		/// Only the first entry of the registered capabilities is used to build the remote driver,
		/// so the helper must return at least one entry or the index access throws.
		/// </summary>
		public static void RegisterExternalExecution(WebDriverCapabilities capabilities, string url)
		{
			ICapabilities[] allCaps = WebTestsHelper.RegisterCustomCapabilities(capabilities);
			WebTestsHelper.RegisterRemoteWebDriver(new RemoteWebDriver(new Uri(url), allCaps[0]));
		}

		/// <summary>
		/// A single shared Random instance. Because Random is not thread-safe, every access goes
		/// through syncLock in GetRandomNumber.
		/// </summary>
		private static readonly Random getrandom = new Random();

		private static readonly object syncLock = new object();

		/// <summary>
		/// A null predicate runs the action on every capability; mobile selects which capability
		/// set WebTestsHelper returns.
		/// </summary>
		public static void RunTest(Action<RemoteWebDriver> action, Func<ICapabilities, bool> predicate = null, bool mobile = false)
		{
			List<FrameworkSeleniumTestException> ex = new List<FrameworkSeleniumTestException>();

			ICapabilities[] webDriverCapabilities = WebTestsHelper.GetWebDriverCapablities( mobile );
			
			//  Filter Browsers
			if ( predicate != null )
				webDriverCapabilities = webDriverCapabilities.Where( predicate ).ToArray();
			

			//create local drivers and save
			foreach ( RemoteWebDriver driver in webDriverCapabilities.Select(WebTestsHelper.GetRemoteWebDriver) )
			{
				// Tells the finally block whether this browser failed, which decides whether the
				// browser may stay open.
				bool hasException = false;
				try
				{
					//run test for each local driver
					action.Invoke( driver );
				}
				catch(Exception e)
				{
					// The browser name labels the screenshot folder and the per-browser exception.
					string browserName = WebTestsHelper.GetWebDriverCapabilityBrowserName(driver.Capabilities.GetBrowserName());
					// CaptureScreenshotOnError returns null when capture is off or saving fails,
					// so the plain exception message is used as the fallback.
					string exceptionMessage = CaptureScreenshotOnError(browserName, driver, e) ?? WebTestsHelper.GetExceptionMessage(driver, e);
					ex.Add(new FrameworkSeleniumTestException(exceptionMessage, e, browserName));
					hasException = true;
				}
				finally
				{
					// Quit errors are swallowed so that one failed shutdown does not stop the
					// remaining browsers from running.
					try
					{
						// A failed browser is left open only when the setting asks for it; passing
						// browsers always reach Quit.
						if (hasException && IntegrationSettings.GetSettings().DoNotCloseBrowserOnTestFailure)
						{
						}
						else
						{
							driver.Quit();
						}
					}
					catch(Exception) {}
				}
			}

			// BrowserNames lists every browser that ran after filtering, not only the ones that
			// failed.
			if ( ex.Count > 0 )
				throw new FrameworkSeleniumMultipleException( "Exception running Test", ex.ToArray() ) { BrowserNames = webDriverCapabilities.Select( bc => WebTestsHelper.GetWebDriverCapabilityBrowserName( bc.GetBrowserName() ) ).ToArray() };
		}

		/// <summary>
		/// Saves a JPEG at ErrorScreenshotPath/&lt;run id&gt;/&lt;browser&gt;/&lt;random&gt;.jpeg
		/// and returns a message that names the file.
		/// </summary>
		private static string CaptureScreenshotOnError(string browserName, RemoteWebDriver driver, Exception exception)
		{
			string screenshotName = null;
			var settings = IntegrationSettings.GetSettings();
			if (settings.CaptureScreenshotOnError)
			{
				try
				{
					// Fallback folder name, used when UnitTestController has no TestRunId.
					string testRunGuid = "7.0.0.64695";
					//nosemgrep: csharp.lang.security.audit.no-hardcoded-credentials.no-hardcoded-credentials -- false positive
					if (UnitTestController.TestRunId.HasValue)
					{
						testRunGuid = UnitTestController.TestRunId.Value.ToString();
					}

					string saveLocation = Path.Combine(settings.ErrorScreenshotPath, testRunGuid, browserName);
					// CreateDirectory also creates missing parent folders and does nothing if the
					// folder already exists.
					Directory.CreateDirectory(saveLocation);
					// The name comes from GetRandomNumber, so with the defaults it is a number
					// from 1 to 99998 with no uniqueness check.
					screenshotName = $"{GetRandomNumber()}.jpeg";
					saveLocation = Path.Combine(saveLocation, screenshotName);
					Screenshot screenShot = driver.GetScreenshot();
					screenShot.SaveAsFile(saveLocation, ScreenshotImageFormat.Jpeg);

					return WebTestsHelper.GetExceptionMessageWithScreenshotName(driver, exception, screenshotName);
				}
				catch(Exception ex)
				{
					// Error saving the screenshot.  We don't want this to propagate.
					new Log(typeof(WebTestRunner)).LogException(driver, ex);
				}
			}

			return null;
		}

		/// <summary>
		/// Logs in with WebTestsHelper.Login before running the action, on every configured
		/// browser.
		/// </summary>
		public static void LoginUserAndRunTest(Action<RemoteWebDriver> action, string subUrl = null, bool closePopup = true, string rootElementToLookFor = null, string userName = "admin@company.example", string password = "admin")
		{
			RunTest( driver => {
				WebTestsHelper.Login(driver, subUrl, closePopup, rootElementToLookFor, userName, password);
				action.Invoke(driver);
			});
		}

		/// <summary>
		/// Same as LoginUserAndRunTest, but the predicate removes capabilities whose browser name
		/// equals "firefox".
		/// </summary>
		public static void LoginUserAndRunDesignerTest(Action<RemoteWebDriver> action, string subUrl = null, bool closePopup = true, string rootElementToLookFor = null, string userName = "admin@company.example", string password = "admin")
		{
			RunTest(driver =>
			{
				WebTestsHelper.Login(driver, subUrl, closePopup, rootElementToLookFor, userName, password);
				action.Invoke(driver);
			}, caps => caps.GetBrowserName() != WebTestConstants.FIREFOX_BROWSER_NAME);
		}

		public static void ForceLoginUserAndRunTest(Action<RemoteWebDriver> action, string forceParam)
		{
			RunTest( driver => {
				WebTestsHelper.ForcedLogin(driver, forceParam);
				action.Invoke(driver);
			});
		}

		/// <summary>
		/// The third RunTest argument selects the mobile capability set. With doLogin false the
		/// action starts on whatever page the fresh driver opens.
		/// </summary>
		public static void RunMobileTest(Action<RemoteWebDriver> action, bool doLogin = true )
		{
			RunTest(driver => {
				if ( doLogin ) WebTestsHelper.LoginMobilePortal(driver);
				action.Invoke(driver);
			}, null, true);
		}

		/// <summary>
		/// extraParam and closePopup are passed unchanged to LoginWithNamedSessionId.
		/// </summary>
		public static void LoginUserWithNamedSession(Action<RemoteWebDriver> action, string[] extraParam = null, bool closePopup = true )
		{
			RunTest( driver => {
				WebTestsHelper.LoginWithNamedSessionId( driver, extraParam, closePopup );
				action.Invoke(driver);
			} );
		}

		#endregion

		#region Script Methods

		/// <summary>
		/// Builds a script that waits for the listed files to load through jQuery and then calls
		/// functionToCall with the passed args. The function's return value goes back to Selenium
		/// through the async callback. Relies on the page defining $ and virtualPath.
		/// </summary>
		public static object LoadAndExecuteSyncSript(IWebDriver driver, string functionToCall, string[] scriptFiles, params object[] args)
		{
			if ( driver as IJavaScriptExecutor == null )
				throw new InvalidOperationException( "Specified driver can't run javascripts." );

			StringBuilder sb = new StringBuilder();
			// ExecuteAsyncScript appends its completion callback as the last argument, so this
			// captures it; args still includes it when passed to the function.
			sb.Append( "var seleniumCallback = arguments[arguments.length - 1];" );
			sb.Append( "var args = arguments;" );

			sb.Append( "$.when(" );

			foreach ( string file in scriptFiles ?? new string[] { } )
			{
				// The text only ends with '(' right after "$.when(", so commas go between calls
				// only. For files a.js and b.js this builds $.when($.getScript(virtualPath +
				// 'a.js'),$.getScript(virtualPath + 'b.js')). With no files it builds $.when(),
				// which resolves at once.
				if ( sb[sb.Length - 1] != '(' ) sb.Append( "," );
				sb.AppendFormat( "$.getScript(virtualPath + '{0}')", file );
			}

			sb.Append( ").then(function() { " );
			// A thrown script error is passed back as "ERROR:" plus its JSON, which the check
			// after execution detects.
			sb.AppendFormat( "try {{ seleniumCallback({0}.apply(window, args)); }} catch(err) {{ console.log('ERROR: ' + err); seleniumCallback('ERROR:' + JSON.stringify(err)); }}", functionToCall );
			sb.Append( " }, function() { throw 'error running script'; });" );

			// Sets the async script timeout on the driver's shared timeouts, so it stays at 10
			// seconds for later async scripts on this driver.
			driver.Manage().Timeouts().AsynchronousJavaScript = TimeSpan.FromSeconds( 10 );

			object returnValue = ( (IJavaScriptExecutor)driver ).ExecuteAsyncScript(sb.ToString(), args);

			// Strips the 6-character "ERROR:" prefix and fails the test with the rest of the text.
			if ( returnValue is string && ( (string)returnValue ).StartsWith( "ERROR:" ) )
				FrameworkUnitTestAssertion.AssertAlways( "Script execution error:\n{0}", ( (string)returnValue ).Substring( "ERROR:".Length ) );

			return returnValue;
		}

		/// <summary>
		/// Unlike the sync variant, functionToCall's return value is ignored. The function receives
		/// Selenium's callback as its last argument and must call it itself within the 10-second
		/// timeout to return a result.
		/// </summary>
		public static object LoadAndExecuteAsyncSript(IWebDriver driver, string functionToCall, string[] scriptFiles, object[] args)
		{
			if ( driver as IJavaScriptExecutor == null )
				throw new InvalidOperationException( "Specified driver can't run javascripts." );

			StringBuilder sb = new StringBuilder();
			sb.Append( "var seleniumCallback = arguments[arguments.length - 1];" );
			sb.Append( "var args = arguments;" );

			sb.Append( "$.when(" );

			foreach ( string file in scriptFiles ?? new string[] { } )
			{
				if ( sb[sb.Length - 1] != '(' ) sb.Append( "," );
				sb.AppendFormat( "$.getScript(virtualPath + '{0}')", file );
			}

			sb.Append( ").then(function() { " );
			sb.AppendFormat( "{0}.apply(window, args);", functionToCall );
			sb.Append( " }, function() { throw 'error running script'; });" );

			driver.Manage().Timeouts().AsynchronousJavaScript = TimeSpan.FromSeconds( 10 );

			object returnValue = ( (IJavaScriptExecutor)driver ).ExecuteAsyncScript(sb.ToString(), args);

			if ( returnValue is string && ( (string)returnValue ).StartsWith( "ERROR:" ) )
				FrameworkUnitTestAssertion.AssertAlways( "Script execution error:\n{0}", ( (string)returnValue ).Substring( "ERROR:".Length ) );

			return returnValue;
		}

		#endregion

		/// <summary>
		/// Random.Next excludes max, so the defaults return 1 to 99998. The lock keeps concurrent
		/// callers from using the shared Random at the same time.
		/// </summary>
		public static int GetRandomNumber(int min = 1, int max = 99999)
		{
			lock (syncLock)
			{ // synchronize
				return getrandom.Next(min, max);
			}
		}
	}
}
