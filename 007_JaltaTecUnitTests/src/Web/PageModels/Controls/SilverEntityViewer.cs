/*
 * Page model for an entity preview control. The constructor locates the .SilverEntityParent
 * container once, and the description element is queried again under it on each access.
 * HasDescription polls for a paragraph whose text matches exactly.
 */
using System.Linq;

using Welnotec.Components;

using OpenQA.Selenium;

using TorveNor.Design.Flow;
using TorveNor.Utilities.FrameworkUnitTests;

using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.Utilities;
using JaltaTec.UnitTests.Web.PageModels.Action;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverEntityViewer : BaseDataControl
    {
        private IWebElement entityPreviewContainer;
        private EntityPreviewAction entityAction;
        public SilverEntityViewer(BasePage page, string componentId) : base(page, componentId)
        {
            entityPreviewContainer = FindElementByCss(ControlLayoutElement, ".SilverEntityParent");
        }

        /// <summary>
        /// Created on first access and reused afterwards for this control's component id.
        /// </summary>
        public EntityPreviewAction EntityAction => entityAction == null ? entityAction = new EntityPreviewAction(_driver, ComponentId) : entityAction;

        public IWebElement EntityDescription => FindElementByCss(entityPreviewContainer, ".reportDescriptionPreview");

        public bool HasDescription(string text)
        {
            bool isPresent = false;

            DoSafeFromStaling(() =>
            {
                // Each poll stores its outcome in isPresent, so the method returns the result of
                // the last evaluation. Matching is exact and case-sensitive on the paragraph's
                // text.
                WaitUntil(()=> isPresent = EntityDescription.FindElementsSafe(By.TagName("p")).FirstOrDefault(i => i.Text == text) != null);
            });

            return isPresent;
        }
    }
}
