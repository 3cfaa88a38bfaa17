using System;
using OpenQA.Selenium;
using System.Threading;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    /// <summary>
    /// Page model for a textarea that holds one value per line.
    /// </summary>
    public class StringArrayEditor : BaseEditor
    {
        private IWebElement stringArrayEditor;
        public StringArrayEditor(BasePropertyGrid propertyGrid) : base(propertyGrid) { }

        public override void Initialize()
        {
            stringArrayEditor = FieldContainer.FindElement(By.TagName("textarea"));
        }

        public string[] Text
        {
            get
            {
                string[] result = new string[] { };
                // Splitting on both "\r\n" and a bare "\n" gives one item per line whichever
                // separator the browser reports. A blank or whitespace-only area gives an empty array,
                // and inner blank lines are kept as empty items.
                string text = stringArrayEditor.GetAttribute("value").Trim();

                if (!string.IsNullOrEmpty(text))
                    result = text.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);

                return result;
            }
            set
            {
                SetValue(value);
            }
        }

        /// <summary>
        /// Tab moves focus out of the textarea so that the page can react to the cleared value.
        /// </summary>
        public void Clear()
        {
            stringArrayEditor.Clear();
            stringArrayEditor.SendKeys(Keys.Tab);
        }

        /// <summary>
        /// Appends to the current text, with no newline after the last value. The one-second pause
        /// after each value gives the page time to process input, so n values take about n seconds.
        /// </summary>
        protected void SetValue(string[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                var value = values[i];
                stringArrayEditor.SendKeys(value);

                if (i < values.Length - 1)
                    stringArrayEditor.SendKeys(Environment.NewLine);

                Thread.Sleep(TimeSpan.FromSeconds(1));
            }
        }
    }
}
