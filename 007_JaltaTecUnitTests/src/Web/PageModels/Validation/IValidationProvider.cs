/*
 * Sets out the contract for inspecting validation feedback on a page. It covers checking for and
 * reading fatal, warning and valid messages as string arrays, and finding the validation holder,
 * container and tooltip id. It also covers required-field checks, waiting until all validations
 * are gone, and asserting outline, border and background colors and tooltip display.
 */
using System;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.Validation
{
    public interface IValidationProvider
    {
        bool IsStale();
        bool HasValidations();
        bool HasFatalValidations();
        /// <summary>
        /// Many lookups take an optional nullable timeout; IsStale, HasValidations,
        /// HasFatalValidations and HasRequiredValidation take none.
        /// </summary>
        bool HasWarningValidations(TimeSpan? timeout = null);
        bool HasValidationWithMessage(string validationMessage, TimeSpan? timeout = null, string controlName = null);
        string[] GetAllFatalValidations(TimeSpan? timeout = null);
        string[] GetAllWarningValidations(TimeSpan? timeout = null);
        string[] GetAllValidMessages(TimeSpan? timeout = null);
        bool HasValidMessage(string validMessage, TimeSpan? timeout = null, string controlName = null);
        string[] GetAllIssues(TimeSpan?timeout = null);
        IWebElement GetValidationHolder();
        bool HasRequiredValidation(string dataName, string controlName = null);
        string GetValidationToolTipId();
        /// <summary>
        /// Unlike most lookups, this timeout has no default, so callers must pass it, even when it
        /// is null.
        /// </summary>
        IWebElement GetValidationContainer(TimeSpan? timeout);
        void RefereshValidationHolder();
        string[] GetValidationTexts(string className, TimeSpan? timeout);
        bool WaitUntilAllValidationsGone();
        void AssertCustomValidation(ValidationOutline outline, ValidationDisplay display, string borderColor, string backgroundColor);
        void AssertBackgroundAndBorderColor(ValidationOutline outline, string borderColor, string backgroundColor);
        void AssertToolTip(ValidationDisplay display);
    }
}
