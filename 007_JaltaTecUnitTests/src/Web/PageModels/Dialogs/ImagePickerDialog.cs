/*
 * Models the image picker dialog. A test selects an image source from the radio list, then either
 * enters a URL or searches the icon library and clicks the first result. The radio list is found
 * once at construction, the URL input is looked up fresh on each access, and the icon list
 * container is set only after a search has been submitted.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Common;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class ImagePickerDialog : Dialog
    {

        readonly IWebElement radioButtonList;
        IWebElement iconListContainer;

        public ImagePickerDialog(BasePage page, string dialogName = "Pick Image") : base(page, dialogName, ".ui-dialog-content")
        {
            radioButtonList = DialogBodyElement.FindElementSafe(By.ClassName("RadioButtonListContainer"));
        }

        public ImagePickerDialog SelectSource(ImageSource imageSource)
        {
            var imageSources = radioButtonList.FindElementsSafe(By.ClassName("radiobox")).ToArray();
            // Each source maps to a radio label: URL to "From Url", File to "From File", and any
            // other value to "From Library". First throws if no radio text matches.
            if (imageSource == ImageSource.URL)
                imageSources.First(ele => ele.Text.Contains("From Url")).Click();
            else if (imageSource == ImageSource.File)
                imageSources.First(ele => ele.Text.Contains("From File")).Click();
            else
                imageSources.First(ele => ele.Text.Contains("From Library")).Click();
            return this;
        }

        public void ClickOnPickButton()
        {
            this.ContainerElement.FindElementSafe(By.Id("")).Click();
        }


        public ImagePickerDialog SearchAndselectIcon(string iconName)
        {
            var sbox = new SearchBox(_driver, DialogBodyElement);
            sbox.Text = iconName;
            sbox.Submit();
            iconListContainer = DialogBodyElement.FindElementSafe(By.ClassName("img_list"));
            IWebElement serchedIcon = null;
            // Waits up to five seconds for the first list item to be found and displayed, then
            // clicks it. If the lookup left it null, a FrameworkAssertion naming the search term
            // is thrown instead.
            DoSafeFromStaling(() => {
                WaitUntil(() => {
                    serchedIcon = iconListContainer.FindElementSafe(By.ClassName("imageListItem"));
                    return serchedIcon != null && serchedIcon.Displayed;
                }, TimeSpan.FromSeconds(5));
                if (serchedIcon != null)
                {
                    serchedIcon?.Click();
                }
                else
                {
                    throw new FrameworkAssertion("no icon found regarding search term:" + iconName);
                }
            });
            return this;
        }

        IWebElement URLInput
        {
            get { return DialogBodyElement.FindElementSafe(By.ClassName("url-input")); }
        }

        public string URL
        {
            get => URLInput.GetAttribute("value");
            set => URLInput.SendKeys(value);
        }

        public void AssertUrl(string imageURL, string failMessage, int timeout = 10)
        {
            var result = false;
            // The assignment inside the condition records each comparison, so result holds whether
            // the URL matched on the final poll. The failure message shows both the expected and
            // the current URL.
            WaitUntil(() => ( result = (URL == imageURL)), TimeSpan.FromSeconds(timeout));
            FrameworkUnitTestAssertion.Assert(result, failMessage + $", expected image URL as '{imageURL}' but getting {URL}");
        }
    }
}
