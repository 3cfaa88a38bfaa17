/*
 * Drives a code-generation panel through combinations of display type, size, location, frame
 * checkboxes and page or chrome choices. After each generate click it compares the produced link
 * or embed markup with a string built locally. For flows, the display method picks a display type
 * and hands a base URL to the drop-down method, which walks the location list and calls the
 * checkbox method twice per location so auto-restart is seen in both states. For folders, the page
 * method feeds the display method, which feeds the chrome drop-down method. All methods share the
 * same live page elements through a name-keyed dictionary, so each step depends on the checkbox
 * and selection state the step before left behind, and when user authentication is on the expected
 * URL takes its authId from the generated code.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.UI;
using TorveNor;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;
using JaltaTec.UnitTests.Web.Extenders;
using System.Text.RegularExpressions;
using System.Web;
using Newtonsoft.Json;

namespace JaltaTec.UnitTests.Web
{
    public partial class ViewIntegrationDetailsWebTest
    {
        #region Helper Methods

        /// <summary>
        /// The dictionary must hold every name looked up below; a missing key throws
        /// KeyNotFoundException before any click. Non-mobile runs click three display types in turn
        /// and delegate with SL, H or T inserted after "/Primary/", always asking for ForceFormat;
        /// mobile runs only check the auto-restart toggle.
        /// </summary>
        private void AssertUiFormUrlWithDisplayCombinationsForFlow(string errorMsg,
            WebDriverWait waitableDriver,
            Actions actions,
            Dictionary<string, IWebElement> webElementsDictionary,
            string baseUrl,
            string partialUrl,
            DisplaySize displaySize = DisplaySize.None,
            bool isUserAuthOption = false,
            bool isEmbedWebsite = false,
            bool isMobileDisplay = false)
        {
            IWebElement silverlightDisplayOption = webElementsDictionary["SilverlightDisplayOption"];
            IWebElement htmlDisplayOption = webElementsDictionary["HtmlDisplayOption"];
            IWebElement tabletDisplayOption = webElementsDictionary["TabletDisplayOption"];
            IWebElement mobileDisplayOption = webElementsDictionary["MobileDisplayOption"];
            IWebElement autoRestartOption = webElementsDictionary["AutoRestartOption"];
            IWebElement generateUiCodeButton = webElementsDictionary["GenerateUiCodeButton"];

            // Keeps the caller's prefix so each display type's suffix replaces the previous one:
            // "X" becomes "X-HtmlDisplayOption", not
            // "X-SilverlightDisplayOption-HtmlDisplayOption".
            string tempMsg = errorMsg;

            // isMobileDisplay picks between the two branches; size and location choices are only
            // exercised in the non-mobile branch.
            if (!isMobileDisplay)
            {
                actions.Click(silverlightDisplayOption).Build().Perform();
                errorMsg = tempMsg + "-SilverlightDisplayOption";
                // Example: with baseUrl "B" and partialUrl "P" the expected base is
                // "B/Primary/SL/P"; the argument true makes every later expected string carry
                // "&ForceFormat=true".
                AssertUiFormUrlWithDropDownCombinationsForFlow(errorMsg, waitableDriver, actions, webElementsDictionary,
                                    string.Format("{0}/Primary/SL/{1}", baseUrl, partialUrl),
                                    true,
                                    isUserAuthOption,
                                    displaySize,
                                    isEmbedWebsite);
                actions.Click(htmlDisplayOption).Build().Perform();
                errorMsg = tempMsg + "-HtmlDisplayOption";
                AssertUiFormUrlWithDropDownCombinationsForFlow(errorMsg, waitableDriver, actions, webElementsDictionary,
                                    string.Format("{0}/Primary/H/{1}", baseUrl, partialUrl),
                                    true,
                                    isUserAuthOption,
                                    displaySize,
                                    isEmbedWebsite);
                // Setting the message before the click changes nothing, because errorMsg is not
                // read until the call below.
                errorMsg = tempMsg + "-TabletDisplayOption";
                actions.Click(tabletDisplayOption).Build().Perform();
                AssertUiFormUrlWithDropDownCombinationsForFlow(errorMsg, waitableDriver, actions, webElementsDictionary,
                                    string.Format("{0}/Primary/T/{1}", baseUrl, partialUrl),
                                    true,
                                    isUserAuthOption,
                                    displaySize,
                                    isEmbedWebsite);
            }
            //mobile display option
            else
            {
                // The expected string after the first auto-restart click contains
                // "&AutoRestart=True", so this branch relies on that checkbox starting unchecked.
                actions.Click(mobileDisplayOption).Build().Perform();
                autoRestartOption.Click();
                generateUiCodeButton.Click();
                // Expected value is "B/Primary/M/P" (with "&authId=..." appended when user
                // authentication is chosen) followed by "&ForceFormat=true&AutoRestart=True"; for
                // an embedded website it sits inside an embed tag whose style attribute is empty,
                // as mobile adds no size CSS.
                string urlString = string.Format(
                        isEmbedWebsite ? "<embed src=\"{0}&ForceFormat=true&AutoRestart=True\" style=\"\"></embed>" 
                        : "{0}&ForceFormat=true&AutoRestart=True",
                        GetCurrentUserAuthenticationUrl(waitableDriver, string.Format("{0}/Primary/M/{1}", baseUrl, partialUrl), isUserAuthOption));
                AssertUiCodeGeneratedUrl(waitableDriver, urlString, null);

                // The second click turns auto-restart back off, so the regenerated code must drop
                // "&AutoRestart=True"; it also hands the checkbox back in its starting state.
                autoRestartOption.Click();
                generateUiCodeButton.Click();
                urlString = string.Format(
                        isEmbedWebsite ? "<embed src=\"{0}&ForceFormat=true\" style=\"\"></embed>" 
                        : "{0}&ForceFormat=true", 
                        GetCurrentUserAuthenticationUrl(waitableDriver, string.Format("{0}/Primary/M/{1}", baseUrl, partialUrl), isUserAuthOption));
                AssertUiCodeGeneratedUrl(waitableDriver, urlString, null);
            }
        }

        /// <summary>
        /// Fixes the size option first, then steps through seven locations in a set order,
        /// regenerating and checking each through the checkbox method. The size choice yields one
        /// suffix that most locations share: query parameters for a plain link, or CSS for the
        /// style attribute of an embed tag.
        /// </summary>
        private void AssertUiFormUrlWithDropDownCombinationsForFlow(string errorMsg,
            WebDriverWait waitableDriver,
            Actions actions,
            Dictionary<string, IWebElement> webElementsDictionary,
            string url,
            bool isForceFormat = false,
            bool isUserAuthenticationSelected = false,
            DisplaySize displaySize = DisplaySize.None,
            bool isEmbedWebsite = false)
        {
            IWebElement autoSizeOption = webElementsDictionary["AutoSizeOption"];
            IWebElement maximumSizeOption = webElementsDictionary["MaximumSizeOption"];
            IWebElement specifySizeOption = webElementsDictionary["SpecifySizeOption"];
            IWebElement generateUiCodeButton = webElementsDictionary["GenerateUiCodeButton"];

            // Wrapped in a SelectElement so the location drop-down can be set by option value;
            // SelectByValue throws when no option has that value.
            IWebElement locationOption = webElementsDictionary["LocationOption"];
            SelectElement locationOptionSelectElement = new SelectElement(locationOption);

            string tempMsg = errorMsg;

            // Center is chosen before the size option is clicked and chosen again below before the
            // first generate, so the size click and any typed size happen with Center already set.
            locationOptionSelectElement.SelectByValue("Center");
            // Stays empty for Auto and None, so those cases expect no size parameters or size CSS
            // at all.
            String displaySizeQueryString = String.Empty;
            if (displaySize == DisplaySize.Auto)
            {
                errorMsg = tempMsg + "-Auto";
                actions.Click(autoSizeOption).Build().Perform();
            }
            else if (displaySize == DisplaySize.Maximum)
            {
                errorMsg = tempMsg + "-Maximum";
                actions.Click(maximumSizeOption).Build().Perform();
                // Maximum maps to "&SizeX=100%&SizeY=100%" for a link, or "height:100%;
                // width:100%;" for the style attribute of an embed tag.
                displaySizeQueryString = isEmbedWebsite ? "height:100%; width:100%;" 
                    : "&SizeX=100%&SizeY=100%";
            }
            else if (displaySize == DisplaySize.Specify)
            {
                errorMsg = tempMsg + "-Specify";
                actions.Click(specifySizeOption).Build().Perform();
                // Types 50 into both inputs and the expected suffix reuses the same literals, so
                // changing one without the other breaks every Specify check. The link case gives
                // "&SizeX=50&SizeY=50"; the embed case gives "height:50px; width:50px;".
                SpecifyDisplaySize(waitableDriver, "50", "50");
                displaySizeQueryString = isEmbedWebsite ? string.Format("height:{0}px; width:{1}px;", "50", "50")
                    : string.Format("&SizeX={0}&SizeY={1}", "50", "50");
            }

            locationOptionSelectElement.SelectByValue("Center");
            errorMsg = tempMsg + "-Center";
            generateUiCodeButton.Click();
            // Only an embed with Specify gets extra positioning CSS; every other case reuses the
            // size suffix unchanged. Example: "height:50px; width:50px; position:absolute;
            // top:0px; bottom:0px; right:0px; left:0px; margin:auto;".
            string centerWithDisplaySizeQueryString = (isEmbedWebsite && (displaySize == DisplaySize.Specify)) ?
                    string.Format("{0}"
                    + " position:absolute; top:0px; bottom:0px; right:0px; left:0px; margin:auto;", displaySizeQueryString)
                : displaySizeQueryString;
            // The checkbox method flips auto-restart on each call, so this call and the identical
            // one below check the same location once with auto-restart on and once with it off, in
            // whichever order the starting state dictates.
            AssertUiFormUrlWithCheckboxCombinationsForFlow(errorMsg, waitableDriver, actions, webElementsDictionary,
                                "&Location=Center",
                                url,
                                isForceFormat,
                                isUserAuthenticationSelected,
                                centerWithDisplaySizeQueryString,
                                isEmbedWebsite);

            // This repeat relies on the checkbox method unchecking the three frame checkboxes at
            // its end, so both passes start from the same frame state.
            AssertUiFormUrlWithCheckboxCombinationsForFlow(errorMsg, waitableDriver, actions, webElementsDictionary,
                                "&Location=Center",
                                url,
                                isForceFormat,
                                isUserAuthenticationSelected,
                                centerWithDisplaySizeQueryString,
                                isEmbedWebsite);

            // TopLeft uses the bare size suffix even for a Specify embed, so its style holds only
            // height and width.
            locationOptionSelectElement.SelectByValue("TopLeft");
            errorMsg = tempMsg + "-TopLeft";
            generateUiCodeButton.Click();
            AssertUiFormUrlWithCheckboxCombinationsForFlow(errorMsg, waitableDriver, actions, webElementsDictionary,
                                "&Location=TopLeft",
                                url,
                                isForceFormat,
                                isUserAuthenticationSelected,
                                displaySizeQueryString,
                                isEmbedWebsite);

            AssertUiFormUrlWithCheckboxCombinationsForFlow(errorMsg, waitableDriver, actions, webElementsDictionary,
                                "&Location=TopLeft",
                                url,
                                isForceFormat,
                                isUserAuthenticationSelected,
                                displaySizeQueryString,
                                isEmbedWebsite);

            locationOptionSelectElement.SelectByValue("TopCenter");
            errorMsg = tempMsg + "-TopCenter";
            generateUiCodeButton.Click();
            // TopCenter differs from Center only in "margin:0 auto;" in place of "margin:auto;".
            string topCenterWithDisplaySizeQueryString = (isEmbedWebsite && (displaySize == DisplaySize.Specify)) ?
                    string.Format("{0}"
                    + " position:absolute; top:0px; bottom:0px; right:0px; left:0px; margin:0 auto;", displaySizeQueryString)
                : displaySizeQueryString;
            AssertUiFormUrlWithCheckboxCombinationsForFlow(errorMsg, waitableDriver, actions, webElementsDictionary,
                                "&Location=TopCenter",
                                url,
                                isForceFormat,
                                isUserAuthenticationSelected,
                                topCenterWithDisplaySizeQueryString,
                                isEmbedWebsite);

            AssertUiFormUrlWithCheckboxCombinationsForFlow(errorMsg, waitableDriver, actions, webElementsDictionary,
                                "&Location=TopCenter",
                                url,
                                isForceFormat,
                                isUserAuthenticationSelected,
                                topCenterWithDisplaySizeQueryString,
                                isEmbedWebsite);

            locationOptionSelectElement.SelectByValue("TopRight");
            errorMsg = tempMsg + "-TopRight";
            generateUiCodeButton.Click();
            // TopRight, BottomLeft and BottomRight use absolute position plus the named edges,
            // with no margin rule.
            string topRightWithDisplaySizeQueryString = (isEmbedWebsite && (displaySize == DisplaySize.Specify)) ?
                    string.Format("{0}" +
                     " position:absolute; top:0px; right:0px;", displaySizeQueryString)
                : displaySizeQueryString;
            AssertUiFormUrlWithCheckboxCombinationsForFlow(errorMsg, waitableDriver, actions, webElementsDictionary,
                                "&Location=TopRight",
                                url,
                                isForceFormat,
                                isUserAuthenticationSelected,
                                topRightWithDisplaySizeQueryString,
                                isEmbedWebsite);

            AssertUiFormUrlWithCheckboxCombinationsForFlow(errorMsg, waitableDriver, actions, webElementsDictionary,
                                "&Location=TopRight",
                                url,
                                isForceFormat,
                                isUserAuthenticationSelected,
                                topRightWithDisplaySizeQueryString,
                                isEmbedWebsite);

            locationOptionSelectElement.SelectByValue("BottomLeft");
            errorMsg = tempMsg + "-BottomLeft";
            generateUiCodeButton.Click();
            // BottomLeft adds only "bottom:0px;", for example "height:50px; width:50px;
            // position:absolute; bottom:0px;".
            string bottomLeftWithDisplaySizeQueryString = (isEmbedWebsite && (displaySize == DisplaySize.Specify)) ?
                    string.Format("{0}" +
                     " position:absolute; bottom:0px;", displaySizeQueryString)
                : displaySizeQueryString;
            AssertUiFormUrlWithCheckboxCombinationsForFlow(errorMsg, waitableDriver, actions, webElementsDictionary,
                                "&Location=BottomLeft",
                                url,
                                isForceFormat,
                                isUserAuthenticationSelected,
                                bottomLeftWithDisplaySizeQueryString,
                                isEmbedWebsite);

            AssertUiFormUrlWithCheckboxCombinationsForFlow(errorMsg, waitableDriver, actions, webElementsDictionary,
                                "&Location=BottomLeft",
                                url,
                                isForceFormat,
                                isUserAuthenticationSelected,
                                bottomLeftWithDisplaySizeQueryString,
                                isEmbedWebsite);

            locationOptionSelectElement.SelectByValue("BottomRight");
            errorMsg = tempMsg + "-BottomRight";
            generateUiCodeButton.Click();
            // BottomRight adds both "bottom:0px;" and "right:0px;".
            string bottomRightWithDisplaySizeQueryString = (isEmbedWebsite && (displaySize == DisplaySize.Specify)) ?
                    string.Format("{0}" +
                     " position:absolute; bottom:0px; right:0px;", displaySizeQueryString)
                : displaySizeQueryString;
            AssertUiFormUrlWithCheckboxCombinationsForFlow(errorMsg, waitableDriver, actions, webElementsDictionary,
                                "&Location=BottomRight",
                                url,
                                isForceFormat,
                                isUserAuthenticationSelected,
                                bottomRightWithDisplaySizeQueryString,
                                isEmbedWebsite);

            AssertUiFormUrlWithCheckboxCombinationsForFlow(errorMsg, waitableDriver, actions, webElementsDictionary,
                                "&Location=BottomRight",
                                url,
                                isForceFormat,
                                isUserAuthenticationSelected,
                                bottomRightWithDisplaySizeQueryString,
                                isEmbedWebsite);

            // Maximized replaces the size suffix: an embed with Specify or Maximum expects
            // "height:100%; width:100%;", while every link case and Auto or None expect nothing,
            // so even a 50 by 50 Specify choice shows no SizeX or SizeY here.
            if ((displaySize == DisplaySize.Specify || displaySize == DisplaySize.Maximum) & isEmbedWebsite)
            {
                displaySizeQueryString = "height:100%; width:100%;";
            }
            else
            {
                displaySizeQueryString = "";
            }

            locationOptionSelectElement.SelectByValue("Maximized");
            errorMsg = tempMsg + "-Maximized";
            generateUiCodeButton.Click();
            AssertUiFormUrlWithCheckboxCombinationsForFlow(errorMsg, waitableDriver, actions, webElementsDictionary,
                                "&Location=Maximized",
                                url,
                                isForceFormat,
                                isUserAuthenticationSelected,
                                displaySizeQueryString,
                                isEmbedWebsite);

            AssertUiFormUrlWithCheckboxCombinationsForFlow(errorMsg, waitableDriver, actions, webElementsDictionary,
                                "&Location=Maximized",
                                url,
                                isForceFormat,
                                isUserAuthenticationSelected,
                                displaySizeQueryString,
                                isEmbedWebsite);
        }

        /// <summary>
        /// Expects the location to be chosen and all three frame checkboxes unchecked, a state its
        /// last line restores. It flips auto-restart once and checks the code with all frames off,
        /// then walks the other seven on/off states of background, small top bar and border.
        /// Expected strings always keep the order: URL with any authId, ForceFormat, location,
        /// Chrome with Background and Border, AutoRestart, then size. Small top bar changes Chrome
        /// from Off to Small instead of adding a flag of its own.
        /// </summary>
        private void AssertUiFormUrlWithCheckboxCombinationsForFlow(string errorMsg, 
            WebDriverWait waitableDriver,
            Actions actions,
            Dictionary<string, IWebElement> webElementsDictionary,
            string locationQueryStringParam,
            string url,
            bool isForceFormat = false,
            bool isUserAuthenticationSelected = false,
            string displaySizeQueryString = "",
            bool isEmbedWebsite = false)
        {
            string urlString;
            IWebElement autoRestartOption = webElementsDictionary["AutoRestartOption"];
            IWebElement generateUiCodeButton = webElementsDictionary["GenerateUiCodeButton"];
            IWebElement showBackgroundOption = webElementsDictionary["ShowBackgroundOption"];
            IWebElement showSmallTopBarOption = webElementsDictionary["ShowSmallTopBarOption"];
            IWebElement showBorderOption = webElementsDictionary["ShowBorderOption"];
            
            // Keeps the incoming prefix so each step's suffix replaces the last one instead of
            // piling up.
            string tempMsg = errorMsg;
            string tempFormat = string.Empty;

            if (isForceFormat)
                tempFormat = "&ForceFormat=true";

            // Empty when this call turns auto-restart off. When it turns it on, every later
            // expected string in this call keeps the value, since the checkbox stays on until the
            // next call.
            string autoRestart = string.Empty;
            // Reads the live checkbox state instead of tracking it, so consecutive calls
            // alternate: an unchecked box gets checked and "&AutoRestart=True" is expected, a
            // checked one gets unchecked and no auto-restart parameter is expected.
            if(!autoRestartOption.Selected)
            {
                autoRestartOption.Click();
                errorMsg = tempMsg + "-AutoRestartOption";
                autoRestart = "&AutoRestart=True";
                generateUiCodeButton.Click();

                if (isEmbedWebsite)
                {
                    // Example with url "U", ForceFormat on, Center, auto-restart on and size
                    // "height:50px; width:50px;": <embed
                    // src="U&ForceFormat=true&Location=Center&Chrome=Off&AutoRestart=True"
                    // style="height:50px; width:50px;"></embed>.
                    urlString = string.Format(@"<embed src=""{0}{1}{2}&Chrome=Off{3}"" style=""{4}""></embed>",
                                                GetCurrentUserAuthenticationUrl(waitableDriver, url, isUserAuthenticationSelected),
                                                tempFormat, locationQueryStringParam, autoRestart, displaySizeQueryString);
                }
                else
                {
                    // In a link the size parameters come last, after AutoRestart, e.g.
                    // "U&ForceFormat=true&Location=Center&Chrome=Off&AutoRestart=True&SizeX=50&SizeY=50".
                    urlString = string.Format("{0}{1}{2}&Chrome=Off{3}{4}",
                                                GetCurrentUserAuthenticationUrl(waitableDriver, url, isUserAuthenticationSelected),
                                                tempFormat, locationQueryStringParam, autoRestart, displaySizeQueryString);
                }
                AssertUiCodeGeneratedUrl(waitableDriver, urlString, errorMsg);
            }
            else
            {
                // Unchecks auto-restart; autoRestart stays empty and errorMsg keeps the incoming
                // text, so this check is reported under the caller's name alone.
                autoRestartOption.Click();
                generateUiCodeButton.Click();
                if (isEmbedWebsite)
                {
                    urlString = string.Format(@"<embed src=""{0}{1}{2}&Chrome=Off{3}"" style=""{4}""></embed>",
                                                GetCurrentUserAuthenticationUrl(waitableDriver, url, isUserAuthenticationSelected),
                                                tempFormat, locationQueryStringParam, autoRestart, displaySizeQueryString);
                }
                else
                {
                    urlString = string.Format("{0}{1}{2}&Chrome=Off{3}{4}",
                                                GetCurrentUserAuthenticationUrl(waitableDriver, url, isUserAuthenticationSelected),
                                                tempFormat, locationQueryStringParam, autoRestart, displaySizeQueryString);
                }
                AssertUiCodeGeneratedUrl(waitableDriver, urlString, errorMsg);
            }

            // Background on alone. The chain clicks and then generates in a single Perform, so the
            // authId lookup below reads code produced after the checkbox changed.
            actions.Click(showBackgroundOption).Click(generateUiCodeButton).Build().Perform();
            errorMsg = tempMsg + "-ShowBackgroundOption";
            if (isEmbedWebsite)
            {
                urlString = string.Format(@"<embed src=""{0}{1}{2}&Chrome=Off&Background=True{3}"" style=""{4}""></embed>",
                                            GetCurrentUserAuthenticationUrl(waitableDriver, url, isUserAuthenticationSelected),
                                            tempFormat, locationQueryStringParam, autoRestart, displaySizeQueryString);
            }
            else 
            {
                urlString = string.Format("{0}{1}{2}&Chrome=Off&Background=True{3}{4}",
                                            GetCurrentUserAuthenticationUrl(waitableDriver, url, isUserAuthenticationSelected),
                                            tempFormat, locationQueryStringParam, autoRestart, displaySizeQueryString);
            }
            AssertUiCodeGeneratedUrl(waitableDriver, urlString, errorMsg);

            // Turns background off and small top bar on; Chrome becomes Small and no other flag
            // appears.
            actions.Click(showBackgroundOption).Click(showSmallTopBarOption).Click(generateUiCodeButton).Build().Perform();
            errorMsg = tempMsg + "-ShowSmallTopBarOption";
            if (isEmbedWebsite)
            {
                urlString = string.Format(@"<embed src=""{0}{1}{2}&Chrome=Small{3}"" style=""{4}""></embed>",
                                            GetCurrentUserAuthenticationUrl(waitableDriver, url, isUserAuthenticationSelected),
                                            tempFormat, locationQueryStringParam, autoRestart, displaySizeQueryString);
            }
            else
            {
                urlString = string.Format("{0}{1}{2}&Chrome=Small{3}{4}",
                                            GetCurrentUserAuthenticationUrl(waitableDriver, url, isUserAuthenticationSelected),
                                            tempFormat, locationQueryStringParam, autoRestart, displaySizeQueryString);
            }
            AssertUiCodeGeneratedUrl(waitableDriver, urlString, errorMsg);

            // Small top bar off and border on, so Chrome returns to Off and "&Border=True" follows
            // it.
            actions.Click(showSmallTopBarOption).Click(showBorderOption).Click(generateUiCodeButton).Build().Perform();
            errorMsg = tempMsg + "-ShowBorderOption";
            if (isEmbedWebsite)
            {
                urlString = string.Format(@"<embed src=""{0}{1}{2}&Chrome=Off&Border=True{3}"" style=""{4}""></embed>",
                                            GetCurrentUserAuthenticationUrl(waitableDriver, url, isUserAuthenticationSelected),
                                            tempFormat, locationQueryStringParam, autoRestart, displaySizeQueryString);
            }
            else
            {
                urlString = string.Format("{0}{1}{2}&Chrome=Off&Border=True{3}{4}",
                                            GetCurrentUserAuthenticationUrl(waitableDriver, url, isUserAuthenticationSelected),
                                            tempFormat, locationQueryStringParam, autoRestart, displaySizeQueryString);
            }
            AssertUiCodeGeneratedUrl(waitableDriver, urlString, errorMsg);

            // Background back on while border stays on, so both flags appear, Background before
            // Border.
            actions.Click(showBackgroundOption).Click(generateUiCodeButton).Build().Perform();
            errorMsg = tempMsg + "-ShowBackgroundOption-ShowBorderOption";
            if (isEmbedWebsite)
            {
                urlString = string.Format(@"<embed src=""{0}{1}{2}&Chrome=Off&Background=True&Border=True{3}"" style=""{4}""></embed>",
                                            GetCurrentUserAuthenticationUrl(waitableDriver, url, isUserAuthenticationSelected),
                                            tempFormat, locationQueryStringParam, autoRestart, displaySizeQueryString);
            }
            else
            {
                urlString = string.Format("{0}{1}{2}&Chrome=Off&Background=True&Border=True{3}{4}",
                                            GetCurrentUserAuthenticationUrl(waitableDriver, url, isUserAuthenticationSelected),
                                            tempFormat, locationQueryStringParam, autoRestart, displaySizeQueryString);
            }
            AssertUiCodeGeneratedUrl(waitableDriver, urlString, errorMsg);

            // Border off and small top bar on while background stays on.
            actions.Click(showBorderOption).Click(showSmallTopBarOption).Click(generateUiCodeButton).Build().Perform();
            errorMsg = tempMsg + "-ShowBackgroundOption-ShowSmallTopBarOption";
            if (isEmbedWebsite)
            {
                urlString = string.Format(@"<embed src=""{0}{1}{2}&Chrome=Small&Background=True{3}"" style=""{4}""></embed>",
                                            GetCurrentUserAuthenticationUrl(waitableDriver, url, isUserAuthenticationSelected),
                                            tempFormat, locationQueryStringParam, autoRestart, displaySizeQueryString);
            }
            else
            {
                urlString = string.Format("{0}{1}{2}&Chrome=Small&Background=True{3}{4}",
                                            GetCurrentUserAuthenticationUrl(waitableDriver, url, isUserAuthenticationSelected),
                                            tempFormat, locationQueryStringParam, autoRestart, displaySizeQueryString);
            }
            AssertUiCodeGeneratedUrl(waitableDriver, urlString, errorMsg);

            // Background off and border on, leaving small top bar and border.
            actions.Click(showBackgroundOption).Click(showBorderOption).Click(generateUiCodeButton).Build().Perform();
            errorMsg = tempMsg + "-ShowBorderOption-ShowSmallTopBarOption";
            if (isEmbedWebsite)
            {
                urlString = string.Format(@"<embed src=""{0}{1}{2}&Chrome=Small&Border=True{3}"" style=""{4}""></embed>",
                                            GetCurrentUserAuthenticationUrl(waitableDriver, url, isUserAuthenticationSelected),
                                            tempFormat, locationQueryStringParam, autoRestart, displaySizeQueryString);
            }
            else
            {
                urlString = string.Format("{0}{1}{2}&Chrome=Small&Border=True{3}{4}",
                                            GetCurrentUserAuthenticationUrl(waitableDriver, url, isUserAuthenticationSelected),
                                            tempFormat, locationQueryStringParam, autoRestart, displaySizeQueryString);
            }
            AssertUiCodeGeneratedUrl(waitableDriver, urlString, errorMsg);

            // Background on again, so all three frame options are checked here.
            actions.Click(showBackgroundOption).Click(generateUiCodeButton).Build().Perform();
            errorMsg = tempMsg + "ShowBackgroundOption-ShowBorderOption-ShowSmallTopBarOption";
            if (isEmbedWebsite)
            {
                urlString = string.Format(@"<embed src=""{0}{1}{2}&Chrome=Small&Background=True&Border=True{3}"" style=""{4}""></embed>",
                                            GetCurrentUserAuthenticationUrl(waitableDriver, url, isUserAuthenticationSelected),
                                            tempFormat, locationQueryStringParam, autoRestart, displaySizeQueryString);
            }
            else
            {
                urlString = string.Format("{0}{1}{2}&Chrome=Small&Background=True&Border=True{3}{4}",
                                            GetCurrentUserAuthenticationUrl(waitableDriver, url, isUserAuthenticationSelected),
                                            tempFormat, locationQueryStringParam, autoRestart, displaySizeQueryString);
            }
            AssertUiCodeGeneratedUrl(waitableDriver, urlString, errorMsg);

            // Unchecks all three without generating, so the next call, including the repeat for
            // the same location, starts from the all-off state its first expected string assumes;
            // auto-restart is left as this call flipped it.
            actions.Click(showBackgroundOption).Click(showSmallTopBarOption).Click(showBorderOption).Build().Perform();
        }

        private static string GetCurrentUserAuthenticationUrl(WebDriverWait waitableDriver, string url, bool isUserAuthenticationSelected)
        {
            if (isUserAuthenticationSelected)
            {
                Thread.Sleep(100); //stalling required because authentication id from the parent folder id object isn't pasted in textarea with a speed synced to selenium
                                   //this 100msecs of delay makes sure that right generated url code is sent to testcase for validation
                                   //ultimately will make the url validation successful

                string url_String;
                IWebElement urlElement = GetUiCodeGeneratedUrlElement(waitableDriver);
                // Pulls the src value out of embed markup; the lazy group stops at the first
                // closing quote, single or double, and plain link text does not match and is used
                // whole.
                Match m = Regex.Match(urlElement.Text, @"<.*src=[""'](.+?)[""'].*>");
                if (m.Success)
                {
                    url_String = m.Groups[1].Value;
                }
                else
                {
                    url_String = urlElement.Text;
                }
                // new Uri throws UriFormatException if the text is not an absolute URI, which
                // fails the test at this point.
                Uri uri = new Uri(url_String);
                // When no authId parameter is present, Get returns null and the appended value
                // comes out empty, giving "&authId=".
                string authenticationId = HttpUtility.UrlEncode(HttpUtility.ParseQueryString(uri.Query).Get("authId"));
                // Appended to whatever url already holds, so authId lands after the path part and
                // before ForceFormat, location and the rest that callers add.
                url = string.Format("{0}&authId={1}", url, authenticationId);
            }
            return url;
        }

        /// <summary>
        /// Fills the height and width inputs; Clear comes before SendKeys because SendKeys adds to
        /// any text already in the box.
        /// </summary>
        private void SpecifyDisplaySize(WebDriverWait waitableDriver, string height, string width)
        {
            // Looks up the input through the waiting extension, then asserts it is non-null so a
            // missing field fails with a readable message.
            IWebElement specifiedHeight = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.Id("Specified_Height")));
            FrameworkUnitTestAssertion.AssertNotNull(specifiedHeight, "Height input not found.");
            specifiedHeight.Clear();
            specifiedHeight.SendKeys(height);

            IWebElement specifiedWidth = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.Id("Specified_Width")));
            FrameworkUnitTestAssertion.AssertNotNull(specifiedWidth, "Width input not found.");
            specifiedWidth.Clear();
            specifiedWidth.SendKeys(width);
        }

        /// <summary>
        /// Does nothing if the select-page checkbox is already checked. Otherwise it checks it,
        /// tests two pages chosen by option value with "&amp;PageName=..." added to the partial
        /// URL, then unchecks it and tests again with no page name.
        /// </summary>
        private void AssertFolderUrlWithCombinations(string errorMsg,
            WebDriverWait waitableDriver,
            Actions actions,
            Dictionary<string, IWebElement> webElementsDictionary,
            string baseUrl,
            string partialUrlString,
            bool isUserIdOption = false,
            bool isGuestOption = false,
            bool isUserAuthOption = false)
        {
            IWebElement generateUiCodeButton = webElementsDictionary["GenerateUiCodeButton"];
            IWebElement pagesOption = webElementsDictionary["PagesOption"];
            IWebElement selectPageOption = webElementsDictionary["SelectPageOption"];

            SelectElement pagesSelectElement = new SelectElement(pagesOption);

            if (!selectPageOption.Selected)
            {
                string tempMsg = errorMsg;

                selectPageOption.Click();
                errorMsg += "-Check Select Page";
                // The page is picked by fixed option value; the expected "PageName=Folder+View"
                // writes the space in the page name as a plus.
                pagesSelectElement.SelectByValue("5b121931-a4ba-402b-8e59-b6aa6f029cc4");
                errorMsg += "-Folder View";
                generateUiCodeButton.Click();
                AssertFolderUrlWithDisplayCombinations(errorMsg, waitableDriver, actions, webElementsDictionary, baseUrl,
                    string.Format("{0}&PageName=Folder+View", partialUrlString),
                    isUserIdOption,
                    isGuestOption,
                    isUserAuthOption);

                // The second page is chosen while select-page stays checked; errorMsg still
                // carries the earlier suffixes from the += above.
                pagesSelectElement.SelectByValue("9a40bee9-f7f4-4eeb-8f4c-473f55e94c5c");
                errorMsg += "-Designer View";
                generateUiCodeButton.Click();
                AssertFolderUrlWithDisplayCombinations(errorMsg, waitableDriver, actions, webElementsDictionary, baseUrl,
                    string.Format("{0}&PageName=Designer+View", partialUrlString),
                    isUserIdOption,
                    isGuestOption,
                    isUserAuthOption);

                //Check Select Page Unchecked
                //This will cause Folder View to generate as the Folder View is seeded
                selectPageOption.Click();
                // Unchecking and regenerating must come before the check below, which expects the
                // bare partial URL with no PageName.
                generateUiCodeButton.Click();
                // Passes the saved prefix because errorMsg has collected page suffixes above.
                AssertFolderUrlWithDisplayCombinations(tempMsg, waitableDriver, actions, webElementsDictionary, baseUrl, partialUrlString,
                    isUserIdOption,
                    isGuestOption,
                    isUserAuthOption);
            }
        }

        /// <summary>
        /// Adds credentials or the guest flag to the partial URL, with user ID winning when both
        /// are set. Silverlight, HTML and Tablet then go through the chrome drop-down with
        /// ForceFormat; Mobile only checks ForceFormat with no Chrome parameter. The path passed
        /// down starts with "/Primary/" and is joined to baseUrl in the callee.
        /// </summary>
        private void AssertFolderUrlWithDisplayCombinations(string errorMsg,
            WebDriverWait waitableDriver,
            Actions actions,
            Dictionary<string, IWebElement> webElementsDictionary,
            string baseUrl,
            string partialUrlString,
            bool isUserIdOption = false,
            bool isGuestOption = false,
            bool isUserAuthOption = false)
        {
            IWebElement silverlightDisplayOption = webElementsDictionary["SilverlightDisplayOption"];
            IWebElement htmlDisplayOption = webElementsDictionary["HtmlDisplayOption"];
            IWebElement tabletDisplayOption = webElementsDictionary["TabletDisplayOption"];
            IWebElement mobileDisplayOption = webElementsDictionary["MobileDisplayOption"];
            IWebElement generateUiCodeButton = webElementsDictionary["GenerateUiCodeButton"];

            // The user ID suffix is added with its at sign already percent-encoded as %40,
            // matching the generated code.
            if (isUserIdOption)
                partialUrlString = string.Format("{0}&userid=test%40sample.example&password=PASSWORD_PLACEHOLDER", partialUrlString);
            else if (isGuestOption)
                partialUrlString = string.Format("{0}&Guest=true", partialUrlString);

            silverlightDisplayOption.Click();
            // Suffixes build up in order across display types, so the mobile check reports under
            // "-Silverlight-HTML-Mobile".
            errorMsg += "-Silverlight";
            AssertFolderUrlWithChromeDropDownCombinations(errorMsg, waitableDriver, baseUrl,
                string.Format("/Primary/SL/{0}", partialUrlString), webElementsDictionary, isUserAuthOption, true);

            htmlDisplayOption.Click();
            errorMsg += "-HTML";
            AssertFolderUrlWithChromeDropDownCombinations(errorMsg, waitableDriver, baseUrl,
                string.Format("/Primary/H/{0}", partialUrlString), webElementsDictionary, isUserAuthOption, true);

            // Mobile has no chrome pass, so it generates and checks here directly.
            actions.Click(mobileDisplayOption).Build().Perform();
            errorMsg += "-Mobile";
            generateUiCodeButton.Click();
            // Example: "B/Primary/M/P&ForceFormat=true", with "&authId=..." between P and
            // ForceFormat when user authentication is selected.
            string urlString = string.Format("{0}&ForceFormat=true"
                , GetCurrentUserAuthenticationUrl(waitableDriver, string.Format("{0}/Primary/M/{1}", baseUrl, partialUrlString), isUserAuthOption));
            AssertUiCodeGeneratedUrl(waitableDriver, urlString, errorMsg);
            
            tabletDisplayOption.Click();
            errorMsg += "-Tablet";
            AssertFolderUrlWithChromeDropDownCombinations(errorMsg, waitableDriver, baseUrl,
                string.Format("/Primary/T/{0}", partialUrlString), webElementsDictionary, isUserAuthOption, true);
        }

        /// <summary>
        /// Steps the chrome select through six values, generating and checking after each. The
        /// expected string is baseUrl joined directly to partialUrlString, then any authId,
        /// ForceFormat and the chrome value. Example: "B" and "/Primary/H/P" with ForceFormat give
        /// "B/Primary/H/P&amp;ForceFormat=true&amp;Chrome=Off". Message suffixes accumulate with
        /// each value.
        /// </summary>
        private void AssertFolderUrlWithChromeDropDownCombinations(string errorMsg,
            WebDriverWait waitableDriver,
            string baseUrl,
            string partialUrlString,
            Dictionary<string, IWebElement> webElementsDictionary,
            bool isUserAuthOption = false,
            bool isForceFormat = false)
        {
            IWebElement generateUiCodeButton = webElementsDictionary["GenerateUiCodeButton"];
            IWebElement ChromeOption = webElementsDictionary["ChromeOption"];

            SelectElement chromeSelectElement = new SelectElement(ChromeOption);
            // Each call above passes true; with the default false the expected strings carry no
            // ForceFormat parameter.
            string tempFormat = string.Empty;
            if (isForceFormat)
                tempFormat = "&ForceFormat=true";

            // The value is selected before the button is clicked; generating first would check the
            // previous chrome setting.
            chromeSelectElement.SelectByValue("Off");
            errorMsg += "-Off";
            generateUiCodeButton.Click();
            string urlString = string.Format("{0}{1}&Chrome=Off",
                GetCurrentUserAuthenticationUrl(waitableDriver, baseUrl + partialUrlString, isUserAuthOption),
                tempFormat);
            AssertUiCodeGeneratedUrl(waitableDriver, urlString, errorMsg);

            chromeSelectElement.SelectByValue("Small");
            errorMsg += "-Small";
            generateUiCodeButton.Click();
            urlString = string.Format("{0}{1}&Chrome=Small",
                GetCurrentUserAuthenticationUrl(waitableDriver, baseUrl + partialUrlString, isUserAuthOption),
                tempFormat);
            AssertUiCodeGeneratedUrl(waitableDriver, urlString, errorMsg);

            chromeSelectElement.SelectByValue("TopBarOnly");
            errorMsg += "-TopBarOnly";
            generateUiCodeButton.Click();
            urlString = string.Format("{0}{1}&Chrome=TopBarOnly",
                GetCurrentUserAuthenticationUrl(waitableDriver, baseUrl + partialUrlString, isUserAuthOption),
                tempFormat);
            AssertUiCodeGeneratedUrl(waitableDriver, urlString, errorMsg);

            chromeSelectElement.SelectByValue("TopBarFolderTreeCollapsed");
            errorMsg += "-TopBarFolderTreeCollapsed";
            generateUiCodeButton.Click();
            urlString = string.Format("{0}{1}&Chrome=TopBarFolderTreeCollapsed",
                GetCurrentUserAuthenticationUrl(waitableDriver, baseUrl + partialUrlString, isUserAuthOption),
                tempFormat);
            AssertUiCodeGeneratedUrl(waitableDriver, urlString, errorMsg);

            chromeSelectElement.SelectByValue("NoTopBarHasFolderTree");
            errorMsg += "-NoTopBarHasFolderTree";
            generateUiCodeButton.Click();
            urlString = string.Format("{0}{1}&Chrome=NoTopBarHasFolderTree",
                GetCurrentUserAuthenticationUrl(waitableDriver, baseUrl + partialUrlString, isUserAuthOption),
                tempFormat);
            AssertUiCodeGeneratedUrl(waitableDriver, urlString, errorMsg);

            chromeSelectElement.SelectByValue("NoTopBarFolderTreeCollapsed");
            errorMsg += "-NoTopBarFolderTreeCollapsed";
            generateUiCodeButton.Click();
            urlString = string.Format("{0}{1}&Chrome=NoTopBarFolderTreeCollapsed",
                GetCurrentUserAuthenticationUrl(waitableDriver, baseUrl + partialUrlString, isUserAuthOption),
                tempFormat);
            AssertUiCodeGeneratedUrl(waitableDriver, urlString, errorMsg);
        }

        #endregion
    }
}
