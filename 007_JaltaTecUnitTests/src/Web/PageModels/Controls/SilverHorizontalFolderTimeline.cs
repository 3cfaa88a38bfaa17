/*
 * Page model for a horizontal folder timeline control. It keeps the page so the timeline helper
 * can be built from it together with the layout element.
 */
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Design.Flow;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Utilities;
using JaltaTec.UnitTests.Web.PageModels.Action;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverHorizontalFolderTimeline : BaseDataControl
    {
        private BasePage page;
        public SilverHorizontalFolderTimeline(BasePage page , string componentId) : base(page , componentId)
        {
            this.page = page;
        }

        /// <summary>
        /// Builds a fresh helper on every access, so no wrapper state carries over between uses.
        /// </summary>
        public HorizontalFolderTimeline HorizontalTimeline => new HorizontalFolderTimeline(page, ControlLayoutElement);
    }
}
