/*
 * Sources an image dialog can take its picture from.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
        public enum ImageSource
        {
            Library,
            File,
            URL
        }

}
