/*
 * Exercises theme editing for the studio, user portal and mobile themes: less file generation,
 * parsing into a category tree, which category each variable is placed under, and the value rules
 * for picked, color and image variables. Each test that reads a theme first generates that theme's
 * less file through ThemeEditHelper. The category tests start from the root category's children
 * and recurse through TestCategory, which rebuilds the tree at each dash-joined path from fresh
 * clones and checks every variable there. The type tests pass each loaded variable to
 * TestVariableType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.ServiceLayer.Services.Theme;
using TorveNor.ServiceLayer.Services.Theme.ThemeEdit;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design
{
	public class ThemeEditorTests : IUnitTest
	{
		/// <summary>
		/// Any exception from the three generations becomes one failure with a fixed message. The
		/// exception text is dropped, and once one call throws, the remaining calls are skipped.
		/// </summary>
		public void CustomLessFileGeneration()
		{
			try {
				ThemeEditHelper.CreateLessFile( ThemeEditHelper.STUDIO_THEME_NAME );
				ThemeEditHelper.CreateLessFile( ThemeEditHelper.USER_PORTAL_THEME_NAME );
				ThemeEditHelper.CreateLessFile( ThemeEditHelper.MOBILE_THEME_NAME );
			} catch {
				FrameworkUnitTestAssertion.Assert(false, "Custom less files generation failed");
			}
		}

		public void ParserExecution()
		{
			try {
				ThemeEditHelper.CreateLessFile( ThemeEditHelper.STUDIO_THEME_NAME );
				ThemeEditHelper.CreateLessFile( ThemeEditHelper.USER_PORTAL_THEME_NAME );
				ThemeEditHelper.CreateLessFile( ThemeEditHelper.MOBILE_THEME_NAME );
				var studioThemeCategory = ThemeEditHelper.GetStudioThemeTreeCategory("", "" );
				var userPortalThemeCategory = ThemeEditHelper.GetUserPortalThemeTreeCategory("", "" );
				var mobileThemeCategory = ThemeEditHelper.GetMobileThemeTreeCategory("", "" );
				// A theme counts as parsed when its root category is non-null and holds at least
				// one subcategory or variable.
				FrameworkUnitTestAssertion.Assert(studioThemeCategory != null && ( studioThemeCategory.Categories.Length > 0 || 
						studioThemeCategory.ThemeVariables.Length > 0 ), "Studio Theme failed to parse" );
				FrameworkUnitTestAssertion.Assert(userPortalThemeCategory != null && ( userPortalThemeCategory.Categories.Length > 0 || 
						userPortalThemeCategory.ThemeVariables.Length > 0 ), "Portal Theme failed to parse" );
				FrameworkUnitTestAssertion.Assert(mobileThemeCategory != null && ( mobileThemeCategory.Categories.Length > 0 ||
						mobileThemeCategory.ThemeVariables.Length > 0 ), "Mobile Theme failed to parse" );
			} catch ( Exception ex )
			{
				// Any exception raised inside the try, whether from generation, parsing or the
				// checks, is reported with its own message.
				FrameworkUnitTestAssertion.Assert(false, ex.Message);
			}
		}

		public void StudioThemeCategories()
		{
			ThemeEditHelper.CreateLessFile( ThemeEditHelper.STUDIO_THEME_NAME );
			var variables = ThemeEditHelper.LoadStudioThemeVariableList( "" );
			// GetTreeCategory gets clones here. The loaded list itself goes on to TestCategory,
			// which clones it again on every call.
			var variablesClone = variables.Select(x => (ThemeVariableNode)x.Clone()).ToList();
			var rootCategory = ThemeEditHelper.GetTreeCategory(variablesClone, "", "" );
			
			var rootCategories = rootCategory.Categories.ToList();
			// Each root child name serves as both the category name and the starting path.
			rootCategories.ForEach(variable => TestCategory(variable, variable, variables));
		}

		public void UserPortalThemeCategories()
		{
			ThemeEditHelper.CreateLessFile( ThemeEditHelper.USER_PORTAL_THEME_NAME );
			var variables = ThemeEditHelper.LoadUserPortalThemeVariableList( "" );
			var variablesClone = variables.Select(x => (ThemeVariableNode)x.Clone()).ToList();
			var rootCategory = ThemeEditHelper.GetTreeCategory(variablesClone, "", "" );

			var rootCategories = rootCategory.Categories.ToList();
			rootCategories.ForEach(variable => TestCategory(variable, variable, variables));
		}

		public void MobileThemeCategories()
		{
			ThemeEditHelper.CreateLessFile( ThemeEditHelper.MOBILE_THEME_NAME );
			var variables = ThemeEditHelper.LoadMobileThemeVariableList( "" );
			var variablesClone = variables.Select(x => (ThemeVariableNode)x.Clone()).ToList();
			var rootCategory = ThemeEditHelper.GetTreeCategory(variablesClone, "", "" );

			var rootCategories = rootCategory.Categories.ToList();
			rootCategories.ForEach(variable => TestCategory(variable, variable, variables));
		}

		/// <summary>
		/// Rebuilds the tree at path and asserts that it has content. It then checks each of its
		/// variables and recurses into each child, appending the child name after a dash. A root a
		/// with child b and grandchild c gives the paths a, a-b and a-b-c.
		/// </summary>
		private void TestCategory(string categoryVariable, string path, List<ThemeVariableNode> themeVariableList)
		{
			// Because clones are made on every call, themeVariableList itself is never handed to
			// GetTreeCategory anywhere in the recursion.
			var variablesClone = themeVariableList.Select(x => (ThemeVariableNode)x.Clone()).ToList();
			var category = ThemeEditHelper.GetTreeCategory(variablesClone, path, "" );
			FrameworkUnitTestAssertion.Assert(category != null && ( category.Categories.Length > 0 ||
			                                                        category.ThemeVariables.Length > 0 ), "Theme failed to parse category " + categoryVariable + " at path: " + path );
			var categoryThemeVariables = category.ThemeVariables.ToList();
			
			categoryThemeVariables.ForEach(variable => TestThemeVariable(variable, categoryVariable, path, themeVariableList));
			category.Categories.ToList().ForEach(childCategory =>
			{
				var newPath = path + "-" + childCategory;
				TestCategory(childCategory, newPath, themeVariableList);
			});
			
		}

		private void TestThemeVariable(ThemeVariableNode variable, string category, string path, List<ThemeVariableNode> themeVariableList)
		{
			// Passes when the variable's Name differs from the category name, or when FullName
			// contains the category, a dash and the name. For a Name and category that are both
			// 'border', FullName must contain 'border-border'.
			FrameworkUnitTestAssertion.Assert(variable.Name != category || variable.FullName.IndexOf(category + "-" + variable.Name) != -1, 
				"Wrong category: " + variable.Name + " at path: " + path + ", variable name: " + variable.FullName );
		}

		#region Picked values and value types 

		/// <summary>
		/// The three type tests differ only in which theme is generated, which list is loaded and
		/// the label passed to TestVariableType.
		/// </summary>
		public void TestStudioVariableType()
		{
			ThemeEditHelper.CreateLessFile( ThemeEditHelper.STUDIO_THEME_NAME );
			var variables = ThemeEditHelper.LoadStudioThemeVariableList("").ToList();
			variables.ForEach(delegate (ThemeVariableNode variable)
			{
				TestVariableType(variable, "Studio");
			});
		}

		public void TestUserPortalVariableType()
		{
			ThemeEditHelper.CreateLessFile( ThemeEditHelper.USER_PORTAL_THEME_NAME );
			var variables = ThemeEditHelper.LoadUserPortalThemeVariableList("").ToList();
			variables.ForEach(delegate (ThemeVariableNode variable)
			{
				TestVariableType(variable, "User Portal");
			});
		}

		public void TestMobileVariableType()
		{
			ThemeEditHelper.CreateLessFile( ThemeEditHelper.MOBILE_THEME_NAME );
			var variables = ThemeEditHelper.LoadMobileThemeVariableList("").ToList();
			variables.ForEach(delegate (ThemeVariableNode variable)
			{
				TestVariableType(variable, "Mobile");
			});
		}

		private void TestVariableType(ThemeVariableNode variable, string themeType)
		{
			// A variable that is not picked must have a Value starting with '@', the Less
			// variable-reference prefix. Reading Value[0] requires Value to be non-empty.
			if (! variable.IsPicked)
			{
				FrameworkUnitTestAssertion.Assert(variable.Value[0] == '@', "Wrong " + themeType + " picked variable: " + variable.FullName + ", value: " + variable.Value);
			}
			// The color and image checks test DefinedValue, not Value. They wrap it in a new
			// ThemeVariable that carries only that value and the FullName.
			if ( variable.Type == ThemeVariableType.COLOR ) 
			{
				FrameworkUnitTestAssertion.Assert(ThemeEditHelper.IsColor(new ThemeVariable() { Value = variable.DefinedValue,
				                                  FullName = variable.FullName }), 
				                                  "Wrong " + themeType + " variable type: " + variable.FullName + ", value: " + variable.Value + ", defined value: " + variable.DefinedValue);
			}
			if ( variable.Type == ThemeVariableType.IMAGE )
			{
				FrameworkUnitTestAssertion.Assert(ThemeEditHelper.IsImage(new ThemeVariable() { Value = variable.DefinedValue,
				                                        FullName = variable.FullName }),
				                                        "Wrong " + themeType + " variable type: " + variable.FullName + ", value: " + CleanIconString(variable.Value) + ", defined value: " + CleanIconString(variable.DefinedValue));
			}
		}
		
		/// <summary>
		/// Doubles every brace, so '{x}' becomes '{{x}}', which is how composite format strings
		/// escape a literal brace. It is applied only in the image message.
		/// </summary>
		private string CleanIconString(string str)
		{
			return str.Replace("{", "{{").Replace("}", "}}");
		}

		#endregion
	}
}
