/*
 * Page model for a time picker control made of a text field, a clock button, up and down arrows, a
 * drop-down list of times and a suggestion tooltip. The arrow and clock elements are cached and
 * found again when stale. The drop-down list is searched across the whole driver and is opened by
 * clicking the clock when no list is showing. Times are matched as 12-hour strings built by
 * GetFormattedTime. Text read back from the field or the tooltip is cut at its first space,
 * parsed, and compared with a one-minute tolerance in IsTimeEqual.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Common;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using Welnotec.Components;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{

    public class SilverTimePicker : BaseTextInputControl
    {
        /// <summary>
        /// Set only by the componentId constructor; the protected constructor leaves it null.
        /// </summary>
        public SuggestionTooltip SuggestionTooltip { get; }

        protected SilverTimePicker(BasePage page) : base(page)
        {
        }

        public SilverTimePicker(BasePage page, string componentId) : base(page, componentId)
        {
            SuggestionTooltip = new SuggestionTooltip(page);
        }

        public override string CssSelector
        {
            get
            {
                return ".ui-timepicker-input";
            }
        }

        IWebElement _upArrow;
        protected IWebElement UpArrow
        {
            get
            {
                // Finds the element again when the cache is null or stale; the down-arrow and
                // clock getters follow the same pattern.
                if (_upArrow == null || _upArrow.IsStale())
                {
                    _upArrow = ControlLayoutElement.FindElement(By.ClassName("arrowt-up"));
                }
                return _upArrow;
            }
        }

        IWebElement _downArrow;
        protected IWebElement DownArrow
        {
            get
            {
                if (_downArrow == null || _downArrow.IsStale())
                {
                    _downArrow = ControlLayoutElement.FindElement(By.ClassName("arrowt-down"));
                }
                return _downArrow;
            }
        }

        IWebElement _clock;
        protected IWebElement Clock
        {
            get
            {
                if (_clock == null || _clock.IsStale())
                {
                    _clock = ControlLayoutElement.FindElement(By.ClassName("time-picker-image-parent"));
                }
                return _clock;
            }
        }

        public void SelectTime(TimeSpan time)
        {
            // Clicks the clock once here; reading TimePickerLayer clicks it again only when no list
            // is visible yet.
            Clock.Click();
            var layer = TimePickerLayer;
            if (layer == null)
                return;
            // Matches a direct li child whose text contains the formatted time; for example, 09:30
            // becomes '09:30:00 AM'. When no item matches, nothing is clicked.
            var item = layer.FindElementSafe(By.XPath("li[contains(text(), '" + GetFormattedTime(time) + "')]"));
            item?.Click();
        }

        private IWebElement TimePickerLayer
        {
            get
            {
                // Searches the whole page, not just this control, for lists with the
                // ui-timepicker-list class. It returns the first displayed one, or null if
                // clicking the clock showed none.
                if (!_driver.FindElementsByClassName("ui-timepicker-list").Any(i => i.Displayed))
                    Clock.Click();
                return _driver.FindElementsByClassName("ui-timepicker-list").FirstOrDefault((i => i.Displayed));
            }

        }

        public string GetSelectedTimeFromList()
        {
            return TimePickerLayer?.FindElement(By.ClassName("ui-timepicker-selected"))?.Text;
        }

        public void AssertSelectedTime(TimeSpan time, string message)
        {
            AssertUntilTextMatch(GetFormattedTime(time), message);
        }

        /// <summary>
        /// Builds a 12-hour string with the current culture's AM/PM designator; 14:05 becomes
        /// '02:05:00 PM' in English. Only the time of day is kept, so 25:00 gives '01:00:00 AM',
        /// and a negative TimeSpan makes DateTime.MinValue.Add throw.
        /// </summary>
        private string GetFormattedTime(TimeSpan time)
        {
            var date = DateTime.MinValue;
            date = date.Add(time);
            return date.ToString("hh:mm:ss tt");
        }

        public override void SendKey(string keys)
        {
            // Moves focus to the control first, then types into the text field.
            SetFocus();
            TxtBox.SendKeys(keys);
        }

        public void AssertListItemStyle(string css, string value, string message)
        {
            // Checks the first li in the drop-down; reading TimePickerLayer opens the list if it
            // is not showing.
            var li = TimePickerLayer?.FindElement(By.TagName("li"));
            AssertCssValue(li, css, value, message);
        }

        public override void AssertCssValue(IWebElement element, string css, string value, string message)
        {
            // font-family is checked with HasFontFamily instead of the base comparison, and a
            // failure throws a FrameworkAssertion with the message and the expected value. Every
            // other property goes to the base check.
            if (css == "font-family")
            {
                if (!HasFontFamily(element, value))
                {
                    throw new FrameworkAssertion("Message:" + message + ", Expected Css Value '" + value + "'");
                }
            }
            else
            {
                base.AssertCssValue(element, css, value, message);
            }
        }

        public void AssertClockStyle(string css, string value, string message)
        {
            AssertCssValue(Clock, css, value, message);
        }

        public void AssertListStyle(string css, string value, string message)
        {
            // Styles are read from the list's .ui-timepicker-wrapper ancestor, not from the list
            // itself.
            var wraper = TimePickerLayer.FindParent(".ui-timepicker-wrapper");
            AssertCssValue(wraper, css, value, message);
        }

        public void AssertLayoutStyle(string css, string value, string message)
        {
            AssertCssValue(ControlLayoutElement, css, value, message);
        }

        public bool ClockHasClass(string className)
        {
            // Checks the span inside the clock element, not the clock container.
            return Clock.FindElement(By.TagName("span")).HasClass(className);
        }

        public bool UpArrowHasClass(string className)
        {
            return UpArrow.HasClass(className);
        }

        public bool DownArrowHasClass(string className)
        {
            return DownArrow.HasClass(className);
        }

        public bool ListHasClass(string className)
        {
            return TimePickerLayer.HasClass(className);
        }

        public bool TextBoxHasClass(string className)
        {
            return TxtBox.HasClass(className);
        }

        public void SetCursorPosition(int position)
        {
            // Runs jQuery in the page to find the field by CssSelector inside the layout. It sets
            // the selection start and end both to position, so the caret sits there with nothing
            // selected, then clicks the field. For example, position 3 puts the caret after the
            // third character.
            _driver.ExecuteScript(string.Format("var input = $(arguments[0]).find(\"{0}\"); input[0].setSelectionRange({1},{2}); input.click();", CssSelector, position, position), ControlLayoutElement);
        }

        public void ClickUpArrow()
        {
            UpArrow.Click();
        }

        public void ClickDownArrow()
        {
            DownArrow.Click();
        }

        public void OpenToolTipForText(string text)
        {
            // Sets the field text through the inherited Text setter, then waits up to five seconds
            // for SuggestionTooltip to return a tooltip.
            Text = text;
            WaitUntil(() =>
            {
                return SuggestionTooltip.GetToolTip() != null;
            }, TimeSpan.FromSeconds(5));
        }

        public bool ToolTipHasSuggestion(TimeSpan expectedtimeSpan)
        {
            var suggestion = SuggestionTooltip.GetSuggestion();
            // Only the first suggestion is compared: '09:30:00 AM' is cut at the space to
            // '09:30:00' and parsed as 9 h 30 min. A failed parse leaves TimeSpan.Zero, and a
            // suggestion with no space makes Remove throw ArgumentOutOfRangeException.
            if (suggestion.Length > 0)
            {
                TimeSpan.TryParse(suggestion[0].Remove(suggestion[0].IndexOf(" ")), out
                var suggestedTime);
                return IsTimeEqual(expectedtimeSpan, suggestedTime);
            }

            return false;

        }

        bool IsTimeEqual(TimeSpan time1, TimeSpan time2)
        {
            bool match = true;

            // Hours must be equal and seconds are ignored: 09:30 matches 09:31 but not 09:32, and
            // 09:59 does not match 10:00 because the hours differ.
            return time1.Hours == time2.Hours
            && Math.Abs(time1.Minutes - time2.Minutes) < 2 //allow diffrence of uptoone minutes
            ;

        }

        public bool HasTimeSpanValue(TimeSpan expectedTime)
        {
            // Parses the field text the same way as a tooltip suggestion, up to the first space.
            var text = this.Text;
            TimeSpan.TryParse(text.Remove(text.IndexOf(" ")), out
            var suggestedTime);
            return IsTimeEqual(expectedTime, suggestedTime);
        }

        /// <summary>
        /// Reads index 0 without checking the length, unlike ToolTipHasSuggestion, so an empty
        /// suggestion array throws IndexOutOfRangeException.
        /// </summary>
        public TimeSpan GetSuggestedTime()
        {
            // Parses the first suggestion as ToolTipHasSuggestion does, without the AM/PM marker;
            // a failed parse yields TimeSpan.Zero.
            var suggestion = SuggestionTooltip.GetSuggestion()[0];
            TimeSpan.TryParse(suggestion.Remove(suggestion.IndexOf(" ")), out var suggestedTime);
            return suggestedTime;
        }
    }
}
