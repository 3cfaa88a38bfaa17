/*
 * Declares option sets for a timeline history section: six filter kinds, ordering by state or
 * sequence, three view levels, and an on/off toggle.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Support.Extensions;
using OpenQA.Selenium.Support.UI;
using NUnit.Framework;



namespace JaltaTec.UnitTests.Web.PageModels.PageControls.FolderTimeLineSilverPart.Sections
{
	public enum Filters
	{
		Info, Comment, Assignment, Files, Data, Percentage
	}

	public enum ShowBy
	{
		State, Sequential
	}

	public enum ViewBy
	{
		Default, Expanded, Collapsed
	}

	public enum Toggle
	{
		On, Off
	}
}
