/*
 * Models a tile part that hosts a form. Its size is the rendered size of the element with class
 * dp-container-grid inside the part's layout.
 */
using System.Drawing;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Tiles
{
    public class FormTilePart : BaseSilverPart
    {
        public FormTilePart(BasePage page, string componentId) : base(page, componentId)
        {
        }

        public Size GetFormSize() => SilverPartLayoutElement.FindElementSafe(By.ClassName("dp-container-grid")).Size;
    }
}
