/*
 * Page model for a compact tag picker, used by UI tests to read, add, remove and annotate tags
 * through a browser driver. The constructor finds the tag container, dropdown arrow and text box
 * inside the given container. The suggestion list, new-tag confirmation popup and note popup are
 * looked up from the driver root each time they are used. Most lookups run inside
 * DoSafeFromStaling or WaitUntil and search again for elements on every attempt. The two scenario
 * methods at the end chain these members into full add, select, note and remove flows, and they
 * assume the control starts with only "Main Flow" selected.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System;
using System.Collections.Generic;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Folders
{
    public class CompactTagControl : BaseSubPage
    {
        IWebElement tagContainer;
        IWebElement dropdownArrow;
        IWebElement textBox;
        IWebElement tagNote;
        string tagNoteName;
        IWebElement notePopup;

        /// <summary>
        /// Finds all three child elements once, at construction. If the page redraws the control
        /// later, these references can go stale. The selected tags, suggestion layer and popups are
        /// searched again on each use instead.
        /// </summary>
        public CompactTagControl(RemoteWebDriver driver, IWebElement container) : base(driver)
        {
            tagContainer = container.FindElementSafe(By.ClassName("tags-container"));
            dropdownArrow = container.FindElementSafe(By.ClassName("compact-tag-dropdown-arrow"));
            textBox = container.FindElementSafe(By.ClassName("blinktext"));
        }


        # region Watermark

        /// <summary>
        /// Looks up the watermark element fresh on every read, so it reflects the current state of
        /// the container.
        /// </summary>
        public String Watermark { get => tagContainer.FindElementSafe(By.ClassName("waterMarkText")).Text; }

        # endregion

        #region SelectedTag(s)
        /// <summary>
        /// Queries the container on each call instead of caching the result. Callers can therefore
        /// re-run it inside retry lambdas and get fresh elements.
        /// </summary>
        private IWebElement[] SelectedTags()
        {
            return tagContainer.FindElementsSafe(By.ClassName("selected-tag")).ToArray();
        }

        /// <summary>
        /// Compares trimmed tag text with tagName exactly and case-sensitively. It throws a
        /// FrameworkAssertion when no selected tag matches, so callers never receive null.
        /// </summary>
        private IWebElement GetSelectedTag(string tagName)
        {
            IWebElement selectedTag =null;
            this.DoSafeFromStaling(() => {
                selectedTag = SelectedTags().FirstOrDefault(i => i.Text.Trim().Equals(tagName));
            });
            if (selectedTag != null)
                return selectedTag;
            else
                throw new FrameworkAssertion("Tag With TagName '" + tagName + "' is not selected.");
        }

        /// <summary>
        /// Polls the selected-tag count until it equals expectedCount or timeOut seconds pass, then
        /// asserts on the last count seen. For example, with expectedCount 2 and three tags still
        /// shown, the failure message reports expected '2' and actual '3'.
        /// </summary>
        public void AssertSelectedTagsCount(int expectedCount, int timeOut=5)
        {
            int actualCount = 0;
            WaitUntil(() => { actualCount = SelectedTags().Count(); return (actualCount.Equals(expectedCount)); }, timeout: TimeSpan.FromSeconds(timeOut));
            FrameworkUnitTestAssertion.Assert(actualCount == expectedCount, string.Format("Fail: Count of tag does not matched. Expected is '{0}' and actual is '{1}'", expectedCount, actualCount));
        }

        /// <summary>
        /// Returns an empty list when no tags are selected. Otherwise it reads the trimmed text of
        /// every selected tag, in the order the page lists them.
        /// </summary>
        public List<string> GetAllSelectedTags()
        {
            var tagNames = new List<string>();
            if(SelectedTags().Count() > 0)
            {
                foreach(var e in SelectedTags())
                {
                    this.DoSafeFromStaling(() => {
                        tagNames = SelectedTags().Select(t => t.Text.Trim()).ToList();
                    });
                }
            }
            return tagNames;
        }
       

        /// <summary>
        /// Sorts both lists before comparing them, so the order does not matter but duplicates and
        /// counts do. For example, expected ("Main Flow", "assign") matches actual ("assign", "Main
        /// Flow"). The failure message lists both lists in sorted order.
        /// </summary>
        public void AssertSelectedTags(string failMessage, params string[] tagName)
        {
            var expected = tagName.OrderBy(i => i).ToList();
            var actual = GetAllSelectedTags().OrderBy(i => i).ToList();
            if (!expected.SequenceEqual(actual))
            {
                throw new FrameworkAssertion(failMessage + ", Expected : " + string.Join(", ", expected) + ", Actual : " + string.Join(", ", actual));
            }
        }

        /// <summary>
        /// Goes through GetSelectedTag, so hovering a tag that is not selected throws a
        /// FrameworkAssertion.
        /// </summary>
        public void Hover(string tagName)
        {
            this.DoSafeFromStaling(() => {
                GetSelectedTag(tagName).Hover();
            });
        }

        /// <summary>
        /// Hovering the tag comes first because the code then waits up to 5 seconds for the
        /// CTVclose element to appear inside it. Each step looks the tag up again, and the whole
        /// sequence runs inside DoSafeFromStaling.
        /// </summary>
        public void RemoveTag(string tagName)
        {
            this.DoSafeFromStaling(() => {
                GetSelectedTag(tagName).Hover();
                WaitUntil(() => { return (GetSelectedTag(tagName).FindElementSafe(By.ClassName("CTVclose")) != null); }, timeout: TimeSpan.FromSeconds(5));
                GetSelectedTag(tagName).FindElementSafe(By.ClassName("CTVclose")).Click();
            });
        }

        #endregion

        #region TextBox

        public String Text
        {
            get
            {
                // Reads the "value" attribute, which holds the typed input of the text box.
                return textBox.GetAttribute("value");
            }
            set
            {
                //The textBox of CompactControl is not visible by default when the page has loaded. Therefore this steps is to make text box visible.
                //The textbox will be visible when clicked on tag container.
                if(!textBox.Displayed)
                    tagContainer.Click();
                // Waits up to 5 seconds for the box to become visible after the container click.
                // SendKeys then appends to any existing text and does not replace it.
                WaitUntil(() => { return textBox.Displayed; }, timeout: TimeSpan.FromSeconds(5));
                textBox.SendKeys(value);
            }
        }

        public void PressEnter()
        {
            // Sends Enter to the text box. In the scenarios below, Enter on an unknown name makes
            // the new-tag popup appear.
            textBox.SendKeys(Keys.Enter);
        }

        #endregion

        #region NewTagPopup

        private IWebElement GetNewTagPopup()
        {
            // Searches the whole page rather than this control's container. It returns null when
            // no new-tag layer is present, which IsNewTagPopupDisplayed relies on.
            return _driver.FindElementSafe(By.ClassName("new-tag-layer"));
        }

        public bool IsNewTagPopupDisplayed()
        {
            return GetNewTagPopup() != null;
        }

        public string GetMessageDisplayedOnNewTagPopup()
        {
            // Strips "\r\n" so that a message rendered over several lines can be compared with a
            // single-line string.
            return GetNewTagPopup().FindElementSafe(By.ClassName("confirmation-msg")).Text.Replace("\r\n", "");
        }

        public void ClickOnAddBtn()
        {
            GetNewTagPopup().FindElementSafe(By.ClassName("add-button")).Click();
        }

        public void ClickOnNoBtn()
        {
            GetNewTagPopup().FindElementSafe(By.ClassName("cancel-button")).Click();
        }

        #endregion

        #region SuggestionList

        /// <summary>
        /// This method will click on dropdown arrow button of CompactTag Control
        /// </summary>
        public void ClickOnArrow()
        {
            // Hovers the container before clicking the dropdown arrow.
            tagContainer.Hover();
            dropdownArrow.Click();
        }

        private IWebElement GetSuggestionLayer()
        {
            // Searched from the driver root, so any suggestion layer on the page counts. A null
            // result means the list is closed.
            IWebElement suggestionLayer = _driver.FindElementSafe(By.ClassName("dp-compact-tags-layer"));
            return suggestionLayer;
        }

        /// <summary>
        /// This method will check weather the suggestion list of comapct tag control is open or no. 
        /// </summary>
        /// <returns>It will return true if suggestion list is open. else, it will return false</returns>
        public bool IsSuggestionListOpen()
        { 
            return GetSuggestionLayer() != null;
        }

        public void SelectTag(string tagName)
        {   
            // Finds the list entry by exact text and clicks it through
            // WebElementHelper.ExecuteClickEvent, passing the driver along.
            var elementList = GetSuggestionLayer();
            var Tag = GetTagFromList(tagName);
            WebElementHelper.ExecuteClickEvent(Tag, _driver);
        }

        private IWebElement GetTagFromList(string tagName, bool exactMatch = true)
        { 
            IWebElement tag = null;
            WaitUntil(() => {
                // Matches entry text exactly, without trimming, and searches again on every poll
                // for up to 5 seconds.
                tag = GetSuggestionLayer().FindElementsSafe(By.CssSelector("ul li")).FirstOrDefault(i => i.Text.Equals(tagName));
                return tag != null;
                }, timeout: TimeSpan.FromSeconds(5));
            if (tag == null)
                FrameworkUnitTestAssertion.AssertNotNull(tag, "Item with Tag Name: " + tagName + " not found.");
            return tag;
        }

        #endregion

        #region TagNote

        /// <summary>
        /// Caches the note element together with the name it was found for. It looks the element up
        /// again when the cache is empty, stale, or was filled for a different tag. A null lookup
        /// result leaves the cache empty, so the next call searches again.
        /// </summary>
        private IWebElement GetTagNote(string tagName)
        {
            if(tagNote == null || tagNote.IsStale() || tagNoteName != tagName)
            {
                tagNote = GetSelectedTag(tagName).FindElementSafe(By.ClassName("tag-note"));
                tagNoteName = tagName;
            }
            return tagNote;
        }

        public void ClickOnTagNote(string tagName)
        {
            GetTagNote(tagName).Click();
        }
        /// <summary>
        /// Polls up to timeout seconds for the "has-note" class and returns the last value seen.
        /// When the note is absent, the result is false.
        /// </summary>
        public bool TagHasNote(string tagName, int timeout = 10)
        {
            bool result = false;
            this.DoSafeFromStaling(() => {
                WaitUntil(() => { return (result = (GetTagNote(tagName).HasClass("has-note"))); }, timeout: TimeSpan.FromSeconds(timeout));
            });
            return result;
        }

        /// <summary>
        /// Reuses the popup element until it goes stale. Otherwise it searches the page for the
        /// default popup layer and returns null when none is found.
        /// </summary>
        private IWebElement GetTagNotePopup()
        {
            if (notePopup == null || notePopup.IsStale())
            {
                notePopup = _driver.FindElementSafe(By.ClassName("dp-popup-layer--default"));
            }
            return notePopup;
        }
        
        public bool IsTagNotePopeupDisplayed()
        {
            return GetTagNotePopup() != null;
        }

        /// <summary>
        /// Reads the note text inside DoSafeFromStaling, which fetches the popup again if it went
        /// stale. It fails if the popup is not open.
        /// </summary>
        public String GetTagNote()
        {
            string note = null;
            this.DoSafeFromStaling(() => {
                note = GetTagNotePopup().FindElementSafe(By.ClassName("tagNoteText")).Text;
            });
            return note;
        }

        /// <summary>
        /// Clicks the edit action in the note popup. AddNoteToTag then expects an "Edit Note"
        /// dialog.
        /// </summary>
        public void EditTagNote()
        {
            GetTagNotePopup().FindElementSafe(By.ClassName("NoteToolTipEdit")).Click();
        }

        public void DeleteTagNote()
        {
            GetTagNotePopup().FindElementSafe(By.ClassName("NoteToolTipDelete")).Click();
        }
        # endregion

        #region Misc

        public void SetFocus()
        {
            // Focuses the inner text box rather than the container.
            textBox.Focus();
        }

        public bool IsActive()
        {
            return IsElementActive(textBox);
        }
        #endregion

        #region Styling
        /// <summary>
        /// This method will check whether the arrow button is rendered with expected style values
        /// </summary>
        /// <param name="css"></param>
        /// <param name="cssValue"></param>
        /// <param name="message"></param>
        public void AssertArrowBtnStyle(String css, String cssValue, String message)
        {
            AssertCssValue(dropdownArrow, css, cssValue, message);
        }

        /// <summary>
        /// This method will check whether the Suggestion List is rendered with expected style values
        /// </summary>
        /// <param name="css"></param>
        /// <param name="cssValue"></param>
        /// <param name="message"></param>
        public void AssertSuggestionListStyle(String css, String cssValue, String message)
        {
            AssertCssValue(GetSuggestionLayer(), css, cssValue, message);
        }

        /// <summary>
        /// This method will check whether the text box is rendered with expected style values
        /// </summary>
        /// <param name="css"></param>
        /// <param name="cssValue"></param>
        /// <param name="message"></param>
        public void AssertTextBoxStyle(String css, String cssValue, String message)
        {
            AssertCssValue(textBox, css, cssValue, message);
        }
        
        /// <summary>
        /// This method will check whether the tagName is rendered with expected style values
        /// </summary>
        /// <param name="css"></param>
        /// <param name="cssValue"></param>
        /// <param name="message"></param>
        public void AssertTagNameStyle(String css, String cssValue, String message)
        {
            // Checks only the first selected tag. First() throws InvalidOperationException when no
            // tag is selected.
            AssertCssValue(SelectedTags().First().FindElementSafe(By.ClassName("selected-tag-name")), css, cssValue, message);
        }

        /// <summary>
        /// This method will check wether the tagName is rendered with expected font family.
        /// </summary>
        /// <param name="cssValue"></param>
        /// <returns>
        /// Return true if font family of tagName is same as cssValue else returns false.
        /// </returns>
        public bool TagHasFontFamily(string cssValue)
        {
            // Uses the same first-tag name element as AssertTagNameStyle and hands the comparison
            // to HasFontFamily.
            return HasFontFamily(SelectedTags().First().FindElementSafe(By.ClassName("selected-tag-name")), cssValue);
        }
        
        #endregion
        /// <summary>
        /// Writes the unique name into newTag before the first assertion, so the caller holds it
        /// even if the flow fails partway. Expects "Main Flow" as the only selected tag, so the
        /// count goes from 1 to 2 and back to 1. It adds a note, cancels an edit, edits the note,
        /// deletes it, and finally removes the tag.
        /// </summary>
        public void AddNoteToTag(ref string newTag,BasePage basePage)
        {
            newTag = WebTestsHelper.GetUniqueText("NewTag");
            Text = newTag;
            PressEnter();
            FrameworkUnitTestAssertion.Assert(IsNewTagPopupDisplayed(),"Fail : After entering new Tag name inside textbox and pressing enter then also pop-up is not displayed. ");
            ClickOnAddBtn();
            AssertSelectedTagsCount(2, 5);
            string failMessage = "Fail : TagName of selected tags showing on CompactTag after adding a new tag is not matching.";
            AssertSelectedTags(failMessage, "Main Flow", newTag);
            Hover(newTag);
            ClickOnTagNote(newTag);
            // The dialog is looked up by its "Create Note" title. Edits later open a dialog titled
            // "Edit Note".
            var detailsDialog = new CreateNoteDialog(basePage, "Create Note");
            FrameworkUnitTestAssertion.Assert(detailsDialog.GetTitle() == "Create Note", "Fail : Create Note dialog is not matching. Expected 'Create Note', but Getting '"+ detailsDialog.GetTitle()+"'");
            detailsDialog.Text = "This Tag is created now";
            detailsDialog.ClickOnOKBtn();
            FrameworkUnitTestAssertion.Assert(TagHasNote(newTag, 10), "Fail: Added note to new tag, but note is not added");
            Hover(newTag);
            FrameworkUnitTestAssertion.Assert(IsTagNotePopeupDisplayed(), "Fail : Pop-up window displaying note is not displayed ");
            FrameworkUnitTestAssertion.Assert(GetTagNote() == "This Tag is created now", "Fail : Added note for new tag is not matching. Expected 'This tag is created now', but Getting '"+ GetTagNote() +"'");
            EditTagNote();
            detailsDialog = new CreateNoteDialog(basePage, "Edit Note");
            // Clearing before cancel shows whether Cancel leaves the saved note unchanged. The
            // next check expects the original text.
            detailsDialog.ClearTagNote();
            detailsDialog.ClickOnCancelBtn();
            Hover(newTag);
            FrameworkUnitTestAssertion.Assert(GetTagNote() == "This Tag is created now", "Fail : Correct note is not displayed  when clicking on cancel button of newly added tag . Expected 'This tag is created now', but Getting '" + GetTagNote() + "'");
            EditTagNote();
            detailsDialog = new CreateNoteDialog(basePage, "Edit Note");
            // Clears before typing because the Text setter appends. Without it, the new note would
            // be added to the old one.
            detailsDialog.ClearTagNote();
            detailsDialog.Text = "Testing note on newly added tag";
            detailsDialog.ClickOnOKBtn();
            Hover(newTag);
            FrameworkUnitTestAssertion.Assert(GetTagNote() == "Testing note on newly added tag", "Fail : Edited correct note is not displayed for newly added tag. Expected 'Testing note on newly added tag', but Getting '" + GetTagNote() + "'");
            DeleteTagNote();
            FrameworkUnitTestAssertion.Assert(!TagHasNote(newTag, 10), "Fail: Added note to new tag is not deleted when clicking on delete button of noteDialog.");
            RemoveTag(newTag);
            AssertSelectedTagsCount(1, 5);
        }
        /// <summary>
        /// Tracks the count of selected tags as 1, 2, 3, 4, 3, 2, 1. It selects "assign" through
        /// the arrow and "subflow" through typing "sub". It then declines and afterwards confirms a
        /// new unique tag, and removes the three added tags.
        /// </summary>
        public void AddAndRemoveTag(ref string newTag)
        {
            ClickOnArrow();
            FrameworkUnitTestAssertion.Assert(IsSuggestionListOpen(), "Fail: After clicking on Arrow Button of CompactTag, suggestion list is not opened.");
            SelectTag("assign");
            FrameworkUnitTestAssertion.Assert(!IsSuggestionListOpen(), "Fail: After selecting a value form suggestion list , suggestion list is not getting closed.");
            AssertSelectedTagsCount(2, 5);
            string failMessage = "Fail : TagName of selected tags showing on CompactTag is not matching.";
            AssertSelectedTags(failMessage, "Main Flow", "assign");
            Text = "sub";
            FrameworkUnitTestAssertion.Assert(IsSuggestionListOpen(), "Fail: After Entering text which is already present inside suggestion list of CompactTag, suggestion list is not opened.");
            SelectTag("subflow");
            AssertSelectedTagsCount(3, 5);
            failMessage = "Fail : TagName of selected tags showing on CompactTag is not matching.";
            AssertSelectedTags(failMessage, "Main Flow", "subflow", "assign");
            newTag = WebTestsHelper.GetUniqueText("NewTag");
            Text = newTag;
            PressEnter();
            FrameworkUnitTestAssertion.Assert(IsNewTagPopupDisplayed(), "Fail : After entering new Tag name inside textbox and pressing enter then also pop-up is not displayed. ");
            string message = "Do you want to create new tag:\"" + newTag + "\"";
            FrameworkUnitTestAssertion.Assert(GetMessageDisplayedOnNewTagPopup() == message, "Fail : Not getting expected confirmation message on pop-up. Expected " + message + ", but Getting " + GetMessageDisplayedOnNewTagPopup() + " ");
            ClickOnNoBtn();
            // After "No", the typed name is expected to stay in the text box. That lets the
            // following Enter reopen the popup without typing the name again.
            FrameworkUnitTestAssertion.Assert(Text == newTag, "Fail : New Tag name is not present in textbox of CompactTag after pressing NO button on pop-up, Expected 'NewTag' Getting '"+ Text +"' ");
            PressEnter();
            FrameworkUnitTestAssertion.Assert(IsNewTagPopupDisplayed(), "Fail : After entering new Tag name inside textbox and pressing enter then also pop-up is not displayed. ");
            ClickOnAddBtn();
            AssertSelectedTagsCount(4, 5);
            failMessage = "Fail : TagName of selected tags showing on CompactTag after adding a new tag is not matching.";
            AssertSelectedTags(failMessage, "Main Flow", "subflow", "assign", newTag);
            RemoveTag("assign");
            AssertSelectedTagsCount(3, 5);
            RemoveTag("subflow");
            AssertSelectedTagsCount(2, 5);
            RemoveTag(newTag);
            AssertSelectedTagsCount(1, 5);
            failMessage = "Fail : TagName of selected tags showing on CompactTag after removing some tags is not matching.";
            AssertSelectedTags(failMessage,  "Main Flow");
        }
    }
}
