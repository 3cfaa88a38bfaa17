/*
 * Works an image picker field: Initialize finds the pick and close buttons once, PickValue and
 * Clear click them, and AssertSelectedImageTitle waits for the image label to show the expected
 * title.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class ImagePickerEditor : BaseEditor
    {
        private IWebElement pickBtn;
        private IWebElement removeBtn;

        public ImagePickerEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {

        }

        public override void Initialize()
        {
            pickBtn = FieldContainer.FindElementSafe(By.ClassName("dp-image-editor__pick-btn"));
            removeBtn = FieldContainer.FindElementSafe(By.ClassName("dp-image-editor__close-btn"));
        }

        public void PickValue()
        {
            pickBtn.Click();
        }

        public void Clear()
        {
            removeBtn.Click();
        }

        public void AssertSelectedImageTitle(string imageTitle, string failMessage, int timeout = 10)
        {
            // Stays false unless a poll matched before the timeout, which is 10 seconds by
            // default.
            bool result = false;
            string labelText = null;
            // The label is looked up on each poll, so a re-rendered label is seen by the polls.
            WaitUntil(() =>
            {
                try
                {
                    var imageLabel = FieldContainer.FindElementSafe(By.ClassName("dp-image-editor__image-lable"));
                    // When no label is found the text is null, which only matches a null title;
                    // the message then has nothing after getting.
                    labelText = imageLabel?.Text;
                }
                catch (StaleElementReferenceException)
                {
                    // A stale label is treated as a mismatch for this poll instead of letting the
                    // exception leave the callback.
                    return result = false;
                }
                return result = labelText == imageTitle;
            }, TimeSpan.FromSeconds(timeout));
            // The label text from the last poll is used for the message.
            TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.Assert(result, failMessage + ", expected image title as '" + imageTitle + "' but getting " + labelText);

        }
    }
}
