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
            // Looked up safely and cached, so a missing button shows up only when it is clicked.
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
            bool result = false;
            // The label is found once before the wait, so a re-rendered label would not be seen by
            // the polls.
            var imageLabel = FieldContainer.FindElementSafe(By.ClassName("dp-image-editor__image-lable"));
            WaitUntil(() =>
            {
                return result = imageLabel.Text == imageTitle;
            }, TimeSpan.FromSeconds(timeout));
            // The label text is read again for the message after the wait.
            TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.Assert(result, failMessage + ", expected image title as '" + imageTitle + "' but getting " + imageLabel.Text);

        }
    }
}
