/*
 * Models the merge text editor dialog. The merge tree and save button are found at construction,
 * while the rich text control is created lazily on first use and then reused. Text reads and
 * writes go through that control.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Common;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class MergeEditorDialog : Dialog
    {
        #region Private members
        RichTextControl richTextControl = null;
        IWebElement saveButton = null;
        #endregion

        #region Controls
        public MergeTree MergeTree { get; private set; }
        #endregion

        #region Constructors

        public MergeEditorDialog(BasePage page) : base(page, "Merge Text Editor", ".propertyWindow", false, false)
        {
            MergeTree = new MergeTree(_driver, this.DialogBodyElement.FindElementSafe(By.Id("MergeTree")));
            saveButton = ContainerElement.FindElementSafe(By.Id(""));
        }
        #endregion

        #region Child page model parts
        public RichTextControl RichTextControl
        {
            get {
                // Created on first access and cached, so every later call shares the same control
                // bound to the dialog body.
                if (richTextControl == null) richTextControl = new RichTextControl(_driver, this.DialogBodyElement);
                return richTextControl;  
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Delegates to the rich text control, creating it first if needed.
        /// </summary>
        public string Text
        {
            get { return RichTextControl.GetValue(); }
            set { RichTextControl.SetValue(value);  }
        }
        #endregion

        #region Methods
        public void Save()
        {
            saveButton.Click();
        }
        #endregion
    }
}
