/*
 * Models an approval chain control whose levels are handled by an ApprovalLevelsPageElement built
 * over this control's layout element. Getting, adding and counting levels go straight to that
 * element. Tab-out and the activity check both find the same bordered validation text box inside
 * the control.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class ApprovalChainControl : BaseDataControl
    {
        public const string APPROVAL_CHAIN_LEVEL_CLASS = "approval-level";
        private BasePage parent;
        private ApprovalLevelsPageElement levels;

        public ApprovalChainControl(BasePage page, string componentId) : base(page, componentId)
        {
            parent = page;
            // Levels are looked up only under this control's layout element, so level numbers
            // refer to this chain.
            levels = new ApprovalLevelsPageElement(page, this.ControlLayoutElement);
        }

        public ApprovalChainLevelElement GetLevel(int levelNumber)
        {
            return levels.GetLevel(levelNumber);
        }

        public override void Tabout()
        {
            // The text box is found again on each call rather than cached.
            this.ControlLayoutElement.FindElement(By.CssSelector(".textbox.validation-Holder.hide-border-on-validation")).SendKeys(Keys.Tab);
        }

        public override bool IsActive()
        {
            return IsElementActive(this.ControlLayoutElement.FindElement(By.CssSelector(".textbox.validation-Holder.hide-border-on-validation")));
        }

        public void AddLevel()
        {
            levels.AddLevel();
        }

        public int CountLevels()
        {
           return levels.CountLevels();
        }

        public void AssertCountLevels(int expectedCount)
        {
            int actual = CountLevels();
            // Both numbers appear in the failure, for example "Expected 3 count, but got 2".
            FrameworkUnitTestAssertion.Assert(expectedCount == actual, $"Expected {expectedCount} count, but got {actual}");
        }
    }
}
