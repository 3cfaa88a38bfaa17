/*
 * Page object for the approval levels under holder: it adds levels, counts them and wraps a chosen
 * level as an ApprovalChainLevelElement that shares the same parent page.
 */
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
	public class ApprovalLevelsPageElement : BasePage
	{
		public const string APPROVAL_CHAIN_LEVEL_CLASS = "approval-level";

		private BasePage parent;
		private IWebElement holder;

		public ApprovalLevelsPageElement(BasePage parentPage, IWebElement holder) : base(parentPage)
		{
			this.parent = parentPage;
			this.holder = holder;
		}

		public void AddLevel()
		{
			FindElementByCss(holder, ".add-level").Click();
		}

		public int CountLevels()
		{
			return FindElementsByCss(holder, ".approval-level").Count;
		}

		/// <summary>
		/// levelNumber is 1-based, as in CSS :nth-child, so 2 builds
		/// ".approval-level:nth-child(2)".
		/// </summary>
		public ApprovalChainLevelElement GetLevel(int levelNumber)
		{
			var levelElement = FindElementByCss(holder, $".{APPROVAL_CHAIN_LEVEL_CLASS}:nth-child({levelNumber})");
			return new ApprovalChainLevelElement(parent, levelElement);
		}
	}
}
