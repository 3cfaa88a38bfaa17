/*
 * Selenium browser tests that run layout flows and check how vertical stack containers render.
 * Each test hands a delegate taking a RemoteWebDriver to WebTestRunner.LoginUserAndRunTest. Most
 * delegates follow the same path: open the Unit Tests > UI Testing > Layouts folder, select
 * SimpleVerticalStack, click Run Flow and wait for the form. Some then press a button to reach a
 * second form. After that they compare measured element heights and widths, or exact computed CSS
 * strings, found by fixed element ids. Init checks the Selenium setup once before the fixture
 * runs. The private static SimpleVerticalStackWebTest instead opens a flow directly by URL, routes
 * every check through an ExceptionHolder and calls its Assert at the end.
 */
using JaltaTec.UnitTests.Tests.Design.Integration;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Design.Flow;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Internal;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Drawing;


namespace JaltaTec.UnitTests.Web.Containers
{
    /// <summary>
    /// Each test method opens its own logged-in browser session through WebTestRunner. None of them
    /// share a driver or page state, so each one repeats the navigation from the start. Of the
    /// methods here, only ChildrenSizeModeTest carries the [Test] attribute.
    /// </summary>
    [TestFixture]
    public class VerticalStackWebTest
    {
        /// <summary>
        /// Flow id that the private static SimpleVerticalStackWebTest puts into the FlowId query
        /// string to open the flow directly, without going through the folder tree.
        /// </summary>
        private const string SIMPLE_VERTICAL_STACK_FLOW_ID = "997b9f25-0396-11e5-937e-902b34b3ba26";

        /// <summary>
        /// NUnit runs a OneTimeSetUp method once before any test in the fixture, so a missing
        /// Selenium configuration is caught before a browser session starts.
        /// </summary>
        [OneTimeSetUp()]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// The method group SimpleVerticalStackWebTest is passed as the test delegate. Overload
        /// resolution picks the private static overload that takes a RemoteWebDriver, because this
        /// parameterless method does not fit the delegate. The null and true arguments match every
        /// other call in the fixture.
        /// </summary>
        public void SimpleVerticalStackWebTest()
        {
            WebTestRunner.LoginUserAndRunTest(SimpleVerticalStackWebTest, null, true);
        }

