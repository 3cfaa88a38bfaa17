/*
 * Works a popup editor field through its pick and clear buttons, found once in Initialize, and
 * reads its value and state from CSS classes. Initialize must run before PickValue, Clear or the
 * disabled checks.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class GridPopupEditor : BaseEditor
    {
        private IWebElement pickBtn;
        private IWebElement removeBtn;

        public GridPopupEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {

        }

        public override void Initialize()
        {
            pickBtn = FieldContainer.FindElement(By.ClassName("popup-editor__pick"));
            removeBtn = FieldContainer.FindElement(By.ClassName("popup-editor__clear"));
        }

        private IWebElement ValueElement => FieldContainer.FindElementSafe(By.ClassName("popup-editor__value"));

        /// <summary>
        /// False when no popup-editor__value element is found, which is the case to check before
        /// reading Value.
        /// </summary>
        public bool HasValue => ValueElement != null;

        public string Value => ValueElement.Text;

        public void PickValue()
        {
            pickBtn.Click();
        }

        public void Clear()
        {
            removeBtn.Click();
        }

        public bool IsPickDisabled()
        {
            return pickBtn.HasClass("dp-three-dots-btn-blue--disabled");
        }

        public bool IsClearDisabled()
        {
            return removeBtn.HasClass("dp-close-btn-blue--disabled");
        }

        /// <summary>
        /// Reports a validation error by the vi-bl-error class on the popup-editor element.
        /// </summary>
        public bool HasValidation()
        {
            return FieldContainer.FindElement(By.ClassName("popup-editor")).HasClass("vi-bl-error");
        }
    }
}
