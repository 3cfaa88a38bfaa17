/*
 * Page model for a merge editor control: a RichTextControl for the text, a merge tree, a drag
 * splitter and the editor container, all under ControlLayoutElement. Each part is built or found
 * on first access and kept in a field; the splitter, tree and container lookups poll through
 * WaitUntil with a 2-second limit. Text reads and writes go to RichTextControl, Focus clicks the
 * container, ResizeMergeTree drags the splitter sideways, and AssertUntilTextMatch polls and then
 * checks once more.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    /// <summary>
    /// Class to handle merge editor 
    /// </summary>
    public class MergeEditor : BaseDataControl
    {
        /// <summary>
        /// These fields hold lazily found parts for the life of the object; unlike JSControl in
        /// JSBasedComponent, they are not checked for staleness.
        /// </summary>
        private RichTextControl richTextControl = null;
        private IWebElement splitter = null;
        private MergeTree mergeTree = null;
        private IWebElement mergeEditorContainer = null;
        public MergeEditor(BasePage page, string componentId) : base(page, componentId)
        {

        }

        public RichTextControl RichTextControl
        {
            get
            {
                if (richTextControl == null)
                    richTextControl = new RichTextControl(_driver, ControlLayoutElement);
                return richTextControl;
            }
        }

        private IWebElement Splitter
        {
            get
            {
                // If no splitter shows up in time the field stays null, so the next access
                // searches again.
                if (splitter == null)
                {
                    WaitUntil(() =>
                    {
                        splitter = ControlLayoutElement.FindElementSafe(By.ClassName("SplitterDragStop"));
                        return (splitter != null);
                    }, TimeSpan.FromSeconds(2));
                }
                return splitter;
            }
        }

        /// <summary>
        /// Waits up to 2 seconds for the tree element. Null is returned if it never appears, and in
        /// that case the next access searches again.
        /// </summary>
        public MergeTree MergeTree
        {
            get
            {
                if (mergeTree == null)
                {
                    WaitUntil(() =>
                    {
                        IWebElement treeElement = ControlLayoutElement.FindElementSafe(By.Id("MergeTree"));
                        // The tree is built only once its element is found, so a failed search
                        // leaves mergeTree null.
                        if (treeElement != null)
                            mergeTree = new MergeTree(_driver, treeElement);
                        return mergeTree != null;
                    }, TimeSpan.FromSeconds(2));
                }
                return mergeTree;
            }
        }

        private IWebElement MergeEditorContainer
        {
            get
            {
                if (mergeEditorContainer == null)
                {
                    WaitUntil(() =>
                    {
                        // Container with id cke_merge_editor; Focus clicks it to give the editor
                        // focus.
                        mergeEditorContainer = ControlLayoutElement.FindElementSafe(By.Id("cke_merge_editor"));
                        return mergeEditorContainer != null;
                    }, TimeSpan.FromSeconds(2));
                }
                return mergeEditorContainer;
            }
        }

        public String Text
        {
            get
            {
                return RichTextControl.GetValue();
            }
            set
            {
                RichTextControl.SetValue(value);
            }
        }

        public void Focus()
        {
            MergeEditorContainer.Click();
        }

        /// <summary>
        /// Resize the MergeTree by a given offset.
        /// </summary>
        /// <param name="offset">
        /// can be positive or negative.
        /// </param>
        public void ResizeMergeTree(int offset)
        {
            // A splitter that was never found makes resizing throw before any mouse action is
            // built.
            if (Splitter == null) throw new Exception("Splitter element is not found on for Preview Panel.");
            Actions builder = new Actions(_driver);
            // The drag moves only on the x axis, e.g. -50 moves the splitter 50 pixels left and 0
            // leaves it in place.
            builder.ClickAndHold(Splitter)
                .DragAndDropToOffset(Splitter, offset, 0)
                .Build().Perform();
        }

        public void AssertUntilTextMatch(string expectedValue, string errorMessage, TimeSpan? wait = null)
        {
            this.WaitUntil(() => Text == expectedValue, wait);
            if (Text != expectedValue)
                throw new FrameworkAssertion("Error: " + errorMessage + " Expected: '" + expectedValue + "' and actual: '" + Text + "'.");
        }
    }
}