        [Test]
        public void ChildrenSizeModeTest()
        {
            // The lambda is the test body. It gets the driver that the runner created and logged
            // in.
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
            {
               // A 60-second wait shared by the GetElementByCssSelector lookups in this body. The
               // driver.FindElement calls below go straight to the driver and do not use this
               // wait.
               WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
               FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
               // Walks the folder path Unit Tests > UI Testing > Layouts and finishes the chain
               // with Execute. The folder and item names must match the tree exactly for the
               // designer search that follows to find the layout.
               folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Layouts").Execute();
               WebElementHelper.SearchAndClickDesignerElement(driver, wait, "SimpleVerticalStack");
               // Looks up the flow action named "Run Flow" through the wait and clicks it, which
               // starts the flow whose form the rest of the test inspects.
               IWebElement runFlowElement = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
               runFlowElement.Click();
               //the flow is expected to be run and form should be shown.
               IWebElement form = wait.GetElementByCssSelector("div[showing=form]");
               // Stops the test here if the form never shows, since every following lookup assumes
               // the running form is on the page.
               FrameworkUnitTestAssertion.AssertNotNull(form, "Unable to find form.");
               //  'Scroll'
               //Check for default size of child controls in vartical stack when childrenSizeMode is Scroll
               IWebElement stackSection2 = wait.GetElementByCssSelector("section#3bb78558-3e5b-4231-833c-2ac3098693a5 div.VerticalStackPanelTable");
               FrameworkUnitTestAssertion.AssertNotNull(stackSection2, string.Format("Unable to find varticalStack with ChildrenSizeMode 'scroll', getting:{0}", stackSection2));
               // Selenium's FindElement throws NoSuchElementException when an id is missing, so
               // each of these ids must be present in the rendered form.
               int childControl1Height = driver.FindElement(By.Id("da32a480-f837-4928-9ace-fee74f534548")).Size.Height;
               int childControl2Height = driver.FindElement(By.Id("9f2b4e0e-7838-475f-a5ae-5e4d2cd1f5e2")).Size.Height;
               int childControl3Height = driver.FindElement(By.Id("030e139e-4751-4ef3-9197-dc868e193c61")).Size.Height;
               // Passes only when the first element is strictly taller than the next two together.
               // With heights 150, 40 and 40 it passes, since 150 > 80. With 150, 80 and 80 it
               // fails, since 150 > 160 is false.
               bool isScrollBarPresent1 = childControl1Height > childControl2Height + childControl3Height;
               FrameworkUnitTestAssertion.Assert(isScrollBarPresent1, "In Vertical Stack with ChildSizeMode 'Scroll' all the controls should be render to its default size.");

            ////   'Scroll'
            ////   Check For the ScrollBar if controls are more then the hight of vertical stack and ChildrenSizeMode is 'Scroll',
               int childControl4Height = driver.FindElement(By.Id("3bb78558-3e5b-4231-833c-2ac3098693a5")).Size.Height;
               int childControl5Height = driver.FindElement(By.Id("04769f7b-f832-41c6-a51b-36a6f29077ce")).Size.Height;
               int childControl6Height = driver.FindElement(By.Id("5b4265fa-f80d-4f15-bfce-58c697e5e3ac")).Size.Height;
               int childControl7Height = driver.FindElement(By.Id("3bc74be5-5cdb-4ea8-ab5c-473397aa6639")).Size.Height;
               int childControl8Height = driver.FindElement(By.Id("f8064fdc-973b-4aa6-85db-57835f6b19aa")).Size.Height;
               int childControl9Height = driver.FindElement(By.Id("24a5eef2-34f3-47ac-93bb-be66c0783cbc")).Size.Height;
               int childControl10Height = driver.FindElement(By.Id("71926cf4-32c3-4fe2-9ea8-25dee55a750a")).Size.Height;
               // Uses <=, so the check also passes when the children exactly fill the stack. A
               // stack of 150 against six children of 30 each (180) passes, and 150 against six of
               // 25 each (150) also passes.
               bool isScrollBarPresent2 = childControl4Height <= childControl5Height + childControl6Height + childControl7Height + childControl8Height + childControl9Height + childControl10Height;
               FrameworkUnitTestAssertion.Assert(isScrollBarPresent2, "An scrollBar is expected, when ChildrenSizeMode is 'Scroll' and number of controls are more then the space available in Vartical Stack.");

            ////   'ExpandChildrenThenScroll'
            ////   All the controls are expected to be render with expand ChildControl size mode if chldren controls are less then the available height of stack. 

               int childControl11Height = driver.FindElement(By.Id("2876d571-bd08-4b6e-925d-1f4b25081fbc")).Size.Height;
               int childControl12Height = driver.FindElement(By.Id("13dcde56-c77e-41c3-96e9-74b2afc3a82d")).Size.Height;
               int childControl13Height = driver.FindElement(By.Id("447cb7dc-4299-4d3e-a607-96b796bf743e")).Size.Height;
               bool isScrollBarPresent3 = childControl11Height >= childControl12Height + childControl13Height;
               FrameworkUnitTestAssertion.Assert(isScrollBarPresent3, "Controls in Vartical Stack with ExpandChildrenThenScroll should be expanded and fill the entire space of VerticalStack.");

               //   'ExpandChildrenThenScroll'
               //   A scrollBar is expected if controls are more then the available space.
               int childControl14Height = driver.FindElement(By.Id("4a4f31e1-ba63-4fe5-8c3a-08b018fa258c")).Size.Height;
               int childControl15Height = driver.FindElement(By.Id("f452fe86-d7a7-49f2-a751-21cf9ac97d2f")).Size.Height;
               int childControl16Height = driver.FindElement(By.Id("f87aaaa0-e9b7-47bf-b1a5-3b8fa3124d69")).Size.Height;
               int childControl17Height = driver.FindElement(By.Id("caa4fd13-9b62-41ee-92cf-9a7119e59612")).Size.Height;
               int childControl18Height = driver.FindElement(By.Id("6e061d66-9557-4c4d-ab4c-7d2396501e25")).Size.Height;
               int childControl19Height = driver.FindElement(By.Id("0e52dc0c-dbc5-4e2b-bde8-3412716a12c8")).Size.Height;
               bool isScrollBarPresent4 = childControl14Height < childControl15Height + childControl16Height + childControl17Height + childControl18Height + childControl19Height;
               FrameworkUnitTestAssertion.Assert(isScrollBarPresent4, "An scroll Bar is expected if number of controls are more then the sapce avialable in vartical stack with 'ExpandChildrenThenScroll'");

               //'FitChildren'
               //If childrenSizeMode is 'FitChildren' for vartical stack, the child controls will be render to default size even if the controls are more then the available space, and 
               //no scrollBar is present.
               //We can check that by checking the size of vertical stack.
               int childControl20Height = driver.FindElement(By.Id("3b9f4d77-f8f1-4bb4-bc47-44cbed76e7ba")).Size.Height;
               int childControl21Height = driver.FindElement(By.Id("06e6b90a-2155-4936-be4d-5203caf3ab5b")).Size.Height;
               int childControl22Height = driver.FindElement(By.Id("82234e0f-bbdb-42e8-85c2-bf4bd474f8be")).Size.Height;
               int childControl23Height = driver.FindElement(By.Id("94723641-18a7-4550-ac63-0c5326d902a8")).Size.Height;
               int childControl24Height = driver.FindElement(By.Id("00b18487-c882-41f7-a1b6-9701bae24081")).Size.Height;
               int childControl25Height = driver.FindElement(By.Id("137f4c4a-c43e-4b91-974b-467f8c46e04b")).Size.Height;
               bool isScrollBarPresent5 = childControl20Height > childControl21Height + childControl22Height + childControl23Height + childControl24Height + childControl25Height;
               FrameworkUnitTestAssertion.Assert(isScrollBarPresent5, "There must no scrollBar present if ChildrenSizeMode is FitChildren.");

            }, null, true);

        }

