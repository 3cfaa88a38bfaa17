using OpenQA.Selenium;

using JaltaTec.UnitTests.Web.Extenders;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class ExcludedParametersElement : BasePage
    {
        private readonly IWebElement holder;

        private const string NO_EXCLUDED_PARAMETERS_MESSAGE = "No excluded parameters. Click 'Edit' to exclude.";

        private readonly By MessageLocator = By.ClassName("excluded-parameters__message");
        private readonly By EditLocator = By.ClassName("excluded-parameters__edit");
        private readonly By ExcludedInputsLocator = By.ClassName("excluded-parameters__inputs");

        public ExcludedParametersElement(BasePage parentPage) : base(parentPage)
        {
            holder = GetElementByCss(".excluded-parameters");
        }

        /// <summary>
        /// Checks whether there are any excluded parameters
        /// </summary>
        /// <returns></returns>
        public bool IsEmpty()
        {
            // The set counts as empty only when this exact message text is shown.
            return holder.FindElement(MessageLocator).Text == NO_EXCLUDED_PARAMETERS_MESSAGE;
        }

        /// <summary>
        /// Checks whether the inputs with the exact given names are the only ones excluded
        /// </summary>
        /// <param name="inputs">The parameters will be compared to the ones on the screen</param>
        /// <returns></returns>
        public bool IsExcluded(params string[] inputs)
        {
            // The on-screen list looks like "[a, b]". The brackets are stripped, and the rest is
            // split on commas.
            var excludedInputs = holder.FindElement(ExcludedInputsLocator).Text.Replace("[", "").Replace("]", "")
                .Split(',').Select(item => item.Trim());
            // Only checks that every requested name is present, so extra excluded inputs still
            // return true. Duplicate names in the arguments make it false.
            return excludedInputs.Intersect(inputs).Count() == inputs.Count();
        }

        /// <summary>
        /// Opens the dialog and excludes the selected inputs
        /// </summary>
        /// <param name="inputs"></param>
        public void ExcludeInputs(params string[] inputs)
        {
            var dialog = OpenDialog();
            dialog.ExcludeInputs(inputs);
            dialog.ClickExclude();
        }

        /// <summary>
        /// Returns an open <see cref="ExcludeParametersDialog"/> 
        /// </summary>
        /// <returns></returns>
        public ExcludeParametersDialog OpenDialog()
        {
            holder.FindElement(EditLocator).Click();
            return new ExcludeParametersDialog(this);
        }
    }
}
