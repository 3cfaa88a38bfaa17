/*
 * Drives the designer in a browser to check tag-based filtering. It opens a folder, finds one flow
 * element and picks a tag from that element's tag dropdown. It then filters the item list twice:
 * once by typing the tag name into the designer search box, and once by ticking the tag in the tag
 * filter bar. VerifyFilterAfter wraps each filter: it holds the current item list container, runs
 * the filter, waits for that container to go stale, and then expects the tagged element shown and
 * a second element hidden. The tag is removed through TaggingService in a finally block, whatever
 * the outcome.
 */
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Threading;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Tagging;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    public class DesignerTest
    {
        /// <summary>
        /// Entity id of the flow element that gets the tag; it is matched against the entityid
        /// attribute and is also passed to RemoveTag.
        /// </summary>
        private const string ELEMENT_REGISTRATION_TAGS_FLOW_ID = "523684cb-b8ea-11e4-9395-902b34b3ba26";
        /// <summary>
        /// Entity id of an element that must disappear from the list while the filter is active.
        /// </summary>
        private const string SIMPLEFLOW_ENTITY_ID = "7acfb954-a861-11e4-9f9e-005056c00008";
        /// <summary>
        /// Selector for the tagged flow item; later selectors append a descendant part to it, so
        /// the tag container and dropdown arrow are looked up inside that item only.
        /// </summary>
        private const string TAGS_FLOW_SEARCH = ".designerItem[entityid='" + ELEMENT_REGISTRATION_TAGS_FLOW_ID + "']";

        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();

        }

        [Test]
        public void ElementregistrationTags()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                var treeCommands = new FolderTreeCommandHandler(driver);

                // goes to the 'Unit Tests / UI Testing' folder
                // and opens the 'SimpleFlowTest'
                treeCommands.Expand("Unit Tests")
                            .Expand("UI Testing")
                            .Click("SimpleFlowTest")
                            .Execute();

                // Reuses the wait owned by the tree command handler, so all lookups below share
                // its timeout.
                WebDriverWait waitableDriver = treeCommands.WaitableDriver;

                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "ElementRegistration tags Flow");

                var flowElement = waitableDriver.GetElementByCssSelector(TAGS_FLOW_SEARCH);

                FrameworkUnitTestAssertion.AssertNotNull(flowElement, "FlowElement not found");

                //tag container for hover functionality
                var tagContainer = waitableDriver.GetElementByCssSelector(
                    string.Format(@"{0} .compactTagView", TAGS_FLOW_SEARCH), true);

                // hovering the mouse on the tagContainer
                // putting the mouse in a not moving state until the tag list opens
                (new Actions(driver)).MoveToElement(tagContainer).Perform();

                // for simplicity of the test I clicked on the dropdown arrow
                // to open the tag list without the mouse moving
                var dropdownArrow = waitableDriver.GetElementByCssSelector(
                    string.Format(@"{0} .commondropdownArrowBg", TAGS_FLOW_SEARCH), true);

                dropdownArrow.Click();

                // here we get the tag with 'Assignment Dashboard' test name
                var tagName = "Assignment Dashboard";
                // This selector is not scoped by TAGS_FLOW_SEARCH; the tag entry is matched only
                // by its tagname attribute.
                var assigmentTag = waitableDriver.GetElementByCssSelector(
                    string.Format(@".GetCurrentTag[tagname='{0}']", tagName));

                FrameworkUnitTestAssertion.AssertNotNull(assigmentTag, "assigmentTag not found");

                // The finally block removes the tag from the flow element through the service even
                // when a lookup or assertion inside throws, so the element is left untagged for
                // later runs.
                try
                {
                    assigmentTag.Click();

                    // First filter uses search text equal to the tag name; the afterAction presses
                    // the search reset icon, so the second check starts from the unfiltered list.
                    VerifyFilterAfter(waitableDriver, () =>
                    {


                        // The id is matched by prefix because only its DesignerSearchText_ start
                        // is fixed in the selector.
                        var searchTextBox = waitableDriver.GetElementByCssSelector(@"[id^='DesignerSearchText_']");

                        FrameworkUnitTestAssertion.AssertNotNull(searchTextBox, "searchTextBox not found");

                        searchTextBox.Clear();
                        searchTextBox.SendKeys(tagName);

                        var searchButton = waitableDriver.GetElementByCssSelector(@"[id^='DesignerSearchIcon_']");

                        FrameworkUnitTestAssertion.AssertNotNull(searchButton, "searchButton not found");

                        searchButton.Click();
                        Thread.Sleep(TimeSpan.FromSeconds(2));
                    }, () =>
                    {

                        var searchButton = waitableDriver.GetElementByCssSelector(@"[id^='DesignerSearchResetIcon_']");

                        FrameworkUnitTestAssertion.AssertNotNull(searchButton, "searchButton not found");

                        searchButton.Click();
                        Thread.Sleep(TimeSpan.FromSeconds(2));
                    });

                    // Second filter ticks the tag in the filter bar; there is no afterAction, so
                    // this filter is left applied.
                    VerifyFilterAfter(waitableDriver, () =>
                    {
                        var tagFilterBar = driver.FindElementSafe(By.ClassName("DesignerFilterTagContainer"));

                        FrameworkUnitTestAssertion.AssertNotNull(tagFilterBar, "tagFilterBar not found");

                        // The checkbox lookup is scoped to the filter bar element found just
                        // above.
                        var tagCheckbox =
                            waitableDriver.GetElementByCssSelector(tagFilterBar, "[tag='Assignment Dashboard']");

                        FrameworkUnitTestAssertion.AssertNotNull(tagCheckbox, "tag checkbox not found");

                        tagCheckbox.Click();
                    });
                }
                finally
                {
                    TaggingService.Instance.RemoveTag(UserContextHolder.GetCurrent(), ELEMENT_REGISTRATION_TAGS_FLOW_ID,
                    "TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementRegistration", tagName);
                }

            });
        }

        /// <summary>
        /// Captures the item list container before beforeAction runs, so a re-render by the filter
        /// shows up as that reference going stale. afterAction runs before the final assertion, so
        /// cleanup such as resetting the search happens even when no re-render was seen.
        /// </summary>
        private void VerifyFilterAfter(WebDriverWait webDriverWait, Action beforeAction, Action afterAction = null)
        {
            var staleElem = webDriverWait
                        .GetElementByCssSelector("[id^='DesignerFolderFilterElements_']");

            FrameworkUnitTestAssertion.AssertNotNull(staleElem, "designerElement not found");

            if (beforeAction != null)
                beforeAction();

            // If the container never goes stale the result checks are skipped and the test fails
            // once afterAction has run.
            var isStale = webDriverWait
                .UntilWithoutTimeout((s) => staleElem.IsStale());

            // The visibility checks are only meaningful after a re-render: the tagged element must
            // be found and the element with SIMPLEFLOW_ENTITY_ID must not.
            if (isStale)
            {
                var elementWithTag = webDriverWait
                       .GetElementByCssSelector(string.Format(@".designerItem[entityid='{0}']", ELEMENT_REGISTRATION_TAGS_FLOW_ID));

                FrameworkUnitTestAssertion.AssertNotNull(elementWithTag, "Element with filtered tag not found");

                var elementWithoutTag = webDriverWait
                        .GetElementByCssSelector(string.Format(@".designerItem[entityid='{0}']", SIMPLEFLOW_ENTITY_ID));

                FrameworkUnitTestAssertion.AssertIsNull(elementWithoutTag, "Element without filtered tag was found");
            }

            if (afterAction != null)
                afterAction();

            FrameworkUnitTestAssertion.Assert(isStale, "Item list container was not re-rendered by the filter");
        }
    }
}
