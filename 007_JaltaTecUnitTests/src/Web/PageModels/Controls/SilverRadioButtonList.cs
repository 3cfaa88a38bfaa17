/*
 * Page model for a radio button list. It caches the inner div container and the radiobox elements,
 * refreshing either cache whenever an element goes stale. Items and selection are matched by each
 * radio input's value attribute, while the selected item is read back from the active entry's span
 * text. Checks that wait poll through WaitUntil and return the last result, and the style and
 * class helpers act on the container, the first radio button or all of them.
 */
using System;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverRadioButtonList : BaseDataControl
    {
        private IWebElement container;
        private IWebElement[] radioButtonsContainer;

        protected SilverRadioButtonList(BasePage page) : base(page)
        {
        }
        public SilverRadioButtonList(BasePage page, string componentId) : base(page, componentId)
        {
        }

        public IWebElement Container
        {
            get
            {
                // Lazy cache: the first div under the layout is looked up again when missing or
                // stale after a re-render.
                if (container == null ||
                    container.IsStale())
                    container = ControlLayoutElement.FindElement(By.TagName("div"));
                return container;
            }
        }

        public string[] Items
        {
            // Returns the radio inputs' value attributes in DOM order, not the visible labels.
            get { return RadioButtonsContainer.Select(t => GetValue(t)).ToArray(); }
        }

        /// <summary>
        /// Checks whether the Items has the items 
        /// </summary>
        /// <param name="items"></param>
        /// <returns>bool</returns>
        public bool HasItems(string[] items)
        {
            bool result = false;
            // Order-sensitive comparison; {"A","B"} against {"B","A"} is false. The result is
            // captured inside the wait, so the last polled comparison is what gets returned.
            WaitUntil(() => result = Items.SequenceEqual(items));
            return result;
        }

        public string SelectedItem
        {
            get
            {
                // Reads the span text of the entry marked .active and yields null when nothing is
                // selected.
                var selectedElement = Container.FindElementSafe(By.CssSelector(".active > span"));
                return selectedElement?.Text;
            }
            // The setter matches by value attribute through SelectItem, not by the text the getter
            // returns.
            set { SelectItem(value); }
        }

        /// <summary>
        /// Checks if a the expected item is selected
        /// </summary>
        /// <param name="selectedItem"></param>
        /// <returns>bool</returns>
        public bool HasSelectedItem(string selectedItem)
        {
            WaitUntil(() => SelectedItem == selectedItem);
            // Evaluates again after the wait, so the answer reflects the state once polling has
            // ended.
            return SelectedItem == selectedItem;
        }


        private IWebElement[] RadioButtonsContainer
        {
            get
            {
                // Re-queries when the array is null, empty or holds any stale element, so an empty
                // list is looked up again on every access.
                if (radioButtonsContainer == null ||
                    radioButtonsContainer.Length == 0 ||
                    radioButtonsContainer.Any(t => t.IsStale()))
                    radioButtonsContainer =
                        ControlLayoutElement.FindElement(By.TagName("div")).FindElements(By.ClassName("radiobox")).ToArray();
                return radioButtonsContainer;
            }
        }


        private string GetValue(IWebElement container)
        {
            // A null container yields an empty string instead of throwing.
            return container != null ? container.FindElement(By.CssSelector("[type='radio']")).GetAttribute("value") : string.Empty;
        }

        private void SelectItem(string itemToSelect)
        {
            // When no value matches, nothing is clicked and no error is raised.
            var elemetToClick = RadioButtonsContainer.FirstOrDefault(t => GetValue(t) == itemToSelect);
            elemetToClick?.Click();
        }

        public void SelectItemByIndex(int index)
        {
            // An index outside the found radio boxes throws from the array access.
            RadioButtonsContainer[index].Click();
        }

        public bool HasFatalValidation(string validationMessage)
        {
            return GetAllFatalValidations().Any(t => t == validationMessage);
        }

        public bool HasWarningValidation(string warningMessage)
        {
            return GetAllWarningValidations().Any(t => t == warningMessage);
        }

        public bool HasValidMessage(string validMessage)
        {
            return GetAllValidMessages().Any(t => t == validMessage);
        }

        public void AssertLayoutStyle(string css, string value, string message)
        {
            AssertCssValue(ControlLayoutElement, css, value, message);
        }

        public void AssertContainerStyle(string css, string value, string message)
        {
            AssertCssValue(Container, css, value, message);
        }

        public void AssertRadioButtonStyle(string css, string value, string message)
        {
            // Only the first radio button is checked, taken as representative of all of them.
            AssertCssValue(RadioButtonsContainer[0], css, value, message);
        }

        public void AssertLabelStyle(string css, string value, string message)
        {
            AssertCssValue(RadioButtonsContainer[0].FindElement(By.TagName("label")), css, value, message);
        }

        public bool ContainerHasClass(string className)
        {
            return Container.HasClass(className);
        }

        public bool RadioButtonsHasClass(string className)
        {
            // With no radio boxes found, All returns true.
            return RadioButtonsContainer.All(t => t.HasClass(className));
        }

        public bool LabelHasClass(string className)
        {
            return RadioButtonsContainer.Select(t => t.FindElement(By.TagName("span"))).All(t => t.HasClass(className));
        }

        public override void SendKey(string keys)
        {
            Container.SendKeys(keys);
        }

        public bool IsHorizontal()
        {
            var wasHorizontal = WaitableDriver.UntilWithoutTimeout(d =>
            {
                var js = d as IJavaScriptExecutor;
                // The script uses the page's jQuery and Enumerable helpers. The list counts as
                // horizontal when every .radiobox has the same top offset as the first one. The
                // cast throws if the script returns something other than a boolean.
                return js != null && (bool)js.ExecuteScript("return Enumerable.from($('#" + componentId +
                                           "').find('.radiobox')).all(function(elem){return $(elem).offset().top==$('#" +
                                           componentId + "').find('.radiobox:first').offset().top})");
            });

            return wasHorizontal;
        }

        public override bool IsActive()
        {
            return IsElementActive(Container);
        }

        ///<summary> The control needs to be focused first to avoid a not visible error. 
        ///The control needs to be in the Box component to tab out from it.
        ///Call this method directly after IsActive() </summary>
        public override void Tabout()
        {
            Container.SendKeys(Keys.Tab);
        }
    }
}
