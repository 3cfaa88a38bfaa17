/*
 * Reads the validation state that a form designer shows on its surface. The indicator container is
 * cached and found again whenever it is missing or stale, and Count and ClickOnValidationIcon run
 * inside DoSafeFromStaling so that re-rendering does not break them. The issue-list methods search
 * the whole page for the "validation-layer__issues" list. GetValidationByControlName runs jQuery
 * in the browser to collect only the detail entries that sit between one control's title and the
 * next title.
 */
using JaltaTec.UnitTests.Web.Designers;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Designer
{
	public class FormValidation : BaseSubPage
	{
		private IWebElement validationContainer = null;
		private IWebElement formSurface = null;

		public FormValidation( BasePage page, IWebElement formSurface) : base(page)
		{
			this.formSurface = formSurface;
		}
		public IWebElement ValidationContainer
		{
			get
			{
				// The container is looked up inside the surface element given to the constructor,
				// not across the whole page, and a null result is treated as "no indicator shown".
				if (validationContainer == null ||  validationContainer.IsStale())
				{
					validationContainer = formSurface.FindElementSafe(By.ClassName("validation-display"));
				}
				return validationContainer;
			}
		}

		public bool IsValidationDisplayed()
		{
			bool isDisplayed = false;
			// Polls for up to 10 seconds and returns the last value seen, so a container that
			// never appears yields false.
			WaitUntil(() =>
			{
				isDisplayed = ValidationContainer != null;
				return isDisplayed;
			}, TimeSpan.FromSeconds(10));
			return isDisplayed;
		}
		public int Count
		{
			get
			{
				IWebElement textElement = null;
				string count = null;
				DoSafeFromStaling(() =>
				{
					textElement = ValidationContainer.FindElementSafe(By.ClassName("validation-group-text"));
					count = textElement?.Text;
				});
				// Convert.ToInt32 turns null into 0, so a missing text element reads as zero; text
				// such as "3" gives 3, and non-numeric text throws FormatException.
				return Convert.ToInt32(count);
			}
		}

		public void ClickOnValidationIcon()
		{
			DoSafeFromStaling(() =>
			{
				// When the icon is not found, the click is skipped.
				ValidationContainer.FindElementSafe(By.ClassName("validation-group-icon"))?.Click();
			});
		}
		public String[] GetAllValidations()
		{
			IWebElement validationList = GetValidationList();
			// Selenium's FindElement throws when the issue list is not on the page, so the list
			// must be shown before this is called.
			List<IWebElement> ValList = validationList.FindElements(By.ClassName("validation-issue-details")).ToList<IWebElement>();

			List<String> ValError = new List<string>();
			foreach (IWebElement val in ValList)
			{
				ValError.Add(val.Text);
			}
			return ValError.ToArray();
		}

		private IWebElement GetValidationList()
		{
			return _driver.FindElement(By.ClassName("validation-layer__issues"));
		}


		public string[] GetValidationByControlName(string controlName)
		{
			IWebElement validationList = GetValidationList();
			// The control name goes unquoted into a :contains() filter, so any title that has
			// controlName as a substring can match.
			IWebElement controlNameLocator = WaitableDriver.GetElementByCssSelector(validationList, "li .validation-issue-title:contains(" + controlName + ")");
			IWebElement nameTitleParent = controlNameLocator.FindParent(".validation-layer-item");
		
			// Finds the next control's title group among the following siblings; when this control
			// is the last group, [0] is undefined and NextElement becomes null.
			IWebElement NextElement = _driver.ExecuteScript("return $(arguments[0]).nextAll().find('.validation-issue-title').parent()[0]", nameTitleParent) as IWebElement;
			
			// nextUntil takes the siblings up to the next group, add puts this group itself back
			// in, and find collects their details; for items [A title, A detail, B title] this
			// gives A's details only, and with a null end element jQuery takes all following
			// siblings.
			System.Collections.ObjectModel.ReadOnlyCollection<IWebElement> errorList = (System.Collections.ObjectModel.ReadOnlyCollection<IWebElement>)_driver.ExecuteScript("return $(arguments[0]).nextUntil(arguments[1]).add(arguments[0]).find('.validation-issue-details')", nameTitleParent, NextElement);
			
			List<String> ValError = new List<string>();
			
			foreach (IWebElement val in errorList)
			{
				string Text = val.Text;
				ValError.Add(Text);
			}
			return ValError.ToArray();

		}
		
	}
}
