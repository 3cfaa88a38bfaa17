/*
 * Collects folder-tree steps through chained calls and replays them in Execute. Expand, Click,
 * ContextClick and Add append steps in call order. Clear empties the list, and SetContext and
 * UnSetContext set or reset the starting element. Execute locates each step's folder with jQuery
 * under #FoldersTree, asserts that it was found, runs the step on it, and returns the last element
 * located.
 */
using System;
using System.Collections.Generic;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web
{
	public class FolderTreeCommandHandler
	{
		#region Properties

		public WebDriverWait WaitableDriver { get; set; }

		public RemoteWebDriver Driver { get { return _driver; } }

		#endregion

		#region Fields

		private readonly RemoteWebDriver _driver;

		private readonly List<AbstractFolderTreeCommand> _commands;

		private IWebElement _contextElement;

		#endregion
		#region Constructor

		/// <summary>
		/// Uses a 60-second WebDriverWait by default.
		/// </summary>
		internal FolderTreeCommandHandler(RemoteWebDriver driver)
			: this(new WebDriverWait(driver, TimeSpan.FromSeconds(60)), driver)
		{

		}

		internal FolderTreeCommandHandler(WebDriverWait waitableDriver, RemoteWebDriver driver)
		{
			_driver = driver;
			_commands = new List<AbstractFolderTreeCommand>();

			WaitableDriver = waitableDriver;
		}

		#endregion
		#region Methods

		public FolderTreeCommandHandler Expand(string folderName)
		{
			_commands.Add(new FolderTreeExpandCommand(folderName, _driver));
			return this;
		}

		public FolderTreeCommandHandler Click(string folderName)
		{
			_commands.Add(new FolderTreeClickCommand(folderName, _driver));
			return this;
		}

		public FolderTreeCommandHandler ContextClick(string folderName)
		{
			_commands.Add(new FolderTreeContextClickCommand(folderName, _driver));
			return this;
		}

		public FolderTreeCommandHandler Clear()
		{
			_commands.Clear();
			return this;
		}

		public FolderTreeCommandHandler Add<T>(T command) where T : AbstractFolderTreeCommand
		{
			_commands.Add(command);
			return this;
		}


		public FolderTreeCommandHandler SetContext(IWebElement element)
		{
			_contextElement = element;
			return this;
		}

		public FolderTreeCommandHandler UnSetContext()
		{
			_contextElement = null;
			return this;
		}

		/// <summary>
		/// Steps stay in the list after Execute, so a second call replays them unless Clear is
		/// called first.
		/// </summary>
		public IWebElement Execute()
		{
			// The context element is returned only when the list is empty. Each step replaces it
			// with its own lookup result.
			var element = _contextElement;
			foreach (var command in _commands)
			{
				// The lookup is polled until it yields an element. A driver that is not an
				// IJavaScriptExecutor always yields null.
				element = WaitableDriver.UntilWithoutTimeout(_ =>
				{
					var executor = _ as IJavaScriptExecutor;
					return executor == null ?
						null : executor.ExecuteScript(string.Format("return $('#FoldersTree .dp-ft-name').{0}[0]", command.GetContainerQuery())) as IWebElement;
				});

				FrameworkUnitTestAssertion.AssertNotNull(element, string.Format("Folder with name = {0} not found", command.FolderName));

				command.Run(element);
			}

			return element;
		}

		#endregion

	}
}
