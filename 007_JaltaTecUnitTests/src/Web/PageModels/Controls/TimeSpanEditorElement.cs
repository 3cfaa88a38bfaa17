/*
 * Edits a duration through four numeric boxes for days, hours, minutes and seconds. Each box is
 * looked up by id under the holder element on every access rather than cached. Each setter waits
 * until its box is displayed, clears it, types the number and sends Tab through the page. The
 * getters convert the box's value attribute to int, and AssertSelectedTime polls the summary text
 * shown in the holder.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using System;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class TimeSpanEditorElement : BasePage
    {
        /// <summary>
        /// Root element under which all four boxes and the selected-time label are searched.
        /// </summary>
        IWebElement holder;
        public TimeSpanEditorElement(BasePage parentPage, IWebElement parentElement) : base(parentPage)
        {
            holder = parentElement;
        }

        IWebElement SecondsElement
        {
            get
            {
                return holder.FindElementSafe(By.Id("disp_seconds"));
            }
        }

        IWebElement MinutesElement
        {
            get
            {
                return holder.FindElementSafe(By.Id("disp_minutes"));
            }
        }

        IWebElement HoursElement
        {
            get
            {
                return holder.FindElementSafe(By.Id("disp_hours"));
            }
        }

        IWebElement DaysElement
        {
            get
            {
                return holder.FindElementSafe(By.Id("disp_days"));
            }
        }

        public int Seconds
        {
            get
            {
                // Convert.ToInt32 gives 0 for a null value and throws FormatException for an empty
                // or non-numeric one; the other three getters behave the same way.
                return Convert.ToInt32(SecondsElement.GetAttribute("value"));
            }
            set
            {
                WaitUntil(() => SecondsElement.Displayed);
                SecondsElement.Clear();
                SecondsElement.SendKeys(value.ToString());
                // Tab is sent after typing so that focus leaves the box; Minutes, Hours and Days
                // follow the same sequence.
                SendKey(Keys.Tab);
            }
        }

        public int Minutes
        {
            get
            {
                return Convert.ToInt32(MinutesElement.GetAttribute("value"));
            }
            set
            {
                WaitUntil(() => MinutesElement.Displayed);
                MinutesElement.Clear();
                MinutesElement.SendKeys(value.ToString());
                SendKey(Keys.Tab);
            }
        }

        public int Hours
        {
            get
            {
                return Convert.ToInt32(HoursElement.GetAttribute("value"));
            }
            set
            {
                WaitUntil(() => HoursElement.Displayed);
                HoursElement.Clear();
                HoursElement.SendKeys(value.ToString());
                SendKey(Keys.Tab);
            }
        }

        public int Days
        {
            get
            {
                return Convert.ToInt32(DaysElement.GetAttribute("value"));
            }
            set
            {
                WaitUntil(() => DaysElement.Displayed);
                DaysElement.Clear();
                DaysElement.SendKeys(value.ToString());
                SendKey(Keys.Tab);
            }
        }

        public void AssertSelectedTime(string time, string failMesage, int timeout = 5)
        {
            var selectedTime = holder.FindElementSafe(By.ClassName("selected-time")).Text;
            bool result = false;
            // Compares the label text exactly and keeps the last value read, so the failure
            // message shows what the label held when polling stopped.
            WaitUntil(() => result = (selectedTime = holder.FindElementSafe(By.ClassName("selected-time")).Text) == time, TimeSpan.FromSeconds(timeout));
            FrameworkUnitTestAssertion.Assert(result, failMesage + ", expected selected time as '" + time + "' but getting '" +
                selectedTime + "'");
        }
    }

}
