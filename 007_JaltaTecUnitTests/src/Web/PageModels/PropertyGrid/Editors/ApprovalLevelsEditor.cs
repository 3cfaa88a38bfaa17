/*
 * Forwards level queries and additions to an approval levels page element. Initialize builds that
 * element from FieldContainer, so it must run before GetLevel, AddLevel or CountLevels.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class ApprovalLevelsEditor : BaseEditor
    {

        private ApprovalLevelsPageElement levels;
        private BasePropertyGrid propertyGrid;

        public ApprovalLevelsEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {
            this.propertyGrid = propertyGrid;
        }

        public override void Initialize()
        {
            // Built from FieldContainer, so this has to run after the base class has set the
            // container.
            levels = new ApprovalLevelsPageElement(propertyGrid, this.FieldContainer);
        }
        
        public ApprovalChainLevelElement GetLevel(int levelNumber)
        {
            return levels.GetLevel(levelNumber);
        }
        public void AddLevel()
        {
            levels.AddLevel();
        }
        public int CountLevels()
        {
            return levels.CountLevels();
        }

    }
}
