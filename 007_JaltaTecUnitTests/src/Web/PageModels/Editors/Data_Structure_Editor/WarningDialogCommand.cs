using System;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.PageModels.Editors.Data_Structure_Editor
{
    /// <summary>
    /// Enum that lists warning dialog's commands.  
    /// </summary>
    public enum WarningDialogCommand
    {
        /// <summary>
        /// Two answers the warning dialog accepts; tests choose one to confirm or cancel.
        /// </summary>
        Yes, No
    }
}
