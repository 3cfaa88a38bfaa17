/*
 * Base page model for a file control found inside a component's layout element. The public
 * constructor locates the file element once, and the caption, focus, style and font members all
 * read or drive that same cached element. AssertDownloadFileSize checks a URL that a subclass
 * builds from the element or its surroundings. SetButtonType has to be called before LabelText
 * when the caption lives in the value attribute.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using System;
using System.Net;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.File_Handling
{
    public abstract class AbstractFileControl : BaseDataControl
    {
        /// <summary>
        /// Null when the page-only constructor is used, so members that touch it need the
        /// componentId constructor.
        /// </summary>
        protected IWebElement fileElement;
        protected ButtonType buttonType;
        public virtual string CssSelector { get; }

        protected AbstractFileControl(BasePage page) : base(page)
        {
        }

        public AbstractFileControl(BasePage page,string componentId) : base(page,componentId)
        {
          // CssSelector is virtual and is read while this base constructor runs, so a subclass
          // override is used here but cannot rely on anything that subclass's own constructor
          // sets.
          fileElement = WaitableDriver.GetElementByCssSelector(ControlLayoutElement, CssSelector);
        }

        public void SetButtonType(ButtonType buttonType)
        {
            this.buttonType = buttonType;
        }

        public string LabelText
        {
            get
            {
                // Input buttons carry their caption in the value attribute, so ButtonType.Button
                // reads that; any other type reads the rendered text.
                return buttonType == ButtonType.Button ? fileElement.GetAttribute("value") : fileElement.Text;
            }
        }

        public virtual bool IsButtonType()
        {
            return fileElement.TagName == "input";
        }

        public virtual bool IsLinkType()
        {
            return fileElement.TagName == "a";
        }

        public virtual void Trigger(string keyValue)
        {
            fileElement.SendKeys(keyValue);
        }

        public override void Tabout()
        {
            _driver.Keyboard.SendKeys(Keys.Tab);
        }

        public void SetFocus()
        {
            fileElement.Focus();
        }

        public override bool IsActive()
        {
            return IsElementActive(fileElement);
        }
        public bool HasFontFamily(string value)
        {
            return HasFontFamily(fileElement, value);
        }

        public void AssertFileControlStyle(string css, string cssValue, string message)
        {
            AssertCssValue(fileElement, css, cssValue, message);
        }

        public void AssertDownloadFileSize(long fileSize, string downloadUrl)
        {
          
            string fileDownloadUrl = downloadUrl;
            bool isDownloadable;
            long fileContentLength;
            // HttpWebRequest.GetResponse throws a WebException for error status codes, so a failed
            // download usually ends the test here rather than in the first assertion.
            var request = WebRequest.CreateHttp(fileDownloadUrl);
            using (var response = (HttpWebResponse)request.GetResponse())
            {
                isDownloadable = HttpStatusCode.OK == response.StatusCode;
                // ContentLength is -1 when the server sends no Content-Length header.
                fileContentLength = response.ContentLength;
            }

            FrameworkUnitTestAssertion.Assert(isDownloadable, "Fail: File is not downloaded by url '" + fileDownloadUrl + "'");
            // Allows one byte of difference either way: an expected 2048 passes against 2047 or
            // 2049 but fails against 2050.
            FrameworkUnitTestAssertion.Assert(Math.Abs(fileSize - fileContentLength) <= 1, string.Format("Fail: File size does not matched. Expected - '{0}' and actual - '{1}'", fileSize, fileContentLength));
        }
    }
}
