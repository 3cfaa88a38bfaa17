/*
 * Reads and chooses options in a radio-list field. Initialize must locate the list container, and
 * every query after that reads the radiobox elements inside it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class RadioListEditor : BaseEditor
    {
        private IWebElement radioListContainer = null;
        public RadioListEditor(BasePropertyGrid propertyGrid) : base(propertyGrid) { }

        public override void Initialize()
        {
            radioListContainer = FieldContainer.FindElement(By.ClassName("radiolist-editor"));
        }

        private IWebElement[] GetAllOptions()
        {
            return radioListContainer.FindElementsSafe(By.ClassName("radiobox")).ToArray();
        }

        public void AssertOptions(string[] items, string failMessage)
        {
            List<string> options = new List<string>();
            // Option texts are compared with the expected items in order and exactly, with no
            // trimming, so a reordered or differently spaced list fails.
            options.AddRange(GetAllOptions().Select(i => i.Text));

            FrameworkUnitTestAssertion.Assert(
                options.SequenceEqual(items),
                $"Fail: {failMessage} expected items as '{string.Join(",", items)}' but getting '{string.Join(",", options)}'."
            );
        }

        IWebElement GetOption(string item) => GetAllOptions().FirstOrDefault(i => i.Text == item);

        /// <summary>
        /// Clicks the first option whose text equals item exactly; when none matches, GetOption
        /// yields null.
        /// </summary>
        public void SelectOption(string item) => GetOption(item).Click();

        public string SelectedOption
        {
            get
            {
                // An option counts as selected when a radioBoxFocusLabelActive lookup inside it is
                // not null; when no option qualifies, an empty string is returned.
                IWebElement selectedItem = GetAllOptions().FirstOrDefault(i => i.FindElementSafe(By.ClassName("radioBoxFocusLabelActive")) != null);

                return selectedItem != null ? selectedItem.Text : string.Empty;
            }
        }
    }
}
