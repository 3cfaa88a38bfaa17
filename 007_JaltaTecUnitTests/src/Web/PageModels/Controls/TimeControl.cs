/*
 * Drives a time picker made of a text box and hour, minute and AM/PM sliders, all found under the
 * picker element given to the constructor. A time is written by typing into the box and read back
 * by parsing the box's value, both in the format chosen by the TimeFormats value, which defaults
 * to 24-hour. TimeSpan.MinValue stands for no readable time: GetTime returns it and ClickNow waits
 * past it. The slider setters click the element for a given hour or minute, and the meridiem
 * setter clicks a button and waits for it to become active.
 */
using System;
using System.Globalization;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.ServiceLayer.Services.Portal;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using Welnotec.Components;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class TimeControl : BasePage
    {
        public TimeControl(RemoteWebDriver driver, IWebElement timepicker) : this(driver, timepicker, TimeFormats.TwentyFourHour)
        {
        }

        /// <summary>
        /// Chooses between the 12-hour and 24-hour patterns in GetTimeFormat; it must match what
        /// the page shows, or GetTime yields MinValue.
        /// </summary>
        private TimeFormats timeFormat;
        IWebElement timeInput = null;
        IWebElement timeSlider = null;

        public TimeControl(RemoteWebDriver driver, IWebElement timepicker, TimeFormats timeFormat) : base(driver)
        {
            timeSlider = timepicker;
            timeInput = timeSlider.FindElementSafe(By.ClassName("slider_head_textbox"));
            this.timeFormat = timeFormat;
        }

        public IWebElement TimeInputBox
        {
            get
            {
                // Finds the box again when the cached reference is missing, detached from the DOM
                // or hidden.
                if (timeInput == null || timeInput.IsStale() || !timeInput.Displayed)
                    timeInput = timeSlider.FindElementSafe(By.ClassName("slider_head_textbox"));
                return timeInput;
            }
        }

        public string HourText
        {
            get
            {
                IWebElement timepicker = timeSlider;
                IWebElement element = timepicker.FindElementSafe(By.ClassName("slider_label"));
                return element.Text;
            }
        }

        public string NowText
        {
            get
            {
                IWebElement timepicker = timeSlider;
                IWebElement element = timepicker.FindElementSafe(By.ClassName("timepicker-now-button"));
                return element.Text;
            }
        }

        public void UpdateTime(TimeSpan time)
        {
            string dateFormat = GetTimeFormat();
            // Treats the TimeSpan as ticks from midnight so that only the time of day is
            // formatted: 13:05 gives '1:05 PM' with 'h:mm tt' and '13:05' with 'H:mm'. Whole days
            // are dropped, and a negative span makes the DateTime constructor throw.
            DateTime dtFromTimeSpan = new DateTime(time.Ticks);
            string formattedTime = dtFromTimeSpan.ToString(dateFormat, CultureInfo.InvariantCulture);
            // Backspaces remove the old text, the new text is typed, and Tab then moves focus out
            // of the box.
            ClearTime(TimeInputBox);
            TimeInputBox.SendKeys(formattedTime);
            TimeInputBox.SendKeys(Keys.Tab);
        }

        public void ClickNow()
        {
            // The time before the click is kept so the wait can tell when the box changes; it ends
            // once a parseable time different from this one appears, or after 8 seconds.
            var currentTime = GetTime();
            timeSlider.FindElement(By.ClassName("slider_button")).Click();
            TimeSpan updatedTime = TimeSpan.MinValue;
            WaitUntil(() =>
            {
                updatedTime = GetTime();
                return TimeSpan.Compare(currentTime, updatedTime) != 0 && updatedTime != TimeSpan.MinValue;
            }, TimeSpan.FromSeconds(8));
        }

        public TimeSpan Time
        {
            get
            {
                return GetTime();
            }
            set
            {
                UpdateTime(value);
            }
        }

        public bool HasTime(TimeSpan time)
        {
            TimeSpan controlTime = Time;
            // Only hours and minutes are compared, so seconds and days in either value are
            // ignored.
            return controlTime.Hours == time.Hours
                   && controlTime.Minutes == time.Minutes;
        }

        public int Hour
        {
            get
            {
                IWebElement hourEl = GetHourSlider().FindElementSafe(By.ClassName("selected-hour-minute"));
                hourEl.ScrollTo();
                // Convert.ToInt32 of a null text gives 0.
                return Convert.ToInt32(hourEl?.Text);
            }
            set
            {
                // Selects the slider item whose data-hour equals the value, so 7 matches
                // [data-hour='7'].
                IWebElement hourEl = GetHourSlider().FindElementSafe(By.CssSelector(String.Format("[data-hour='{0}']", value)));
                hourEl.ScrollTo();
                if (hourEl != null) hourEl.Click();
            }
        }

        public int Minute
        {
            get
            {
                IWebElement minuteEl = GetMinuteSlider().FindElementSafe(By.ClassName("selected-hour-minute"));
                minuteEl.ScrollTo();
                return Convert.ToInt32(minuteEl?.Text);
            }
            set
            {
                IWebElement minuteEl = GetMinuteSlider().FindElementSafe(By.CssSelector(String.Format("[data-minute='{0}']", value)));
                minuteEl.ScrollTo();
                if (minuteEl != null) minuteEl.Click();
            }
        }

        public string Meridiem
        {
            get
            {
                IWebElement amPmContainer = GetAmPmContainer();
                IWebElement meridiem = amPmContainer.FindElementSafe(By.ClassName("DTPactive"));
                // Returns the text of the button marked DTPactive, or null when no button is
                // active.
                return meridiem?.Text;
            }
            set
            {
                SelectMeridiem(value);
            }
        }

        public void AssertSliderStyle(string cssProp, string value, string msg)
        {
            AssertCssValue(timeSlider?.FindElement(By.ClassName("vertical_slider_container")), cssProp, value, msg);
        }

        public TimeSpan GetTime()
        {
            if (TimeInputBox != null)
            {
                string timeText = TimeInputBox.GetAttribute("value");
                if (!String.IsNullOrEmpty(timeText))
                {
                    DateTime parsedDate;
                    // When parsing fails, TryParseExact leaves parsedDate at DateTime.MinValue,
                    // and the next check turns that into the TimeSpan.MinValue result.
                    DateTime.TryParseExact(timeText, GetTimeFormat(), CultureInfo.InvariantCulture, DateTimeStyles.None,
                        out parsedDate);
                    if (parsedDate != DateTime.MinValue)
                        return parsedDate.TimeOfDay;
                }
            }
            return TimeSpan.MinValue;
        }

        public string GetTimeFormat()
        {
            return (timeFormat == TimeFormats.TwelveHour)
                ? "h:mm tt"
                : "H:mm";
        }

        private void ClearTime(IWebElement elem)
        {
            // One Backspace is sent for each character of the current value, so '13:05' gets five
            // keystrokes.
            var value = elem.GetAttribute("value");
            var backspaces = "";
            for (int i = 0; i < value.Length; i++)
            {
                backspaces += Keys.Backspace;
            }
            elem.SendKeys(backspaces);
        }

        private IWebElement GetMinuteSlider()
        {
            return timeSlider.FindElement(By.ClassName("minute_slider"));
        }

        private IWebElement GetHourSlider()
        {
            return timeSlider.FindElement(By.ClassName("hour_slider"));
        }

        private IWebElement GetAmPmContainer()
        {
            return timeSlider.FindElement(By.ClassName("slider_AM_PM_Div"));
        }

        private void SelectMeridiem(string meridiem)
        {
            // The button class is built from the upper-cased value, so 'pm' looks for PM_button;
            // when no button is found, nothing is clicked.
            IWebElement button = GetAmPmContainer().FindElementSafe(By.ClassName(meridiem.ToUpper() + "_button"));
            if (button != null)
            {
                button.Click();
                WaitUntil(() =>
                {
                    try
                    {
                        return button.HasClass("DTPactive");
                    }
                    catch (StaleElementReferenceException ex)
                    {
                        // If the clicked button is detached from the DOM, it is looked up again
                        // and the wait goes on until the new one carries DTPactive or 5 seconds
                        // pass.
                        button = GetAmPmContainer().FindElementSafe(By.ClassName(meridiem.ToUpper() + "_button"));
                        return false;
                    }
                }, TimeSpan.FromSeconds(5));
            }
        }
    }
}
