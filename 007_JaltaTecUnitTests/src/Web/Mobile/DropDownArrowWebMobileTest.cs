/*
 * Walks a mobile page to a property grid dialog and checks how its drop-down arrow is drawn. It
 * opens the Unit Tests folder, selects an entity, and moves through the Datatypes/Database, User
 * Defined Types and Entity actions. Then it presses Add until the Add Data Members dialog opens.
 * Once the Configuration property is found, it asserts that the arrow's height equals its
 * container's height, and checks four computed CSS values of the arrow's inner span. Each step
 * waits for the element it needs, so a failed step stops the test at that point.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.Mobile
{
    [TestFixture]
    public class DropDownArrowWebMobileTest
    {

        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BrokenDropDownArrowTest()
        {
            WebTestRunner.RunMobileTest(
            driver =>
            {
                // This 60-second wait is shared by all the later lookups and polls in this test.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                MobileFolderTreeCommandHandler commandHandler = new MobileFolderTreeCommandHandler(waitableDriver);
                commandHandler.ClickOnFolderContainer();
                MobileHelper.AssertSearchElement(waitableDriver);
                commandHandler.Click("Unit Tests").Execute();
                IWebElement entityElement = waitableDriver.GetElementByCssSelector("a[data-entity-id='99f95bbf-3ffe-11e4-bee4-902b3460db21']");
                entityElement.Click();
                MobileHelper.WaitUntilActionPanelGetOpen(waitableDriver, "actions");
                WebMobileTests.AssertAndClickFolderAction(waitableDriver, "Datatypes/Database");
                // Each of these polls runs a jQuery query in the page. Indexing with [0] gives
                // undefined when nothing matches, which reaches C# as null, and the AssertNotNull
                // after the poll turns that into a failure. A driver that is not an
                // IJavaScriptExecutor also yields null.
                var entityUserDefindeActionElement = waitableDriver.UntilWithoutTimeout(
                  d =>
                  {
                      IJavaScriptExecutor seleniumDriver = d as IJavaScriptExecutor;
                      if (seleniumDriver != null)
                          return (IWebElement)seleniumDriver.ExecuteScript("return $('ul.sub-action-list-items li div span[class=\"ui-btn-inner\"] span:contains(\"User Defined Types\")')[0]");                    
                      return null;
                  });
                FrameworkUnitTestAssertion.AssertNotNull(entityUserDefindeActionElement, "Fail : 'User defined action' action not found.");
                entityUserDefindeActionElement.Click();

                var dataTypeEntityActionElement = waitableDriver.UntilWithoutTimeout(
                  d =>
                  {
                      IJavaScriptExecutor seleniumDriver = d as IJavaScriptExecutor;
                      if (seleniumDriver != null)
                          return (IWebElement)seleniumDriver.ExecuteScript(string.Format("return $('ul.sub-action-list-items li div[class=\"ui-btn-inner ui-li\"] a').filter(function(){{return $.trim($(this).html())=='Entity'}})[0]"));                    
                      return null;
                  });
                FrameworkUnitTestAssertion.AssertNotNull(dataTypeEntityActionElement, "Fail : 'Entity action' action not found.");
                dataTypeEntityActionElement.Click();

                var selectedActionHeader = waitableDriver.UntilWithoutTimeout(
                  d =>
                  {
                      IJavaScriptExecutor seleniumDriver = d as IJavaScriptExecutor;
                      if (seleniumDriver != null)
                          return (IWebElement)seleniumDriver.ExecuteScript("return $('div[data-role=\"header\"]:visible')[0]");                    
                      return null;
                  });
                FrameworkUnitTestAssertion.AssertNotNull(selectedActionHeader, "Fail : Header with name entity not found.");
                // The same Actions object is reused by the retry clicks inside the next poll.
                Actions action = new Actions(driver);
                var addButton = waitableDriver.GetElementByCssSelector("input[value='Add']");
                FrameworkUnitTestAssertion.AssertNotNull(addButton, "Fail : 'Add' button not found on property grid.");
                action.MoveToElement(addButton).Click(addButton).Perform();
                // Polls until a dialog title containing 'Add Data Members:' exists. When the count
                // is 0, the Add button is looked up again and clicked again, and null is returned
                // so polling goes on. A count of 1 or more returns a non-null string, which ends
                // the wait. So a first click that does not open the dialog is retried on every
                // poll.
                var displayPropertyGrid = waitableDriver.UntilWithoutTimeout(
                  d =>
                  {
                      IJavaScriptExecutor seleniumDriver = d as IJavaScriptExecutor;
                      if (seleniumDriver != null)
                      {
                          var propertyGridEvironmentElement = seleniumDriver.ExecuteScript("return $('div.ui-dialog-titlebar span:contains(\"Add Data Members:\")').length");
                          if (Convert.ToInt32(propertyGridEvironmentElement) == 0)
                          {
                              addButton = waitableDriver.GetElementByCssSelector("input[value='Add']");                              
                              action.MoveToElement(addButton).Click(addButton).Perform();
                              return null;
                          }
                          else
                              return "new property grid dialog open.";
                      }
                      return null;
                  });

                FrameworkUnitTestAssertion.AssertNotNull(displayPropertyGrid, "Fail :  Unable to click on add button.");
                var addDataMemberText = waitableDriver.UntilWithoutTimeout(
                  d =>
                  {
                      IJavaScriptExecutor seleniumDriver = d as IJavaScriptExecutor;
                      if (seleniumDriver != null)
                          return (IWebElement)seleniumDriver.ExecuteScript("return $('div.ui-dialog-titlebar span:contains(\"Add Data Members:\")')[0]");                    
                      return null;
                  });
                FrameworkUnitTestAssertion.AssertNotNull(addDataMemberText, "Fail : 'Add Data Members:' title not found on opened property grid.");           
                // The dialog title has already been seen, so the Configuration row is looked up
                // directly instead of waited for.
                var configurationProperty = driver.FindElementSafe(By.CssSelector("[data-path='[\"Configuration\"]']"));
                FrameworkUnitTestAssertion.AssertNotNull(configurationProperty, "Fail : 'Configuration' not found on property grid");

                //check drop down arrow image
               var dropDownArrowImage = waitableDriver.GetElementByCssSelector("div[id^='ItemSelectorArrowDiv_']");
               FrameworkUnitTestAssertion.AssertNotNull(dropDownArrowImage, "Fail : Drop down arrow not found.");
               // jQuery height() reports the height of the first matching element. Both heights go
               // through Convert.ToInt32 before they are compared, so 29.6 and 30, for example,
               // both become 30 and pass.
               var dropDownArrowImageHeight = driver.ExecuteScript("return $('div[id^=\"ItemSelectorArrowDiv_\"]').height()");
               var parentContainerElement = waitableDriver.GetElementByCssSelector("div[id^='ItemSelectorContainer_']");
               FrameworkUnitTestAssertion.AssertNotNull(parentContainerElement, "Fail :Parent div of drop down arrow not found.");
               var parentContainerHeight = driver.ExecuteScript(string.Format("return $('div[id^=\"ItemSelectorContainer_\"]').height()"));
               // The failure message gives the container height as the expected value and the
               // arrow height as the actual value.
               FrameworkUnitTestAssertion.Assert(Convert.ToInt32(dropDownArrowImageHeight).Equals(Convert.ToInt32(parentContainerHeight)), string.Format("Fail : Height should be equal. Expected height is '{0}' and actual height is '{1}'", Convert.ToInt32(parentContainerHeight), Convert.ToInt32(dropDownArrowImageHeight)));
               var embossedDropDownArrow = waitableDriver.GetElementByCssSelector("div[id^='ItemSelectorArrowDiv_'] span");
               // GetCssValue returns the computed style, so the color is compared in its rgba
               // form, here opaque black.
               var borderTopColor = embossedDropDownArrow.GetCssValue("border-top-color");           
               FrameworkUnitTestAssertion.Assert(borderTopColor.Equals("rgba(0, 0, 0, 1)"), string.Format("Fail : Expected 'border-top-color' is 'rgba(0, 0, 0, 1)' and actual is '{0}'", borderTopColor));
               var borderStyle = embossedDropDownArrow.GetCssValue("border-style");
               FrameworkUnitTestAssertion.Assert(borderStyle.Equals("solid"), string.Format("Fail : Expected 'border-style' is 'solid' and actual is '{0}'", borderStyle));
               // Each of these checks is an exact string match on the computed value, so
               // border-width passes only when it comes back as the single value '9px'.
               var topValue = embossedDropDownArrow.GetCssValue("top");
               FrameworkUnitTestAssertion.Assert(topValue.Equals("10px"), string.Format("Fail : Expected 'top value' is '10px' and actual is '{0}'", topValue));
               var borderWidth = embossedDropDownArrow.GetCssValue("border-width");
               FrameworkUnitTestAssertion.Assert(borderWidth.Equals("9px"), string.Format("Fail : Expected 'border-width' is '9px' and actual is '{0}'", borderWidth));               
            });
        }
    }
}
