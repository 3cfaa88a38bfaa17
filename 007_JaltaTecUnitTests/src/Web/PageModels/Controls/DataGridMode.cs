/*
 * Data grid modes for page model tests. They match AdvancedDataGridMode except for the added
 * PropertyGridEdit, which moves OutputAll to 5 instead of 4.
 */
using JaltaTec.UnitTests.Web.PageModels.Common;
using OpenQA.Selenium;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Designer;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Designer.Helper;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using NUnit.Framework;


namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public enum DataGridMode { InfoOnly, SingleSelect, MultipleSelect, InlineEdit, PropertyGridEdit, OutputAll}

}
