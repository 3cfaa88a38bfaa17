/*
 * Controls the switch bar of a folder timeline. That covers the show-by pair, which orders items
 * by state or in sequence, and the view-by icons for collapsed, expanded or default display. It
 * also checks which switches are present, active or visible. The switch container is found once in
 * the constructor, and every other lookup is made inside it. Several checks poll with WaitUntil
 * and then report the last value they saw.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.FolderTimeLineSilverPart.Sections
{
    public class TimelineSwitches : BaseSubPage
    {
        /// <summary>
        /// Found by class within the timeline part at construction; it may hold null when the bar
        /// is absent, a case IsLoaded checks for.
        /// </summary>
        private IWebElement switches;

        public TimelineSwitches(FolderTimelineSilverPart folderTimelineSilverPart) : base(folderTimelineSilverPart)
        {
            this.switches = folderTimelineSilverPart.FolderTimelinePart.FindElementSafe(By.ClassName("ah_switches"));
        }

        public bool IsLoaded()
        {
            // Gives the bar up to 2 seconds to appear, then checks the same condition again so the
            // returned value reflects the state after the wait.
            WaitUntil(() =>{
                                       return switches != null && switches.Displayed;}, TimeSpan.FromSeconds(2));
            if (switches != null && switches.Displayed)
                return true;
            return false;
        }

        public void ToggleShowBy(ShowBy showBy)
        {
            // Any ShowBy other than State goes to the sequential switch. Each branch waits up to 5
            // seconds for its switch to be displayed before clicking it.
            if (showBy == ShowBy.State)
            {
                WaitUntil(() =>
                {
                    return switches.FindElementSafe(By.Id("ah_switch-sortby-state")).Displayed;
                }, TimeSpan.FromSeconds(5));
                switches.FindElementSafe(By.Id("ah_switch-sortby-state")).Click();
            }
            else
            {
                WaitUntil(() =>
                {
                    return switches.FindElementSafe(By.Id("ah_switch-sortby-sequential")).Displayed;
                }, TimeSpan.FromSeconds(5));
                switches.FindElementSafe(By.Id("ah_switch-sortby-sequential")).Click();
            }
                
        }

        public void ToggleViewBy(ViewBy viewBy)
        {
            // Collapsed and Expanded click their own icons; any other ViewBy clicks the default
            // switch, the same element HasStickyModeIcon looks for.
            if (viewBy == ViewBy.Collapsed)
            {
                switches.FindElementSafe(By.ClassName("ah-collapse-icon")).Click();
            }
            else if (viewBy == ViewBy.Expanded)
            {
                switches.FindElementSafe(By.ClassName("ah-expand-icon")).Click();
            }
            else
            {
                switches.FindElementSafe(By.ClassName("ah-header-default-switch")).Click();
            }
        }

        public bool HasExpandCollapseIcon()
        {
            var icon = switches.FindElementSafe(By.ClassName("ah_header_statemode_switch"));
            return (icon != null && icon.Displayed);
        }

        public bool HasStickyModeIcon()
        {
            var icon = switches.FindElementSafe(By.ClassName("ah-header-default-switch"));
            return (icon != null && icon.Displayed);
        }

        /// <summary>
        /// Check if show by switch is properly toggled. 
        /// </summary>
        public bool IsActiveShowBy(ShowBy showBy, bool isActive)
        {
            // Returns true when the presence of the ah_active_switch class matches the
            // expectation. For example, isActive false with the class absent gives true, and
            // isActive true with it absent gives false. Non-State values check the sequential
            // switch.
            if (showBy == ShowBy.State)
            {
                return isActive == switches.FindElementSafe(By.Id("ah_switch-sortby-state")).HasClass("ah_active_switch");
            }
            else
            {
                return isActive == switches.FindElementSafe(By.Id("ah_switch-sortby-sequential")).HasClass("ah_active_switch");
            }
        }

        public bool IsShowByTogglesVisible()
        {
            var isShowByTogglesVisible = false;
            // Polls for up to 10 seconds; the captured flag keeps the result of the last poll,
            // which is what the method returns.
            WaitUntil(() => {
                var showByTogglers = switches.FindElementSafe(By.ClassName("ah_sortby_switchs"));
                isShowByTogglesVisible = showByTogglers.HasClass("ah_sortby_switchs_on");
                return isShowByTogglesVisible;
            }, TimeSpan.FromSeconds(10));
            return isShowByTogglesVisible;
        }

        public bool IsShowByTogglesHidden()
        {
            var isShowByTogglesHidden = false;
            WaitUntil(() => {
                var showByTogglers = switches.FindElementSafe(By.ClassName("ah_sortby_switchs"));
                // Mirror of the visible check: the group counts as hidden when it lacks the
                // ah_sortby_switchs_on class.
                isShowByTogglesHidden = ! showByTogglers.HasClass("ah_sortby_switchs_on");
                return isShowByTogglesHidden;
            }, TimeSpan.FromSeconds(10));
            return isShowByTogglesHidden;
        }
    }
}
