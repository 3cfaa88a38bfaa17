/*
 * Page model for a time-picker field in a property grid, found inside the editor's field
 * container. Tests read or type into its input, poll a suggestion tooltip and pick its entry, and
 * choose times from a drop-down list. List entries are matched by the 12-hour text that a TimeSpan
 * formats to. Each polling check waits up to a timeout given in seconds.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Common;
using OpenQA.Selenium;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class TimePickerEditor: BaseEditor
    {
        /// <summary>
        /// Created on the first read of Suggestion and reused after that, so one tooltip model
        /// serves the editor.
        /// </summary>
        private SuggestionTooltip suggestion;

        public TimePickerEditor(BasePropertyGrid propertyGrid) : base(propertyGrid) { }

        private IWebElement TimePickerHolder => FieldContainer.FindElementSafe(By.ClassName("time-picker-editor-holder"));
        private IWebElement Input => TimePickerHolder.FindElementSafe(By.ClassName("timepicker-input"));

        public string Text
        {
            get => Input.GetAttribute("value");
            // SendKeys types after any text already in the input, so call Clear first to replace
            // the value rather than add to it.
            set => Input.SendKeys(value);
        }

        public void Clear() 
        { 
            Input.Clear(); 
        }

        public void ClickOnClockIcon()
        {
            TimePickerHolder.FindElementSafe(By.ClassName("time-picker-clock")).Click();
        }

        #region Suggestion
        public SuggestionTooltip Suggestion 
        {
            get
            {
                if (suggestion == null)
                    suggestion = new SuggestionTooltip(this);
                return suggestion;
            }
        }
        
        public bool IsSuggestionToolTipDiaplayed(int timeout = 5)
        {
            bool result = false;
            // The lambda stores each check in result, so the method returns the last state it saw,
            // not WaitUntil's own outcome.
            WaitUntil(() => result = (Suggestion.GetToolTip() != null), TimeSpan.FromSeconds(timeout));
            return result;
        }
                
        public bool HasSuggestion(string suggestion, int timeout = 5)
        {
            bool result = false;
            // Compares only the first suggestion, by exact text, and the whole wait runs inside
            // DoSafeFromStaling.
            DoSafeFromStaling(() => WaitUntil(() => result = (Suggestion.GetFirstOrDefaultSuggestion() == suggestion), TimeSpan.FromSeconds(timeout)));
            return result;
        }
                
        public void SelectSuggestion()
        {
            Suggestion.SelectToolTipSuggestion();
        }
        #endregion


        private IWebElement List => FindElementByCss(".ui-timepicker-wrapper");
        
        public bool IsListDisplayed(int timeout = 5)
        {
            bool result = false;
            WaitUntil(() => result = (List != null && List.Displayed), TimeSpan.FromSeconds(timeout));
            return result;
        }
                
        /// <summary>
        /// Matches the list's li items by exact text and yields null when no item has that text.
        /// </summary>
        private IWebElement GetItem(string item) => List.FindElementsSafe(By.TagName("li")).FirstOrDefault(i => i.Text == item);
        
        public bool ListHasTime(TimeSpan expectedTimeSpan) 
            => GetItem(GetFormattedTime(expectedTimeSpan)) != null && GetItem(GetFormattedTime(expectedTimeSpan)).Displayed;
        
        public void SelectTime(TimeSpan expectedTimeSpan)
            => GetItem(GetFormattedTime(expectedTimeSpan)).Hover().Click();
        
        /// <summary>
        /// Adds the span to DateTime.MinValue and prints the time of day in 12-hour form. For
        /// example, 13:05 becomes 01:05 PM. A span of a day or more keeps only the part past the
        /// last whole day, so 1.02:30 gives 02:30 AM. The AM/PM text follows the current culture.
        /// </summary>
        private string GetFormattedTime(TimeSpan time)
        {
            DateTime date = DateTime.MinValue;
            date = date.Add(time);
            return date.ToString("hh:mm tt");
        }

    }
}
