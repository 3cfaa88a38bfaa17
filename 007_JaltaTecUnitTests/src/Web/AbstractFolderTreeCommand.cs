/*
 * Base for one folder-tree step. It stores a folder name and a driver, builds the query that finds
 * the folder's node, and leaves the action to Run.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web
{
	public abstract class AbstractFolderTreeCommand
	{
		#region Fields

		protected readonly RemoteWebDriver Driver;

		#endregion

		#region Properties

		public string FolderName { get; set; }

		#endregion

		#region Constructors

		protected AbstractFolderTreeCommand(string folderName, RemoteWebDriver driver)
		{
			Driver = driver;
			FolderName = folderName;
		}

		#endregion

		#region Methods

		public virtual string GetContainerQuery()
		{
			// After formatting, the doubled braces become single braces. For "Docs" the result is
			// filter(function(){return $.trim($(this).html())=='Docs'}).closest('li').
			return "filter(function(){" +
						string.Format("return $.trim($(this).html())=='{0}'}}).closest('li')", FolderName);
		}
		#endregion

		public abstract void Run(IWebElement element);
	}
}
