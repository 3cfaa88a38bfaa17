/*
 * Models a tile title. The first td inside the tileTitle element supplies its text and the font
 * and color checks inherited from Style.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.Utils;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Tiles
{
    public class Title : Style
    {
        public Style Style { get; private set; }

        private IWebElement title = null;

        public Title(IWebElement title) : base(title.FindElementSafe(By.TagName("td"))) { }

        public string Text => tileElement.Text;
    }
}
