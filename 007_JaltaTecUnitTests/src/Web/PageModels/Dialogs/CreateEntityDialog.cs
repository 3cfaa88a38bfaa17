/*
 * Models the dialog for creating an entity, which shows a row of sub-entity categories
 * (.dp-registration-category) and a list of templates. Category lookups match exact element text.
 * Every template method goes through GetAllTemplates, which retries until at least one template
 * name is present, so the list has rendered before it is read. The extension class lets a page
 * open the dialog by title.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System.Collections.Generic;
using System.Linq;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class CreateEntityDialog : Dialog
    {
        public CreateEntityDialog(BasePage page, string dialogTitle) : base(page, dialogTitle, ".ui-dialog-content", true, true)
        {

        }

        private IEnumerable<OpenQA.Selenium.IWebElement> GetAllSubEntities()
        {
            return DialogBodyElement.FindElementsSafe(OpenQA.Selenium.By.CssSelector(".dp-registration-category"));
        }

        private OpenQA.Selenium.IWebElement GetSubTypeEntity(string subTypeName)
        {
            // This matches the whole untrimmed text exactly, and FirstOrDefault yields null when
            // no category has that text.
            OpenQA.Selenium.IWebElement subTypeEntity = GetAllSubEntities().FirstOrDefault(i => i.Text == subTypeName);
            return subTypeEntity;
        }

        /// <summary>
        /// This method returns the name of active subEntity i.e. Form, Comment
        /// </summary>
        public string GetActiveSubEntity()
        {
            // The active category is the one carrying the dp-registration-category--active class,
            // and its text is trimmed before it is returned.
            OpenQA.Selenium.IWebElement subEntity = GetAllSubEntities().FirstOrDefault(i => i.HasClass("dp-registration-category--active"));
            return subEntity.Text.Trim();
        }

        public void ClickSubTypeEntity(string subTypeName)
        {
            // The category is found again for the click, after the wait, so the click uses a fresh
            // element rather than the one checked inside the wait.
            WaitUntil(()=> GetSubTypeEntity(subTypeName).IsClickable());
            GetSubTypeEntity(subTypeName).Click();
        }


        IEnumerable<OpenQA.Selenium.IWebElement> GetAllTemplates()
        {
            OpenQA.Selenium.IWebElement[] templates = null;
            WaitUntil(() =>
            {
                templates = DialogBodyElement.FindElementsSafe(OpenQA.Selenium.By.CssSelector(".dp-create-registration__templates .dp-template-list-item__name")).ToArray();
                // An empty list makes the lambda return false, so the wait keeps polling until a
                // template name shows.
                return templates.Count() > 0;
            });
            return templates;
        }

        public int TemplatesCount()
        {
            return GetAllTemplates().Count();
        }

        public void AssertTemplateNames(string[] expectedTemplateNames, int timeOut = 5)
        {            
            List<string> templates = new List<string>();
            foreach (var template in GetAllTemplates())
            {
                // Names are trimmed here, so expected names should carry no surrounding
                // whitespace, and a failure message lists every template that is present.
                templates.Add(template.Text.Trim());
            }
            foreach (var expectedTemplateName in expectedTemplateNames)
            {
                FrameworkUnitTestAssertion.Assert(templates.Contains(expectedTemplateName), $"Fail: '{expectedTemplateName}' template is not present on create entity dialog, present templates are : {string.Join(", ", templates)}");
            }            
        }

        public bool HasTemplate(string templateName, int timeout = 5)
        {
            bool result = false;
            // The assignment inside the lambda both records and returns the match, so result holds
            // the outcome of the last check. Unlike AssertTemplateNames, this comparison uses
            // untrimmed text.
            WaitUntil(() => result = GetAllTemplates().FirstOrDefault(i => i.Text == templateName) != null, TimeSpan.FromSeconds(timeout));
            return result;
        }

        private OpenQA.Selenium.IWebElement GetTemplate(string templateName)
        {
            var template = GetAllTemplates().FirstOrDefault(i => i.Text == templateName);
            return template;
        }

        public void SelectTemplate(string templateName)
        {
            var elm = GetTemplate(templateName);
            elm.Click();
        }
    }

    public static class CreateEntityDialogExtentions
    {
        public static CreateEntityDialog GetCreateEntityDialog(this BasePage page, string dialogTitle)
        {
            return new CreateEntityDialog(page, dialogTitle);
        }
    }
}
