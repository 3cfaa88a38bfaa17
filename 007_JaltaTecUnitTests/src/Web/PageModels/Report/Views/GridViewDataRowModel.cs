/*
 * Declares the column actions of a grid view and the expand or collapse state of a group header.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Support.Extensions;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.PageModels.Common;
using System.Security.AccessControl;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.PageModels.Report.Views
{
    /// <summary>
    /// Members are lower case, so ToString yields text such as "sorting" or "editColumn".
    /// </summary>
    public enum GridViewAction
    {
        sorting,
        filtering,
        grouping,
        editColumn,
        deleteColumn
    }

	public enum GroupHeaderState
	{
		Expand,
		Collapse
	}
}