        /// <summary>
        /// Same navigation as the other tests, then checks the computed border and background of
        /// the stack's ScrollView against exact strings.
        /// </summary>
        public void FormattingTestForVerticalStack()
        {
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Layouts").Execute();
                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "SimpleVerticalStack");
                IWebElement runFlowElement = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                runFlowElement.Click();
             //the flow is expected to be run and form should be shown.
                IWebElement form = wait.GetElementByCssSelector("div[showing=form]");
                FrameworkUnitTestAssertion.AssertNotNull(form, "Unable to find form.");
                // Both variables run the same selector and get separate element handles. One is
                // read for border values and the other for the background.
                IWebElement stackPanelElementToCheckBorderProperties = wait.GetElementByCssSelector("section#3bb78558-3e5b-4231-833c-2ac3098693a5 .ScrollView");
                IWebElement stackPanelElementToCheckBackGroundColorProperty = wait.GetElementByCssSelector("section#3bb78558-3e5b-4231-833c-2ac3098693a5 .ScrollView");
                //Border of vartical stack.
                string sectionBorderStyle = stackPanelElementToCheckBorderProperties.GetCssValue("border-top-style");
                FrameworkUnitTestAssertion.Assert(sectionBorderStyle == "solid", string.Format("Border-Top-Style is not applied correctly.expected:'solid', but getting:{0}", sectionBorderStyle));

                string sectionBorderColor = stackPanelElementToCheckBorderProperties.GetCssValue("border-top-color");
                FrameworkUnitTestAssertion.Assert(sectionBorderColor == "rgba(128, 0, 0, 1)", string.Format("Border-Top-Color is not applied correctly.expected:'rgba(128, 0, 0, 1)', but getting:{0}", sectionBorderColor));

