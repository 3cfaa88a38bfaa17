/*
 * Advanced grid modes; unlike DataGridMode, this enum has no property grid edit mode.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public enum AdvancedDataGridMode { InfoOnly, SingleSelect, MultipleSelect, InlineEdit,  OutputAll}
}
