/*
 * Checks that none of the three themes (studio, user portal, mobile) yields two variables with the
 * same FullName. Each test generates the theme's less file, loads its variable list, passes the
 * list through GetDuplicates and asserts that nothing came back. If the assertion fails, its
 * message lists the repeated names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.ServiceLayer.Services.Theme;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.Theme
{
	public class ThemeTests : IUnitTest
	{
		public void DuplicateStudioVariables()
		{
			ThemeEditHelper.CreateLessFile( ThemeEditHelper.STUDIO_THEME_NAME );
			var variables = ThemeEditHelper.LoadThemeVariableList( ThemeEditHelper.STUDIO_THEME_NAME, "" ).ToList();
			var duplicates = GetDuplicates(variables);
			
			// Gets one entry per repeated name, each followed by ', '. The text is used only as
			// the failure message below.
			string studioVariables = "Studio Theme variables duplicates: ";
			duplicates.ForEach(p =>
			{
				studioVariables += p.FullName + ", ";
			});
			
			FrameworkUnitTestAssertion.Assert(duplicates.Count == 0, studioVariables);
		}
		
		public void DuplicatePortalVariables()
		{
			ThemeEditHelper.CreateLessFile( ThemeEditHelper.USER_PORTAL_THEME_NAME );
			var variables = ThemeEditHelper.LoadThemeVariableList( ThemeEditHelper.USER_PORTAL_THEME_NAME, "" ).ToList();
			var duplicates = GetDuplicates(variables);
			
			string studioVariables = "Portal Theme variables duplicates: ";
			duplicates.ForEach(p =>
			{
				studioVariables += p.FullName + ", ";
			});
			
			FrameworkUnitTestAssertion.Assert(duplicates.Count == 0, studioVariables);
		}
		
		public void DuplicateMobileVariables()
		{
			ThemeEditHelper.CreateLessFile( ThemeEditHelper.MOBILE_THEME_NAME );
			var variables = ThemeEditHelper.LoadThemeVariableList( ThemeEditHelper.MOBILE_THEME_NAME, "" ).ToList();
			var duplicates = GetDuplicates(variables);
			
			string studioVariables = "Mobile Theme variables duplicates: ";
			duplicates.ForEach(p =>
			{
				studioVariables += p.FullName + ", ";
			});
			
			FrameworkUnitTestAssertion.Assert(duplicates.Count == 0, studioVariables);
		}
		
		/// <summary>
		/// Returns the first variable seen for each FullName that occurs more than once, comparing
		/// names exactly and scanning the whole list for every entry. For names a, b, a, a: the
		/// Count for a is 3, so the first a is added and the Any check skips the later two, while b
		/// occurs once and is left out, giving [a].
		/// </summary>
		private static List<ThemeVariable> GetDuplicates (List<ThemeVariable> variables)
		{
			List<ThemeVariable> duplicateVariables = new List<ThemeVariable>();
			variables.ForEach(variable =>
			{
				if (variables.Count(p => p.FullName == variable.FullName) > 1)
				{
					if (! duplicateVariables.Any(p => p.FullName == variable.FullName))
						duplicateVariables.Add(variable);
				}
			});
			
			return duplicateVariables;
		}
	}
}