                string sectionBorderWidth = stackPanelElementToCheckBorderProperties.GetCssValue("border-top-width");
                FrameworkUnitTestAssertion.Assert(sectionBorderWidth == "10px", string.Format("Border-Top-Width is not applied correctly.expected:'10px', but getting:{0}", sectionBorderWidth));
                //BackGround Color of Vertical stack
                string backGroundColor = stackPanelElementToCheckBackGroundColorProperty.GetCssValue("background-color");
                // The computed background colour is compared as the full rgba string, including
                // the alpha component.
                FrameworkUnitTestAssertion.Assert(backGroundColor == "rgba(227, 209, 241, 1)", string.Format("BackGround-color is not applied correctly.expected:'rgba(227, 209, 241, 1)', but getting:{0}", backGroundColor));

            }, null, true);

        }

        /// <summary>
        /// Checks that visibility and enabled state of two stacks follow the contents of a text
        /// box: typing "admin" shows and enables them, and removing a character hides and disables
        /// them again.
        /// </summary>
        public void HideShowTestForVerticalStack()
        {
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Layouts").Execute();
                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "SimpleVerticalStack");
                IWebElement runFlowElement = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                runFlowElement.Click();
                //the flow is expected to be run and form should be shown.
                IWebElement form = wait.GetElementByCssSelector("div[showing=form]");
                FrameworkUnitTestAssertion.AssertNotNull(form, "Unable to find form.");
                IWebElement StackWithSectionIdCheckForVisible = wait.GetElementByCssSelector("section#f6e2e46a-1259-4065-af3a-a415a2327cc6 .ScrollView");
                // Displayed is false for an element that is present but not visible. The lookup
                // must still find the element, so the hidden stack has to be in the page.
                FrameworkUnitTestAssertion.Assert(StackWithSectionIdCheckForVisible.Displayed == false, "vertical Stack with sectionId='f6e2e46a-1259-4065-af3a-a415a2327cc6' is expected to be hidden initially.");
                // A ControlOverlay div inside the section is how this test recognises a disabled
                // stack. Its presence means disabled and its absence means enabled.
                IWebElement StackWithSectionIdCheckForEabled = wait.GetElementByCssSelector("section#ca54de62-d236-44d3-bba1-ada03385f16c div.ControlOverlay");
                FrameworkUnitTestAssertion.AssertNotNull(StackWithSectionIdCheckForEabled, "Vertical Stack with section id='ca54de62-d236-44d3-bba1-ada03385f16c' is expected to be disable initially.");
                //Find the textbox and send a value to it.
                IWebElement textControl = wait.GetElementByCssSelector("section#10b52650-4fd1-42c5-91b0-3f387a42db3e input:visible");
                FrameworkUnitTestAssertion.AssertNotNull(textControl, "Unable to find textBox on having sectionId='10b52650-4fd1-42c5-91b0-3f387a42db3e'");
                //Send keys in the TexBox
                textControl.SendKeys("admin");
                // A fixed one-second pause lets the page apply its rules before the stack is
                // looked up again. If the update takes longer, the Displayed check below fails.
                Thread.Sleep(1000);
                // The stack is looked up again rather than reusing the earlier element, so
                // Displayed is read from a fresh lookup after the change.
                IWebElement StackWithSecIdCheckForVisible2 = wait.GetElementByCssSelector("section#f6e2e46a-1259-4065-af3a-a415a2327cc6 .ScrollView");
                FrameworkUnitTestAssertion.Assert(StackWithSecIdCheckForVisible2.Displayed, "vertical Stack with sectionId='f6e2e46a-1259-4065-af3a-a415a2327cc6' is expected to be visible after sending 'admin' to textBox.");
                //check for enable
                object result2 = wait.UntilWithoutTimeout((d) =>
               {
                   // The as cast yields null for a driver without script support. In that case the
                   // lambda returns null and never reports the stack as enabled.
                   IJavaScriptExecutor js = d as IJavaScriptExecutor;
                   if (js != null)
                   {
                       // Counts overlays with jQuery's length. The driver returns script numbers
                       // as a boxed integer type, and Convert.ToInt32 turns it into an int for the
                       // zero test.
                       object returnValue = js.ExecuteScript("return $('section#ca54de62-d236-44d3-bba1-ada03385f16c div.ControlOverlay').length");
                       if (Convert.ToInt32(returnValue) != 0)
                       {
                           return null;
                       }
                       return "Enabled";
                   }
                   return null;
               });

                FrameworkUnitTestAssertion.AssertNotNull(result2, "Vertical Stack is expected to be enabled after sending 'admin' to textBox.");

                //Send the key back space in the textBox and verify the
                //hide/enable functionaliy of vartical 
                textControl.SendKeys(OpenQA.Selenium.Keys.Backspace);
                Thread.Sleep(1000);
                IWebElement StackWithSecIdCheckForHide = wait.GetElementByCssSelector("section#f6e2e46a-1259-4065-af3a-a415a2327cc6 .ScrollView");
                FrameworkUnitTestAssertion.Assert(StackWithSecIdCheckForHide.Displayed == false, "vertical Stack with sectionId='f6e2e46a-1259-4065-af3a-a415a2327cc6' is expected to be hidden after sending backspace to textBox.");

                // The overlay must be found again after the backspace. That is this test's sign
                // that the stack returned to the disabled state.
                IWebElement StackWithSecIdCheckForDisable = wait.GetElementByCssSelector("section#ca54de62-d236-44d3-bba1-ada03385f16c div.ControlOverlay");
                FrameworkUnitTestAssertion.AssertNotNull(StackWithSecIdCheckForDisable, "Vertical Stack with section id='ca54de62-d236-44d3-bba1-ada03385f16c' is expected to be disable after sending backspace to textBox.");
            }, null, true);
        }

        /// <summary>
        /// Runs the flow, moves to the second form and checks height, width and stretching cases by
        /// comparing sizes of fixed elements.
        /// </summary>
        public void CheckdifferentScenarioOfHeightWidth()
        {
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Layouts").Execute();
                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "SimpleVerticalStack");
                IWebElement runFlowElement = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                runFlowElement.Click();
                //the flow is expected to be run and form should be shown.
                IWebElement form = wait.GetElementByCssSelector("div[showing=form]");
                FrameworkUnitTestAssertion.AssertNotNull(form, "Unable to find form.");
                //click on the button to go to form2 and run flow
                IWebElement buttonJumpToForm2 = wait.GetElementByCssSelector("section#7b32a832-0693-465b-8dd5-9f85031f5b2a button");
                FrameworkUnitTestAssertion.AssertNotNull(buttonJumpToForm2, "Unable to find Button on form1");
                buttonJumpToForm2.Click();
                // A fixed one-second pause while the second form loads. The FindElement calls that
                // follow do not use the wait, so a slower load makes them throw.
                Thread.Sleep(1000);
                //case 1 in which height of control is greater then the height of vertical stack and childrenSizeMode = Scroll hence the scrollBar is expected to be render.
                int stack1ChildControl1Height = driver.FindElement(By.Id("c0a99770-6fb0-40b7-8c17-8165bd6a6377")).Size.Height;
                int stack1ChildControl2Height = driver.FindElement(By.Id("f1158f9e-d120-43d6-9bf3-55a006017b56")).Size.Height;
                // Strict <: the first element must be shorter than the second for the case to
                // pass. Equal heights fail.
                FrameworkUnitTestAssertion.Assert(stack1ChildControl1Height < stack1ChildControl2Height, "Vertical stack is not working correctly.An scrollBAr is expected if the height of control in vertical stack is more then the height of vertical stack.");
                
                //ScrollBar = scroll
                int stack2ChildControl1Height = driver.FindElement(By.Id("26b95ad5-1ab7-4c01-a008-d04ec4017e3c")).Size.Height;
                int stack2ChildControl2Height = driver.FindElement(By.Id("7ffa1553-ba2e-42e0-9dd2-6d85e69e2aa3")).Size.Height;
                FrameworkUnitTestAssertion.Assert(stack2ChildControl1Height < stack2ChildControl2Height, "Vertical stack is not working correctly.An scrollBAr is expected if the height of control in vertical stack is more then the height of vertical stack.");
                //ChildrenSizeMode = FitChildren
                int stack3ChildControl1Height = driver.FindElement(By.Id("399e476b-b714-481f-ac79-f3a12567cda1")).Size.Height;
                int stack3ChildControl2Height = driver.FindElement(By.Id("eef59e8e-a0c4-4dab-82c2-5ddd73082e07")).Size.Height;
                // Uses >=, so equal heights pass. The first element must be at least as tall as
                // the second.
                FrameworkUnitTestAssertion.Assert(stack3ChildControl1Height >= stack3ChildControl2Height, "Vertical stack is not working correctly.No scrollBAr is expected if the height of control in vertical stack is more then the height of vertical stack and ChildrenSizeMode is 'FitChildren'.");

                //Case 3 - In which the width of control is greater then the width of vertical stack, and as required no scrollBar is expected.
                int stack3ChildControl1Width = driver.FindElement(By.Id("f1f2c387-3cb1-47d1-aca2-670c82528bf6")).Size.Width;
                int stack3ChildControl2Width = driver.FindElement(By.Id("6368dfbe-3709-4e35-8219-880a12d903d6")).Size.Width;
                // Width version of the same >= rule. A first width of 200 against a second of 200
                // passes, and against 201 it fails.
                FrameworkUnitTestAssertion.Assert(stack3ChildControl1Width >= stack3ChildControl2Width, "Vertical stack is not working correctly.No scrollBAr is expected even if the width of control in vertical stack is more then the width of vertical stack.");

                //Case 4 - Text Box width= %100, the text box inside vertical stack shuld be stretched to the width of stack for which we check 
                //the width of textbox with the width of label, because label is not normally stretched upto the total width of a stack.  
                string textBoxStretch = Convert.ToString(driver.FindElement(By.Id("0f7fa361-f7d9-48d1-9ea7-d53342a21eb2")).Size.Width) + "px";
                // The as string cast gives null if the script returns something other than a
                // string. The equality below then fails.
                string TextBoxStretchExpected = driver.ExecuteScript("return $('section#fa51ca55-0a28-460a-8c20-5e93b98641ba div.silvertextbox').css('width')") as string;
                FrameworkUnitTestAssertion.Assert(textBoxStretch == TextBoxStretchExpected, "Control is not rendered properly,it is expected to be stretched according to the width of Vertical Stack. ");

                //Case 5 - Grid with width in the Vertical Stack, which must be stretched to the width of the vertical stack.
                int grid = driver.FindElement(By.Id("fa45fb9e-a493-44e2-9e83-20019d615c34")).Size.Width;
                // jQuery's width() returns a number. Convert.ToInt32 turns the boxed script result
                // into an int to compare with Selenium's integer width of the same element id.
                object result = driver.ExecuteScript("return $('section#fa45fb9e-a493-44e2-9e83-20019d615c34 .VerticalStackChildContainer').width()");
                FrameworkUnitTestAssertion.Assert(grid == Convert.ToInt32(result), string.Format("Grid is not rendered correctly inside vertical stack.Expexted width:'218px', getting:{0}", result));
            }, null, true);
        }

        /// <summary>
        /// Runs the flow, moves to the second form and checks padding on a stack cell and the
        /// border of the control inside it, using exact computed CSS strings.
        /// </summary>
        public void CheckForMarginAndBorder()
        {
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
             {
                 //LayoutComponent = SimpleVerticalStack
                 WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                 FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                 folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Layouts").Execute();
                 WebElementHelper.SearchAndClickDesignerElement(driver, wait, "SimpleVerticalStack");
                 IWebElement runFlowElement = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                 runFlowElement.Click();
                 //the flow is expected to be run and form should be shown.
                 IWebElement form = wait.GetElementByCssSelector("div[showing=form]");
                 FrameworkUnitTestAssertion.AssertNotNull(form, "Unable to find form.");
                 //click on the button to go to form2 and run flow
                 IWebElement buttonJumpToForm2 = wait.GetElementByCssSelector("section#7b32a832-0693-465b-8dd5-9f85031f5b2a button");
                 FrameworkUnitTestAssertion.AssertNotNull(buttonJumpToForm2, "Unable to find Button on form1");
                 buttonJumpToForm2.Click();
                 // Same fixed pause for the second form as in the other tests that press the jump
                 // button.
                 Thread.Sleep(1000);
                 //Check if properties are set properly to child controls parent TDs (VerticalStackTD)
                 IWebElement stackSection = wait.GetElementByCssSelector("section#d9f0731e-2cf4-43e9-a66a-12d54615b0d4 div.VerticalStackTD");
                 //padding of child control element
                 string paddingTop = stackSection.GetCssValue("padding-top");
                 FrameworkUnitTestAssertion.Assert(paddingTop == "5px", string.Format("Padding-Top is not applied correctly. Expected:'5px', getting:{0}", paddingTop));

                 string paddingBottom = stackSection.GetCssValue("padding-bottom");
                 FrameworkUnitTestAssertion.Assert(paddingBottom == "5px", string.Format("padding-bottom is not applied correctly. Expected:'5px', getting:{0}", paddingBottom));

                 string paddingLeft = stackSection.GetCssValue("padding-left");
                 FrameworkUnitTestAssertion.Assert(paddingLeft == "5px", string.Format("padding-left is not applied correctly. Expected:'5px', getting:{0}", paddingLeft));

                 string paddingRight = stackSection.GetCssValue("padding-right");
                 FrameworkUnitTestAssertion.Assert(paddingRight == "5px", string.Format("padding-right is not applied correctly. Expected:'5px', getting:{0}", paddingRight));
                 //Border Properties of Control element( test textbox inside vertical stack)
                 IWebElement childControl = wait.GetElementByCssSelector("section#d9f0731e-2cf4-43e9-a66a-12d54615b0d4 #d9f0731e-2cf4-43e9-a66a-12d54615b0d4");
                 // Only the top border's colour, style and width are checked, each by exact
                 // string.
                 string borderColor = childControl.GetCssValue("border-top-color");
                 FrameworkUnitTestAssertion.Assert(borderColor == "rgba(128, 0, 0, 1)", string.Format("Border color is not applied correctly. Expected:'rgba(128, 0, 0, 1)', getting:{0}", borderColor));

                 string borderStyle = childControl.GetCssValue("border-top-style");
                 FrameworkUnitTestAssertion.Assert(borderStyle == "solid", string.Format("border-top-style is not applied correctly. Expected:'solid', getting:{0}", borderStyle));

                 string borderWidth = childControl.GetCssValue("border-top-width");
                 FrameworkUnitTestAssertion.Assert(borderWidth == "5px", string.Format("border-top-width is not applied correctly. Expected:'5px', getting:{0}", borderWidth));
             }, null, true);
        }

        /// <summary>
        /// Runs the flow, moves to the second form and checks stacks placed inside another stack,
        /// one case for each children size mode.
        /// </summary>
        public void CheckIfVerticalStackWorkingProperlyInsideVerticalStack()
        {
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Layouts").Execute();
                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "SimpleVerticalStack");
                IWebElement runFlowElement = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                runFlowElement.Click();
                //the flow is expected to be run and form should be shown.
                IWebElement form = wait.GetElementByCssSelector("div[showing=form]");
                FrameworkUnitTestAssertion.AssertNotNull(form, "Unable to find form.");
                //click on the button to go to form2 and run flow
                IWebElement buttonJumpToForm2 = wait.GetElementByCssSelector("section#7b32a832-0693-465b-8dd5-9f85031f5b2a button");
                FrameworkUnitTestAssertion.AssertNotNull(buttonJumpToForm2, "Unable to find Button on form1");
                buttonJumpToForm2.Click();
                // Same fixed pause for the second form before the driver lookups.
                Thread.Sleep(1000);
                //childrent size mode ="Scroll"
                int stack1Child1Height = driver.FindElement(By.Id("93cd4acf-a98e-4fa7-851c-11bde0915768")).Size.Height;
                int stack1Child2Height = driver.FindElement(By.Id("a35d2f17-948b-4560-956a-53bb319dbf68")).Size.Height;
                int stack2Child1Height = driver.FindElement(By.Id("3bb20a99-0766-4492-a7cc-5b790d753d4a")).Size.Height;
                int stack2Child2Height = driver.FindElement(By.Id("c421a9de-a7c0-4425-a7da-1b9209b4780a")).Size.Height;
                int stack2Child3Height = driver.FindElement(By.Id("55438dd1-2c54-42dc-a5bf-17f9b1e34a99")).Size.Height;
                // Strict <: the first height must be below the sum of the other four. A first
                // height of 150 against four children of 40 each (160) passes, and against four of
                // 35 each (140) it fails.
                bool isScrollBarPresent = stack1Child1Height < stack1Child2Height + stack2Child1Height + stack2Child2Height + stack2Child3Height;
                FrameworkUnitTestAssertion.Assert(isScrollBarPresent, "Vertical Stack inside another Vartical Stack with ChildrenSizeMode 'Scroll' is not rendered properly,An scrollBar is expected here.");

                //childrent size mode ="ExpandChildrenThenScroll"
                int stack3Child1Height = driver.FindElement(By.Id("6f74a5de-6858-4d0c-ba3a-237c6db3edd3")).Size.Height;
                int stack3Child2Height = driver.FindElement(By.Id("e65caac6-fa4b-459a-a562-2c130a39ec81")).Size.Height;
                int stack3Child3Height = driver.FindElement(By.Id("19521406-d351-4d1e-b377-a5b2185a26fa")).Size.Height;
                // Exact equality: the first height must equal the sum of the other two, for
                // example 150 against 75 + 75. Any one-pixel difference fails the check.
                bool isScrollBarPresent2 = stack3Child1Height == stack3Child2Height + stack3Child3Height;
                FrameworkUnitTestAssertion.Assert(isScrollBarPresent2, "Vertical Stack inside another Vartical Stack with ChildrenSizeMode 'ExpandChildrenThenScroll' is not rendered properly,Controls are expected to be Expand in vertical stack.");
                //childrent size mode ="FitChildren"
                int stack4Child1Height = driver.FindElement(By.Id("6f74a5de-6858-4d0c-ba3a-237c6db3edd3")).Size.Height;
                int stack4Child2Height = driver.FindElement(By.Id("ae306b1e-465f-4504-986a-f018833970ca")).Size.Height;
                int stack4Child3Height = driver.FindElement(By.Id("4f41e73f-7db5-4860-a301-e1ce2cd5d9f4")).Size.Height;
                int stack4Child4Height = driver.FindElement(By.Id("b64f8fe6-9d3a-4765-8fac-92c5e8301909")).Size.Height;
                int stack4Child5Height = driver.FindElement(By.Id("6b9e2273-9728-422b-b345-de96f308023a")).Size.Height;
                // Uses >=, so the first height may equal the sum of the other four but must not be
                // smaller.
                bool isScrollBarPresent3 = stack4Child1Height >= stack4Child2Height + stack4Child3Height + stack4Child4Height + stack4Child5Height;
                FrameworkUnitTestAssertion.Assert(isScrollBarPresent3, "Vertical Stack inside another Vartical Stack with ChildrenSizeMode 'FitChildren' is not rendered properly,Controls are expected to be fit in vertical stack.");
            }, null, true);

        }

        /// <summary>
        /// Opens the flow straight from a URL instead of the folder tree. It checks the size,
        /// position and first cell size of three stacks against fixed pixel values.
        /// </summary>
        private static void SimpleVerticalStackWebTest(RemoteWebDriver driver)
        {
            // The base URL comes from the integration settings. The path and the FlowId query
            // parameter are appended to it.
            string testingUrl = IntegrationSettings.GetSettings().DecisionsRemoteReachableUrl;
            driver.Navigate().GoToUrl(string.Format("{0}/decisions/nosl/?FlowId={1}", testingUrl, SIMPLE_VERTICAL_STACK_FLOW_ID));

            WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

            // Each stack is looked up through the wait by id, so the checks start only once all
            // three are present.
            IWebElement stack1 = wait.UntilWithoutTimeout((s) => s.FindElement(By.Id("3bb78558-3e5b-4231-833c-2ac3098693a5")));
            IWebElement stack2 = wait.UntilWithoutTimeout((s) => s.FindElement(By.Id("2876d571-bd08-4b6e-925d-1f4b25081fbc")));
            IWebElement stack3 = wait.UntilWithoutTimeout((s) => s.FindElement(By.Id("3b9f4d77-f8f1-4bb4-bc47-44cbed76e7ba")));
            // Every check below is wrapped in exceptionHolder.Execute, and exceptionHolder.Assert
            // is called last. One failing comparison is handed to the holder instead of being
            // thrown directly from this method.
            ExceptionHolder exceptionHolder = new ExceptionHolder();
            // All three stacks are expected to be exactly 200 wide and 150 tall.
            Size expectedSize = new Size(200, 150);

            //Stack size assertion
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(expectedSize == stack1.Size, string.Format("Size of stack 1 is not equal to expected, Expected:{{{0}}}, Found:{{{1}}}", expectedSize, stack1.Size)));
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(expectedSize == stack2.Size, string.Format("Size of stack 2 is not equal to expected, Expected:{{{0}}}, Found:{{{1}}}", expectedSize, stack2.Size)));
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(expectedSize == stack3.Size, string.Format("Size of stack 3 is not equal to expected, Expected:{{{0}}}, Found:{{{1}}}", expectedSize, stack3.Size)));

            //Stack location assertion
            IWebElement canvas = wait.GetElementByCssSelector("div[data-layout-element-name='Canvas']");
            Point canvasLocation = canvas.Location;

            // Adding a Size to a Point offsets it. For a canvas at (100, 50), the stacks are
            // expected at (115, 63), (350, 63) and (582, 63): one row with a shared top offset of
            // 13.
            Point stack1Location = canvasLocation + new Size(15, 13);
            Point stack2Location = canvasLocation + new Size(250, 13);
            Point stack3Location = canvasLocation + new Size(482, 13);

            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(stack1Location == stack1.Location, string.Format("Location of stack 1 is not equal to expected, Expected:{{{0}}}, Found:{{{1}}}", stack1Location, stack1.Location)));
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(stack2Location == stack2.Location, string.Format("Location of stack 2 is not equal to expected, Expected:{{{0}}}, Found:{{{1}}}", stack2Location, stack2.Location)));
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(stack3Location == stack3.Location, string.Format("Location of stack 3 is not equal to expected, Expected:{{{0}}}, Found:{{{1}}}", stack3Location, stack3.Location)));

            //Panel size and height assertion
            int stack1PanelHeight = 25;
            // FindElement by class name returns the first VerticalStackTD inside the stack. For
            // this stack only its height of 25 is compared.
            IWebElement stack1Panel = stack1.FindElement(By.ClassName("VerticalStackTD"));
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(stack1PanelHeight == stack1Panel.Size.Height, string.Format("Height of panel in stack 1 is not equal to expected, Expected:{0}, Found:{1}", stack1PanelHeight, stack1Panel.Size.Height)));

            // Here the whole cell size is compared, so both the 180 width and the 65 height must
            // match exactly.
            Size stack2PanelSize = new Size(180, 65);
            IWebElement stack2Panel = stack2.FindElement(By.ClassName("VerticalStackTD"));
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(stack2PanelSize == stack2Panel.Size, string.Format("Size of panel in stack 2 is not equal to expected, Expected:{{{0}}}, Found:{{{1}}}", stack2PanelSize, stack2Panel.Size)));

            // Same cell width of 180 as the second stack, with a height of 26.
            Size stack3PanelSize = new Size(180, 26);
            IWebElement stack3Panel = stack3.FindElement(By.ClassName("VerticalStackTD"));
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(stack3PanelSize == stack3Panel.Size, string.Format("Size of panel in stack 3 is not equal to expected, Expected:{{{0}}}, Found:{{{1}}}", stack3PanelSize, stack3Panel.Size)));

            // Called after all nine checks have gone through Execute. Whatever the holder gathered
            // is reported from this single call.
            exceptionHolder.Assert();
        }


    }
}
