/*
 * Controls a color pick editor: pick and remove buttons, and a preview element whose background
 * color is compared with an expected value.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class ColorEditor : BaseEditor
    {
        private IWebElement pickBtn;
        private IWebElement removeBtn;
        public ColorEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {

        }
        public override void Initialize()
        {
            pickBtn = FieldContainer.FindElementSafe(By.ClassName("dp-colorpick-editor__pick-btn"));
            // Both buttons are located once here, so Pick and Clear click these stored elements
            // instead of searching the page again.
            removeBtn = FieldContainer.FindElementSafe(By.ClassName("dp-colorpick-editor__close-btn"));
        }
        /// <summary>
        /// Color preview <code>background-color</code> property checking.
        /// </summary>
        /// <param name="backgroundColor">Color in rgb format to check. For example 'rgb(255, 255, 255)'</param>
        /// <param name="faillMessage">Fail message extension</param>
        public void AssertPreviewColor(string backgroundColor, string faillMessage = null)
        {
            IWebElement container = FieldContainer.FindElementSafe(By.ClassName("PreviewColor"));
            // The preview is searched anew on every check, and the caller's text is added to the
            // end of the mismatch message.
            AssertCssValue(container, "background-color", backgroundColor, "Preview color does not match, " + faillMessage);
        }
        public void Pick()
        {
            pickBtn.Click();
        }
        public void Clear()
        {
            removeBtn.Click();
        }
    }
}
