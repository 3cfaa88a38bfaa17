/*
 * Page model for a timeline part, giving access to a horizontal folder timeline inside the part's
 * layout element.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Folders
{
    public class HorizontalFolderTimelinePart : BaseSilverPart
    {
        BasePage page;

        public HorizontalFolderTimelinePart(BasePage page, string componentId) : base(page, componentId)
        {
            this.page = page;
        }

        /// <summary>
        /// Builds a new timeline model on every read, from the page and the current
        /// SilverPartLayoutElement.
        /// </summary>
        public HorizontalFolderTimeline HorizontalTimeline { get => new HorizontalFolderTimeline(page, SilverPartLayoutElement); }
    }
}
