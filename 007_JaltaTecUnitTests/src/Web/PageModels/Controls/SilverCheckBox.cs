/*
 * Models a checkbox that can have three states. The label is what gets clicked and styled, while
 * the input[type='checkbox'] is found again for each read, key press and focus check. Values are
 * bool?, with null standing for the indeterminate state. IsThreeState must match the real box,
 * because it decides how many clicks a change takes.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverCheckBox:BaseDataControl
    {
        private IWebElement checkBox;

        public SilverCheckBox(BasePage page, string componentId) : base(page, componentId)
        {
            // The label is found once and receives every click.
            checkBox = ControlLayoutElement.FindElement(By.CssSelector("label"));
        }

        public bool IsThreeState { get; set; }

		public bool? Value {
            get {
                return GetCheckBoxValue();
            }
            set {
                SetCheckBoxValue(value);
            }
        }

        public string Text { get
			{
				return checkBox.Text;
			}
		}

        public bool? GetCheckBoxValue()
        {
            var cbElement =
                ControlLayoutElement.FindElement(By.CssSelector("input[type='checkbox']"));
            //this looks for the custom ">-<" state
            object resultObj = _driver.ExecuteScript("return $(arguments[0]).prop('indeterminate')", cbElement);
            bool result = (bool)resultObj;
            if (result)
            {
                return null;
            }
            return cbElement.Selected;
        }

        public void SetCheckBoxValue(bool? value)
        {
            var currentValue = GetCheckBoxValue();
            if (currentValue == value)
                throw new Exception("Check box already has in the same state");
            if (IsThreeState)
            {
                // A single click moves the box one step along null, true, false and back to null.
                // That is why these three pairs need two clicks; for example, false to true passes
                // through null.
                if(currentValue == null && value == false || (currentValue == false && value == true) || (currentValue == true && value == null))
                {
                    checkBox.Click();
                    checkBox.Click();
                }
                else
                {
                    checkBox.Click();
                }
            }
            else
            {
                // Without three states, any differing target gets exactly one click.
                checkBox.Click();
            }
        }
		public void AssertLabelStyle(string css, string value, string message) {
			AssertCssValue(this.checkBox, css, value, message);
		}

		public void AssertItalicElementStyle(string css, string value, string message) {
			// Targets the same label element as AssertLabelStyle.
			AssertCssValue(this.checkBox, css, value, message);
		}

		public void AssertCheckBoxContainerStyle(string css, string value, string message) {
			AssertCssValue(this.ControlLayoutElement.FindElement(By.ClassName("validation-Holder")), css, value, message);
		}

		public bool HasFontFamily(string value) {
			return HasFontFamily(checkBox, value);
		}

		public bool IsCheckBoxValueMatchedWithWait(bool? expectedValue, TimeSpan? timeOut) {
			// Waits, then re-reads Value, so the result reflects the state after the wait whether
			// or not it matched in time.
			WaitUntil(() => Value == expectedValue, timeOut);
			return Value == expectedValue;
		}

		public SilverCheckBox SendKeys(string value) {
			this.ControlLayoutElement.FindElement(By.CssSelector("input[type='checkbox']")).SendKeys(value);
			return this;
		}

		public override void Tabout() {
            this.ControlLayoutElement.FindElement(By.CssSelector("input[type='checkbox']")).SendKeys(Keys.Tab);
        }

        public override bool IsActive() {
            return IsElementActive(this.ControlLayoutElement.FindElement(By.CssSelector("input[type='checkbox']")));
        }
    }
}
