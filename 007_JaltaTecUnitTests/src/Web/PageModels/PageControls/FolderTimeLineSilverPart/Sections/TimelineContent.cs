/*
 * Models the timeline content area of a folder timeline part for Selenium UI tests. Every lookup
 * starts from a cached page-holder element and narrows down to the container, the top and bottom
 * sticky areas, state sections and headers, and comment, assignment and sub-state panels, matched
 * by CSS classes and data-type-name attributes. Query methods read names, text, visibility and CSS
 * values from those elements. Assert methods compare these values with expected ones and throw
 * FrameworkAssertion or Exception with expected and actual text. Many checks poll through
 * WaitUntil and keep the value seen on the last poll, and clicks and scrolls run their lookup and
 * action together inside WebTestsHelper.DoSafeFromStaling.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Common;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.FolderTimeLineSilverPart.Sections
{
    /// <summary>
    /// Sub-page of the folder timeline part. The part goes to the base class and is also kept in a
    /// field, because PageHolder and SuggestionTooltip both reach the page through it.
    /// </summary>
    public class TimelineContent : BaseSubPage
    {
        /// <summary>
        /// Selects the wording AssertNonSequentialState expects: "State changed To …" or "State
        /// changed From …".
        /// </summary>
        public enum ChangeState
        {
            To,
            From
        }

        /// <summary>
        /// Chooses between the ah_stuck_top and ah_stuck_bottom areas in the stuck-header queries
        /// and clicks.
        /// </summary>
        public enum StickPosition
        {
            Top,
            Bottom
        }

        /// <summary>
        /// Owning timeline part; PageHolder searches under its FolderTimelinePart element, and each
        /// SuggestionTooltip is built from it.
        /// </summary>
        readonly FolderTimelineSilverPart folderTimelineSilverPart;

        public TimelineContent(FolderTimelineSilverPart folderTimelineSilverPart)
            : base(folderTimelineSilverPart)
        {
            this.folderTimelineSilverPart = folderTimelineSilverPart;
        }


        /// <summary>
        /// Cache behind PageHolder. It is null until the first read and is replaced whenever it is
        /// found stale.
        /// </summary>
        IWebElement pageHolder;






        /// <summary>
        /// Root of every other lookup here. The element is searched again only when the cache is
        /// empty or stale, so repeated reads reuse one reference. The search itself runs inside
        /// DoSafeFromStaling.
        /// </summary>
        public IWebElement PageHolder
        {
            get
            {
                if (pageHolder == null || pageHolder.IsStale())
                {
                    WebTestsHelper.DoSafeFromStaling(WaitableDriver, () =>
                    {
                        pageHolder = folderTimelineSilverPart.FolderTimelinePart.FindElementSafe(By.ClassName("ah_page_holder"));
                    });
                }

                return pageHolder;
            }

        }
        /// <summary>
        /// Unlike PageHolder, this and the two sticky areas below are not cached: each read
        /// searches the page holder again.
        /// </summary>
        public IWebElement Container
        {
            get { return PageHolder.FindElementSafe(By.ClassName("ah_container")); }
        }

        /// <summary>
        /// The sticky areas hold state headers that the stuck-name queries read and that
        /// ClickOnStickedStateHeader clicks.
        /// </summary>
        public IWebElement TopStickyContainer
        {
            get { return PageHolder.FindElementSafe(By.ClassName("ah_stuck_top")); }
        }

        public IWebElement BottomStickyContainer
        {
            get { return PageHolder.FindElementSafe(By.ClassName("ah_stuck_bottom")); }
        }





        /// <summary>
        /// Reports the page holder's Displayed flag directly, without any polling.
        /// </summary>
        public bool IsLoaded()
        {
            if (PageHolder.Displayed)
                return true;

            return false;
        }

        /// <summary>
        /// Searches under Container, whereas the stuck-header queries search PageHolder with a
        /// sticky-area class prefix.
        /// </summary>
        IWebElement[] GetAllStateHeaders()
        {
            return Container.FindElementsSafe(By.ClassName("ah_state_header")).ToArray();
        }

        public int GetStateHeadersCount()
        {
            return GetAllStateHeaders().Count();
        }
        /// <summary>
        /// Counts ah_state sections found anywhere under PageHolder, not just under Container.
        /// </summary>
        public int GetStatesCount()
        {
            return GetAllStates().Count();
        }
        IWebElement[] GetAllStatesStuckAtBottom()
        {
            return PageHolder.FindElementsSafe(By.CssSelector(".ah_stuck_bottom .ah_state_header")).ToArray();
        }

        /// <summary>
        /// Waits up to 2 seconds for at least one header in the chosen sticky area, then searches
        /// again and returns that fresh count. For example, Bottom with three stuck headers builds
        /// ".ah_stuck_bottom .ah_state_header" and returns 3.
        /// </summary>
        public int NumberOfStateStucked(StickPosition stickPosition)
        {
            string cssSelctor = ".ah_stuck_top .ah_state_header";
            if (stickPosition == StickPosition.Bottom)
            {
                cssSelctor = ".ah_stuck_bottom .ah_state_header";
            }
            WaitUntil(() => PageHolder.FindElementsSafe(By.CssSelector(cssSelctor)).ToArray().Count() > 0, TimeSpan.FromSeconds(2));

            return PageHolder.FindElementsSafe(By.CssSelector(cssSelctor)).ToArray().Count();
        }
        IWebElement[] GetAllStatesStuckAtTop()
        {
            return PageHolder.FindElementsSafe(By.CssSelector(".ah_stuck_top .ah_state_header")).ToArray();
        }

        IWebElement[] GetAllStates()
        {
            return PageHolder.FindElementsSafe(By.ClassName("ah_state")).ToArray<IWebElement>();
        }

        /// <summary>
        /// The class name is built from the state name with spaces removed, so "In Review" becomes
        /// "ah_for-state-name-InReview". This uses FindElement rather than FindElementSafe, so a
        /// missing state surfaces as Selenium's NoSuchElementException.
        /// </summary>
        IWebElement GetStateByName(string stateName)
        {
            return PageHolder.FindElement(By.ClassName("ah_for-state-name-" + stateName.Replace(" ", string.Empty)));
        }

        /// <summary>
        /// The name comes from the data-state-name attribute, not from the header's visible text.
        /// </summary>
        string GetStateName(IWebElement stateHeader)
        {
            return stateHeader.GetAttribute("data-state-name");
        }

        /// <summary>
        /// Keeps the order of the given headers, which is the order the sequence assertions
        /// compare.
        /// </summary>
        string[] GetAllStateNames(IWebElement[] stateHeaders)
        {
            List<string> stateNames = new List<string>();
            foreach (IWebElement stateHeader in stateHeaders)
            {
                stateNames.Add(GetStateName(stateHeader));
            }
            return stateNames.ToArray();
        }

        /// <summary>
        /// Exact, case-sensitive match against the data-state-name values found in the chosen
        /// sticky area.
        /// </summary>
        public bool IsStateSticked(string stateName, StickPosition stickPosition)
        {
            if (stickPosition == StickPosition.Top)
            {
                return GetStuckedStateNames(false).Contains(stateName);
            }
            else
            {
                return GetStuckedStateNames(true).Contains(stateName);
            }
        }

        /// <summary>
        /// isBottom true reads the bottom area and false reads the top. The initial empty array is
        /// replaced by one of the two branches in every case.
        /// </summary>
        string[] GetStuckedStateNames(bool isBottom)
        {
            string[] stateName = Array.Empty<string>();
            if (isBottom)
                stateName = GetAllStateNames(GetAllStatesStuckAtBottom());
            else
                stateName = GetAllStateNames(GetAllStatesStuckAtTop());

            return stateName;
        }
        IWebElement[] GetCompletedStates()
        {
            return PageHolder.FindElementsSafe(By.CssSelector(".ah_state.ah_state_completed")).ToArray();
        }
        /// <summary>
        /// Matches the section that carries both ah_state and ah_state_current. A null result is
        /// turned into an exception, so callers never receive null.
        /// </summary>
        IWebElement GetCurrentState()
        {
            IWebElement currentState = PageHolder.FindElementSafe(By.CssSelector(".ah_state.ah_state_current"));
            if (currentState == null)
                throw new Exception("Current State not found");
            return currentState;
        }
        /// <summary>
        /// The name must equal data-state-name exactly, spaces included. GetStateByName and
        /// GetStateDataByName strip spaces instead. Throws when the header is absent.
        /// </summary>
        IWebElement GetStateHeaderByName(string stateName)
        {
            IWebElement stateHeader = Container.FindElementSafe(By.CssSelector("[data-state-name='" + stateName + "']"));
            if (stateHeader == null)
                throw new Exception("Fail : " + stateName + " Header not found");
            return stateHeader;
        }
        /// <summary>
        /// Same exact-name lookup, limited to the top or bottom sticky area; throws when the header
        /// is absent.
        /// </summary>
        IWebElement GetStickyStateHeaderByName(string stateName, StickPosition stickPosition)
        {
            IWebElement stateHeader = null;
            if (stickPosition == StickPosition.Top)
            {
                stateHeader = TopStickyContainer.FindElementSafe(By.CssSelector("[data-state-name='" + stateName + "']"));
            }
            else
            {
                stateHeader = BottomStickyContainer.FindElementSafe(By.CssSelector("[data-state-name='" + stateName + "']"));
            }

            if (stateHeader == null)
                throw new Exception("Fail : " + stateName + " Header not found");
            return stateHeader;
        }

        /// <summary>
        /// Removes only the space character, so "Ready For Review" becomes "ReadyForReview". Tabs
        /// and other whitespace are kept.
        /// </summary>
        public string GetConvertedStateDataName(string name)
        {
            return name.Replace(" ", string.Empty);
        }

        /// <summary>
        /// Several sections can share one state name, and sameStateIndex picks among them (0 is the
        /// first in DOM order). With checkForNull true an empty result throws; with false it
        /// returns null. An index beyond the matches throws IndexOutOfRangeException in either
        /// mode.
        /// </summary>
        IWebElement GetStateDataByName(string stateName, int sameStateIndex = 0, bool checkForNull = true)
        {
            IWebElement[] statesData = Container.FindElementsSafe(By.CssSelector(".ah_for-state-name-" + GetConvertedStateDataName(stateName))).ToArray();
            if (checkForNull)
            {
                if (statesData.Count() == 0)
                    throw new Exception("No state data found for " + stateName);
            }

            if (!checkForNull && statesData.Count() == 0)
                return null;
            else
                return statesData[sameStateIndex];
        }

        /// <summary>
        /// Polls for up to 10 seconds until the state section is hidden and returns the flag from
        /// the last poll.
        /// </summary>
        public bool IsStateCollapsed(string stateName)
        {
            bool isStateCollapsed = false;
            WaitUntil(() =>
            {
                isStateCollapsed = !GetStateByName(stateName).Displayed;
                return isStateCollapsed;
            }, TimeSpan.FromSeconds(10));

            return isStateCollapsed;
        }
        /// <summary>
        /// Mirror of IsStateCollapsed: polls up to 10 seconds for the section to become displayed.
        /// </summary>
        public bool IsStateExpanded(string stateName)
        {
            bool isStateExpanded = false;
            WaitUntil(() =>
            {
                isStateExpanded = GetStateByName(stateName).Displayed;
                return isStateExpanded;
            }, TimeSpan.FromSeconds(10));
            return isStateExpanded;
        }

        /// <summary>
        /// Immediate check with no wait. It returns true when no state sections exist at all.
        /// </summary>
        public bool IsAllStateCollapsed()
        {
            foreach (IWebElement state in GetAllStates())
            {
                if (state.Displayed) { return false; }
            }

            return true;
        }

        /// <summary>
        /// Same immediate check in reverse; it is also true on an empty list.
        /// </summary>
        public bool IsStatesExpanded()
        {
            foreach (IWebElement state in PageHolder.FindElementsSafe(By.ClassName("ah_state")).ToArray())
            {
                if (state.Displayed == false)
                { return false; }
            }

            return true;
        }

        /// <summary>
        /// The header lookup sits inside the DoSafeFromStaling lambda, so any rerun of the lambda
        /// finds the header again rather than reusing an old reference.
        /// </summary>
        public void ClickOnStateHeader(string stateName)
        {
            WebTestsHelper.DoSafeFromStaling(WaitableDriver, () =>
            {
                IWebElement stateHeader = GetStateHeaderByName(stateName);
                stateHeader.Click();
            });
        }

        /// <summary>
        /// Lookup and scroll share one lambda for the same reason as ClickOnStateHeader.
        /// GetStateByName throws if the section is missing.
        /// </summary>
        public void ScrollToStateContent(string stateName)
        {
            WebTestsHelper.DoSafeFromStaling(WaitableDriver, () =>
            {
                IWebElement state = GetStateByName(stateName);
                state.ScrollTo();
            });

        }

        /// <summary>
        /// Clicking the header serves as the test for being in view: a successful click gives true
        /// and any exception from the click gives false. The header is looked up once, outside the
        /// try, so a missing header throws instead of returning false. The element reference is
        /// captured before the stale-safe wrapper runs. The click acts on the page exactly as
        /// ClickOnStateHeader does.
        /// </summary>
        public bool IsStateInView(string stateName, bool isStailSafe)
        {
            IWebElement header = GetStateHeaderByName(stateName);
            try
            {
                if (!isStailSafe)
                {
                    header.Click();
                }
                else
                {
                    WebTestsHelper.DoSafeFromStaling(WaitableDriver, () => { header.Click(); });
                }

            }
            catch (Exception)
            {
                return false;
            }

            return true;

        }


        /// <summary>
        /// The index is 0-based, in DOM order of the chosen sticky area. An index past the end
        /// throws IndexOutOfRangeException.
        /// </summary>
        public string GetStuckStateNameByIndex(int index, StickPosition stickPosition)
        {

            if (stickPosition == StickPosition.Top)
            {
                string[] stateName = GetStuckedStateNames(false);
                return stateName[index];
            }
            else
            {
                string[] stateName = GetStuckedStateNames(true);
                return stateName[index];
            }

        }
        public void ClickOnStickedStateHeader(string stateName, StickPosition stickPosition)
        {
            WebTestsHelper.DoSafeFromStaling(WaitableDriver, () =>
            {
                IWebElement stateHeader = GetStickyStateHeaderByName(stateName, stickPosition);
                stateHeader.Click();
            });
        }


        /// <summary>
        /// Passes the header's background-color and the expected string unchanged to
        /// AssertCssValue.
        /// </summary>
        public void AssertHeaderBackgroundColor(string HeaderName, string backgroundColor, string failMessage)
        {
            IWebElement header = GetStateHeaderByName(HeaderName);
            AssertCssValue(header, "background-color", backgroundColor, failMessage);
        }
        /// <summary>
        /// Checks border-color on the first section matching the state name (index 0).
        /// GetStateDataByName throws if no section exists.
        /// </summary>
        public void AssertStateBorderColor(string stateName, string borderColor, string failMessage)
        {
            IWebElement stateData = GetStateDataByName(stateName);
            AssertCssValue(stateData, "border-color", borderColor, failMessage);
        }


        /// <summary>
        /// Polls up to 10 seconds for the header names under Container to equal the expected list,
        /// in the same order and with the same length. For example, expected [New, Open] against a
        /// page showing New, Open, Closed keeps polling; if polling ends without a match, the
        /// message lists "Actual : New, Open, Closed".
        /// </summary>
        public void AssertStateSequence(string[] expectedSequence, string failMessage)
        {
            string[] actualSequence = null;
            bool isStateInSequence = false;
            WaitUntil(() =>
            {
                actualSequence = GetAllStateNames(GetAllStateHeaders());
                isStateInSequence = actualSequence.SequenceEqual(expectedSequence);
                return isStateInSequence;
            }, TimeSpan.FromSeconds(10));

            if (!isStateInSequence)
            {
                throw new FrameworkAssertion(failMessage + ", Expected : " + string.Join(", ", expectedSequence) + ", Actual : " + string.Join(", ", actualSequence));
            }
        }
        /// <summary>
        /// Unlike AssertStateSequence, the names are read once more after polling and that fresh
        /// read is the one compared, so the message shows what was actually checked. timeOut is in
        /// seconds.
        /// </summary>
        public void AssertStateStuckSequenceWithWait(string[] expectedSequence, string failMessage, bool isBottom, int timeOut = 5) // for scrol to bottom or to top
        {
            WaitUntil(() =>
            {
                return GetStuckedStateNames(isBottom).SequenceEqual(expectedSequence);
            }, TimeSpan.FromSeconds(timeOut));

            var actualSequence = GetStuckedStateNames(isBottom);

            if (!actualSequence.SequenceEqual(expectedSequence))
            {
                throw new FrameworkAssertion(failMessage + ", Expected : " + string.Join(", ", expectedSequence) + ", Actual : " + string.Join(", ", actualSequence));
            }
        }
        /// <summary>
        /// Reads border-color from the inner div with valign='middle' inside the sub-state chosen
        /// by GetSubStateByName.
        /// </summary>
        public void AssertSubStateColor(string subStateName, string borderColor, string failMessage)
        {
            IWebElement stateData = GetSubStateByName(subStateName).FindElementSafe(By.CssSelector("div[valign='middle']"));

            AssertCssValue(stateData, "border-color", borderColor, failMessage);
        }
        /// <summary>
        /// The read before polling gives actualComments a value for the message even if no poll
        /// assigns it; each poll replaces it. Order and exact trimmed text must both match.
        /// </summary>
        public void AssertExpectedComments(string[] expectedComments, string failMessage)
        {
            bool result = false;
            string[] actualComments = GetAllCommentsText();
            WaitUntil(() =>
            {
                actualComments = GetAllCommentsText();
                result = actualComments.SequenceEqual(expectedComments);
                return result;
            }, TimeSpan.FromSeconds(10));

            if (!result)
            {
                throw new FrameworkAssertion(failMessage + ", Expected : " + string.Join(", ", expectedComments) + ", Actual : " + string.Join(", ", actualComments));
            }

        }
        /// <summary>
        /// No wait here: the names are read once and compared in order, ignoring case under the
        /// current culture.
        /// </summary>
        public void AssertExpectedAssignment(string[] expectedAssignment, string failMessage)
        {
            string[] actualAssignment = GetAllAssignmentNames();
            if (!actualAssignment.SequenceEqual(expectedAssignment, StringComparer.CurrentCultureIgnoreCase))
            {
                throw new FrameworkAssertion(failMessage + ", Expected : " + string.Join(", ", expectedAssignment) + ", Actual : " + string.Join(", ", actualAssignment));
            }

        }
        /// <summary>
        /// Looks up the current state once, before waiting. If there is none, the method returns
        /// false without polling. Each poll checks that state's comment panels for a substring
        /// match. A stale state is looked up again, and that poll counts as a miss.
        /// </summary>
        public bool IsCommentInCurrentSate(string comment, int secondsToWait = 10)
        {
            IWebElement currentState = PageHolder.FindElementSafe(By.CssSelector(".ah_state.ah_state_current"));
            bool isCommentInCurrentSate = false;

            if (currentState != null)
            {
                WaitUntil(() =>
                {
                    try
                    {
                        IWebElement[] commentSections = GetCommentPanel(currentState);
                        // Substring match, so the comment "ok" also matches a panel reading
                        // "token".
                        isCommentInCurrentSate = commentSections.Length != 0 ? commentSections.Any(t => t.Text.Contains(comment)) : false;
                        return isCommentInCurrentSate;
                    }
                    catch (StaleElementReferenceException)
                    {
                        currentState = PageHolder.FindElementSafe(By.CssSelector(".ah_state.ah_state_current"));
                        return false;
                    }
                }, TimeSpan.FromSeconds(secondsToWait));
            }

            return isCommentInCurrentSate;
        }

        /// <summary>
        /// Calls the check with a zero timeout on each poll and waits up to 7 seconds for the
        /// comment to appear in the current state.
        /// </summary>
        public void WaitUntilCommentIsInCurrentState(string comment)
        {
            WaitUntil(() => IsCommentInCurrentSate(comment,0) == true, TimeSpan.FromSeconds(7));
        }

        /// <summary>
        /// Comment panels are recognised by their data-type-name attribute. GetAllCommentsText and
        /// GetAllCommentSections repeat the same selector, so changing it means changing all three.
        /// </summary>
        IWebElement[] GetCommentPanel(IWebElement state)
        {
            return state.FindElementsSafe(By.CssSelector("div[data-type-name='TorveNor.ServiceLayer.Services.Comment.Comment']")).ToArray();
        }

        /// <summary>
        /// Scans every completed section and returns on the first panel whose text contains the
        /// comment. There is no wait.
        /// </summary>
        public bool HasCommentInCompletedSate(string comment)
        {
            IWebElement[] completedStates = GetCompletedStates();

            if (completedStates.Count() > 0)
            {
                foreach (IWebElement state in completedStates)
                {
                    IWebElement[] commentSections = GetCommentPanel(state);

                    foreach (IWebElement section in commentSections)
                    {
                        if (section.Text.Contains(comment))
                            return true;
                    }
                }

            }
            return false;

        }

        /// <summary>
        /// Panels without an ah_text child are skipped, so the result can be shorter than
        /// GetAllCommentSections. Texts are trimmed and kept in page order.
        /// </summary>
        public string[] GetAllCommentsText()
        {
            IWebElement[] commentSections = PageHolder.FindElementsSafe(By.CssSelector("div[data-type-name='TorveNor.ServiceLayer.Services.Comment.Comment']")).ToArray();
            List<IWebElement> comments = new List<IWebElement>();
            foreach (IWebElement section in commentSections)
            {
                IWebElement text = section.FindElementSafe(By.ClassName("ah_text"));
                if (text != null)
                {
                    comments.Add(text);
                }
            }


            List<string> commentsText = new List<string>();
            foreach (IWebElement comment in comments)
            {
                commentsText.Add(comment.Text.Trim());
            }

            return commentsText.ToArray();
        }

        public IWebElement[] GetAllCommentSections()
        {
            return PageHolder.FindElementsSafe(By.CssSelector("div[data-type-name='TorveNor.ServiceLayer.Services.Comment.Comment']")).ToArray();
        }

        /// <summary>
        /// Moves the mouse to every matching panel in turn, not just the first, so the pointer ends
        /// on the last match. Nothing happens when no panel matches.
        /// </summary>
        public void ScrollToComment(string comment)
        {
            IWebElement[] commentSections = GetAllCommentSections();

            if (commentSections.Count() > 0)
            {
                foreach (IWebElement section in commentSections)
                {
                    if (section.Text.Contains(comment))
                    {
                        Actions action = new Actions(_driver);
                        action.MoveToElement(section).Build().Perform();
                    }
                }
            }

        }

        /// <summary>
        /// The comment panels are read again on each poll, so panels that appear later are seen.
        /// </summary>
        public bool IsCommentInState(string stateName, string commentName, int timeout = 10)
        {
            // result is never reset between polls, so once any poll finds the comment the method
            // returns true.
            bool result = false;
            WaitUntil(() =>
            {
                // Only the first section with this state name is searched, and GetStateDataByName
                // throws when there is none.
                IWebElement[] commentPanels = GetCommentPanel(GetStateDataByName(stateName));
                foreach (var panel in commentPanels)
                {
                    if (panel.Text.Contains(commentName))
                        result = true;
                }
                return result;
            }, TimeSpan.FromSeconds(timeout));

            return result;
        }
        /// <summary>
        /// Collects the trimmed ah_text_highlight text of each assignment panel, in page order,
        /// with no wait.
        /// </summary>
        public string[] GetAllAssignmentNames()
        {
            IWebElement[] assignments = GetAllAssignmentPanel();
            List<string> assignmentNames = new List<string>();

            if (assignments.Count() > 0)
            {
                foreach (IWebElement assignment in assignments)
                {
                    assignmentNames.Add(assignment.FindElementSafe(By.ClassName("ah_text_highlight")).Text.Trim());
                }
            }


            return assignmentNames.ToArray();
        }

        /// <summary>
        /// Counts assignment panels present right now, without waiting.
        /// </summary>
        public int GetTotalNumberOfAssignmentsVisible()
        {
            return GetAllAssignmentPanel().Count();
        }

        IWebElement[] GetAllAssignmentPanel()
        {
            IWebElement[] assignments = PageHolder.FindElementsSafe(By.CssSelector("div[data-type-name='TorveNor.ServiceLayer.Services.Assignments.Assignment']")).ToArray();
            return assignments;
        }
        /// <summary>
        /// Limited to the current state. Throws when there is no current state or when it holds no
        /// assignments.
        /// </summary>
        IWebElement[] GetAllAssignmentFromCurrentState()
        {
            IWebElement[] assignments = GetCurrentState().FindElementsSafe(By.CssSelector("[data-type-name='TorveNor.ServiceLayer.Services.Assignments.Assignment']")).ToArray();
            if (assignments.Count() == 0)
                throw new Exception("No Assignment Found on Current State");
            return assignments;
        }
        /// <summary>
        /// Polls up to 8 seconds. When searching the current state, the highlight text must contain
        /// both the name and "(status)": name "Approve" with status "Completed" needs text such as
        /// "Approve (Completed)". When searching the whole page, only the name is checked and
        /// status is ignored. Containment means "Approve" also matches "Approve Budget". The last
        /// match in DOM order wins, a match from an earlier poll is kept, and that panel is
        /// returned even if the final visibility check failed.
        /// </summary>
        IWebElement GetAssignment(string assignmentName, bool OnlyFromCurrentState, string status = "Current")
        {
            IWebElement assignmentPanel = null;
            WaitUntil(() =>
            {
                if (OnlyFromCurrentState)
                {
                    foreach (IWebElement assignment in GetAllAssignmentFromCurrentState())
                    {
                        if (assignment.FindElementSafe(By.ClassName("ah_text_highlight")).Text.Trim().Contains(assignmentName))
                        {
                            if (assignment.FindElementSafe(By.ClassName("ah_text_highlight")).Text.Trim().Contains("(" + status + ")"))
                            {
                                assignmentPanel = assignment;
                            }
                        }
                    }

                }
                else
                {
                    IWebElement[] assignments = GetAllAssignmentPanel();
                    if (assignments.Count() > 0)
                    {
                        foreach (IWebElement assignment in assignments)
                        {
                            if (assignment.FindElementSafe(By.ClassName("ah_text_highlight")).Text.Trim().Contains(assignmentName))
                            {
                                assignmentPanel = assignment;
                            }
                        }
                    }
                }
                // Polling stops only once the found panel is displayed and not stale.
                return assignmentPanel != null && assignmentPanel.Displayed && !assignmentPanel.IsStale();
            }, TimeSpan.FromSeconds(8));

            return assignmentPanel;
        }

        /// <summary>
        /// State-scoped overload. It requires exact equality with the untrimmed highlight text,
        /// which is why callers append " (Current)" or " (Completed)". Only the first section with
        /// the state name is searched. It returns null instead of throwing when the state or
        /// assignment is missing, and the last exact match wins.
        /// </summary>
        private IWebElement GetAssignment(string stateName, string assignmentName)
        {
            IWebElement assignmentType = null;
            IWebElement stateContainer = GetStateDataByName(stateName, 0, false);
            if (stateContainer != null)
            {
                IWebElement[] assignments = stateContainer.FindElementsSafe(By.CssSelector("div[data-type-name*='Assignment']")).ToArray();
                if (assignments.Count() > 0)
                {
                    foreach (IWebElement assignment in assignments)
                    {
                        if (assignment.FindElementSafe(By.ClassName("ah_text_highlight")).Text == assignmentName)
                            assignmentType = assignment;
                    }
                }
            }

            return assignmentType;
        }

        /// <summary>
        /// Uses the name-based lookup with the default "Current" status. The button is found by the
        /// partial link text "MARK COMPLETE".
        /// </summary>
        public void ClickOnMarkAssignmentComplete(string assignmentName, bool onlyFromCurrentSate)
        {
            IWebElement assignment = GetAssignment(assignmentName, onlyFromCurrentSate);

            if (assignment == null)
                throw new Exception("Assignment with name '" + assignmentName + "' is not found");
            IWebElement markComplete = assignment.FindElementSafe(By.PartialLinkText("MARK COMPLETE"));

            if (markComplete == null)
                throw new Exception("Mark Complete Button not found For assignment :" + assignmentName);

            markComplete.Click();
        }

        /// <summary>
        /// Scrolls the assignment into view, then polls up to 10 seconds for an action-name element
        /// whose text equals actionName, ignoring case. The click and the dialog wait happen inside
        /// the poll, so polling ends once a visible button has been clicked. The exception
        /// afterwards fires only when no matching element was found at all; a found but hidden
        /// button is neither clicked nor reported.
        /// </summary>
        public void OpenAction(string assignmentName, string actionName, bool onlyFromCurrentSate)
        {
            IWebElement assignment = GetAssignment(assignmentName, onlyFromCurrentSate);

            if (assignment == null)
                throw new Exception("Assignment with name '" + assignmentName + "' is not found");

            assignment.ScrollTo();
            IWebElement actionButton = null;
            
            WebTestsHelper.DoSafeFromStaling(WaitableDriver, () =>
            {
                WaitUntil(() =>
                {
                    var actionElements = assignment.FindElementsSafe(By.ClassName("action-name"));
                    actionButton = actionElements.FirstOrDefault(t => t.Text.Equals(actionName, StringComparison.OrdinalIgnoreCase));
                    var actionButtonShown = (actionButton != null && actionButton.Displayed );
                    if (actionButtonShown)
                    {
                        actionButton.Click();
                        WaitForAssignmentDialog();
                    }

                    return actionButtonShown;

                }, TimeSpan.FromSeconds(10));

            });

            if (actionButton == null)
                throw new Exception(actionName + " Button not found For assignment :" + assignmentName);

          

        }

     
        /// <summary>
        /// Searches the whole driver, not just the timeline, for a displayed element with class
        /// dp-form-dialog, for up to 10 seconds.
        /// </summary>
        public void WaitForAssignmentDialog()
        {
            WaitUntil(() =>
            {
                var dialog = _driver.FindElementSafe(By.ClassName("dp-form-dialog"));
                return dialog != null && dialog.Displayed ;

            }, TimeSpan.FromSeconds(10));
        }





        /// <summary>
        /// Passes "Completed" as the status, which GetAssignment checks only when
        /// onlyFromCurrentSate is true. Otherwise any assignment whose text contains the name
        /// counts.
        /// </summary>
        public bool IsAssignmentCompleted(string assignmentName, bool onlyFromCurrentSate)
        {
            IWebElement assignment = GetAssignment(assignmentName, onlyFromCurrentSate, "Completed");
            if (assignment != null)
                return true;
            else
                return false;
        }
        /// <summary>
        /// True when the name-based lookup finds a panel within its 8-second poll.
        /// </summary>
        public bool HasAssignment(string assignmentName, bool onlyFromCurrentSate)
        {
            return GetAssignment(assignmentName, onlyFromCurrentSate) != null;
        }

        /// <summary>
        /// Builds the full highlight text, e.g. "Review" plus " (Current)" gives "Review
        /// (Current)", and requires an exact match that is also displayed. No wait is applied.
        /// </summary>
        public bool HasAssignment(string stateName, string assignmentName, bool isCurrentAssignment)
        {

            if (isCurrentAssignment)
            {
                IWebElement assignment = GetAssignment(stateName, assignmentName + " (Current)");
                return assignment != null && assignment.Displayed;
            }
            else
            {
                IWebElement assignment = GetAssignment(stateName, assignmentName + " (Completed)");
                return assignment != null && assignment.Displayed;
            }

        }


        /// <summary>
        /// Any ah_text_highlight element of the assignment whose text equals assignTo exactly
        /// counts as the assignee.
        /// </summary>
        public bool HasAssignmentAssignTo(string assignmentName, string assignTo, bool onlyFromCurrentSate)
        {
            IWebElement assignment = GetAssignment(assignmentName, onlyFromCurrentSate);
            if (assignment != null)
            {
                IWebElement assigneInfo = assignment.FindElementsSafe(By.ClassName("ah_text_highlight")).FirstOrDefault(ele => ele.Text == assignTo);
                return assigneInfo != null && assignment.Displayed;
            }
            else
                return false;
        }
        /// <summary>
        /// Author initials are read from the ah_initials-gray element of the exactly matched
        /// assignment in the named state.
        /// </summary>
        IWebElement GetAssignmentAuthorElement(string stateName, string assignmentName, bool isCurrentAssignment = true)
        {
            IWebElement assignment = null;
            if (isCurrentAssignment)
                assignment = GetAssignment(stateName, assignmentName + " (Current)");
            else
                assignment = GetAssignment(stateName, assignmentName + " (Completed)");

            return assignment.FindElementSafe(By.ClassName("ah_initials-gray"));
        }
        /// <summary>
        /// Hovers over the author initials so that a tooltip can appear; HasToolTipDisplayed and
        /// AssertToolTipText then read it.
        /// </summary>
        public void HoverOnAssignmentAuthor(string stateName, string assignmentName, bool isCurrentAssignment = true)
        {
            GetAssignmentAuthorElement(stateName, assignmentName, isCurrentAssignment).Hover();
        }




        /// <summary>
        /// A new SuggestionTooltip model is created on every read, so no tooltip state carries over
        /// between calls.
        /// </summary>
        public SuggestionTooltip SuggestionTooltip => new SuggestionTooltip(folderTimelineSilverPart);

        /// <summary>
        /// Polls up to timeout seconds. GetUIToolTip is called twice per poll, once for the null
        /// check and once for Displayed.
        /// </summary>
        public bool HasToolTipDisplayed(int timeout = 10)
        {
            var isDisplayed = false;
            WaitUntil(() =>
            {
                return isDisplayed = SuggestionTooltip.GetUIToolTip() != null && SuggestionTooltip.GetUIToolTip().Displayed;

            }, TimeSpan.FromSeconds(timeout));

            return isDisplayed;
        }

        /// <summary>
        /// Compares the whole tooltip text with ordinal, case-sensitive equality. The message shows
        /// the text from the last poll.
        /// </summary>
        public void AssertToolTipText(string expectedText, string failMessage, int timeout = 10)
        {
            var tooltipText = String.Empty;
            var HasMatch = false;
            WaitUntil(() =>
            {
                tooltipText = SuggestionTooltip.GetUIToolTip().Text;
                return HasMatch = tooltipText.Equals(expectedText);

            }, TimeSpan.FromSeconds(timeout));
            if (!HasMatch) throw new Exception(failMessage + " expected '" + expectedText + "' getting '" + tooltipText + "' .");
        }

        /// <summary>
        /// Like GetStateDataByName this strips spaces from the state name to build the class
        /// selector.
        /// </summary>
        IWebElement[] SubStatesFromState(string stateName)
        {
            return PageHolder.FindElementsSafe(By.CssSelector(".ah_for-state-name-" + GetConvertedStateDataName(stateName) + " [data-type-name='TorveNor.ServiceLayer.Services.Folder.FolderState']")).ToArray();
        }
        /// <summary>
        /// Sub-states are FolderState panels nested inside the sections for the named state.
        /// </summary>
        public bool StateHasSubstate(string stateName)
        {
            return SubStatesFromState(stateName).Count() > 0;
        }

        /// <summary>
        /// Each sub-state gets its own 2-second wait, so the total wait grows with their number.
        /// With condition true, it returns true at the first sub-state that shows. With condition
        /// false, it waits for each one to hide and returns false at the first hidden one. An empty
        /// list returns false.
        /// </summary>
        public bool StateHasSubstateDisplyed(string stateName, bool condition = true)
        {
            IWebElement[] subStates = SubStatesFromState(stateName);
            if (subStates.Count() > 0)
            {
                foreach (IWebElement subState in subStates)
                {
                    if (condition)
                    {
                        WaitUntil(() => subState.Displayed, TimeSpan.FromSeconds(2));
                        if (subState.Displayed)
                            return true;
                    }
                    else
                    {
                        WaitUntil(() => !subState.Displayed, TimeSpan.FromSeconds(2));

                        if (!subState.Displayed)
                            return false;
                    }

                }

            }

            return false;
        }
        /// <summary>
        /// Compares the trimmed highlight text of each sub-state with the given name, exactly and
        /// case-sensitively.
        /// </summary>
        public bool StateHasSubstate(string stateName, string subStateName)
        {
            IWebElement[] subStates = SubStatesFromState(stateName);
            if (subStates.Count() > 0)
            {
                foreach (IWebElement subState in subStates)
                {
                    if (subState.FindElementSafe(By.ClassName("ah_text_highlight")).Text.Trim() == subStateName)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Searches every FolderState panel under PageHolder, whatever state it belongs to. It
        /// matches by substring of the whole panel text and returns the last match in DOM order.
        /// Throws when there are no panels or none matches.
        /// </summary>
        IWebElement GetSubStateByName(string subStateName)
        {
            IWebElement subStateHeader = null;

            IWebElement[] subStates = PageHolder.FindElementsSafe(By.CssSelector("div[data-type-name='TorveNor.ServiceLayer.Services.Folder.FolderState']")).ToArray();
            if (subStates.Count() == 0)
                throw new Exception("No any sub state found");

            foreach (IWebElement subState in subStates)
            {
                if (subState.Text.Contains(subStateName))
                    subStateHeader = subState;
            }

            if (subStateHeader == null)
                throw new Exception("Sub state with name '" + subStateName + "' not found");

            return subStateHeader;
        }


        /// <summary>
        /// Finds an AccountFolderAccessRight panel whose data-entity-id contains "/" followed by
        /// the account name. Because this is containment, "acct1" also matches an id containing
        /// "/acct10".
        /// </summary>
        IWebElement GetAccountPermissionByState(string state, string accountName, int sameStateIndex = 0)
        {
            IWebElement stateData = GetStateDataByName(state, sameStateIndex);
            IWebElement accountPermission = stateData.FindElementSafe(By.CssSelector("div[data-entity-id*='/" + accountName + "'][data-type-name*='AccountFolderAccessRight']"));

            return accountPermission;
        }

        /// <summary>
        /// Polls up to 10 seconds for the panel to exist, then reports its visibility. Returns
        /// false when the panel never appeared.
        /// </summary>
        public bool HasAccountPermissionByState(string state, string accountName, int sameStateIndex = 0)
        {
            IWebElement accountPermission = null;

            WaitUntil(() =>
           {
               accountPermission = GetAccountPermissionByState(state, accountName, sameStateIndex);
               return accountPermission != null;
           }, TimeSpan.FromSeconds(10));

            return accountPermission != null ? accountPermission.Displayed : false;
        }

        /// <summary>
        /// Reads the trimmed text of each ah-nonseq-state entry in the first section for the state,
        /// and throws when there are none.
        /// </summary>
        string[] GetNonSequenceStatesByStateName(string stateName)
        {
            IWebElement[] nonSequentialStates = GetStateDataByName(stateName).FindElementsSafe(By.ClassName("ah-nonseq-state")).ToArray();

            if (nonSequentialStates.Count() == 0)
                throw new Exception("No non-sequential states found for " + stateName + " state");

            List<string> nonSequentialStateNames = new List<string>();
            foreach (IWebElement state in nonSequentialStates)
            {
                nonSequentialStateNames.Add(state.Text.Trim());
            }
            return nonSequentialStateNames.ToArray();

        }
        /// <summary>
        /// Builds the expected text from the direction, e.g. From with "Draft" gives "State changed
        /// From Draft". It compares that exactly with the entry at the 0-based index; an index past
        /// the entries throws IndexOutOfRangeException.
        /// </summary>
        public void AssertNonSequentialState(string stateName, int index, string nonSequentialState, ChangeState change, string failMessage)
        {
            string[] nonSequentialStates = GetNonSequenceStatesByStateName(stateName);
            string expectedChangeState = string.Empty;

            if (change == ChangeState.From)
            {
                expectedChangeState = "State changed From " + nonSequentialState;
            }
            else
            {
                expectedChangeState = "State changed To " + nonSequentialState;
            }

            if (nonSequentialStates[index] != expectedChangeState)
            {
                throw new FrameworkAssertion(failMessage + ", Expected : " + expectedChangeState + ", Actual : " + nonSequentialStates[index]);
            }

        }

        /// <summary>
        /// Checks only the first matching icon under Container for the chosen filter: Comment
        /// expects class ah_message, Info expects ah_info and Assignment expects ah_assignment.
        /// Filters not listed return false.
        /// </summary>
        public bool AssertIconForEntitesInsideState(Filters filter)
        {
            IWebElement icon = null;
            if (filter == Filters.Comment)
            {
                icon = Container.FindElementSafe(By.CssSelector("[data-type-name*='Comment'] .ah-icon"));

                return icon.HasClass("ah_message");
            }
            else if (filter == Filters.Info)
            {
                icon = Container.FindElementSafe(By.CssSelector("[data-type-name*='FolderState'] .ah-icon"));

                return icon.HasClass("ah_info");
            }
            else if (filter == Filters.Assignment)
            {
                icon = Container.FindElementSafe(By.CssSelector("[data-type-name*='Assignment'] .ah-icon"));

                return icon.HasClass("ah_assignment");
            }
            else if (filter == Filters.Data)
            {
                icon = Container.FindElementSafe(By.CssSelector("[data-type-name*=''] .ah-icon"));

                return icon.HasClass("");
            }
            else if (filter == Filters.Files)
            {
                icon = Container.FindElementSafe(By.CssSelector("[data-type-name*=''] .ah-icon"));

                return icon.HasClass("");
            }

            return false;
        }

        /// <summary>
        /// Treats the filter as applied when no content of that type exists, or when at least one
        /// item of it is hidden. For example, four comment panels with one hidden gives true.
        /// </summary>
        public bool IsFilterApplied(Filters filters)
        {
            IWebElement[] allComments = GetAllContentByType(filters);
            if (allComments != null && allComments.Count() == 0)
                return true;
            else
            {
                foreach (var item in allComments)
                {
                    if (item.Displayed == false)
                        return true;
                }

                return false;
            }

        }

        /// <summary>
        /// Matches by substring of data-type-name, so "Comment" covers any type name containing
        /// that word. Filters without a branch get null.
        /// </summary>
        IWebElement[] GetAllContentByType(Filters filters)
        {
            if (filters == Filters.Comment)
                return PageHolder.FindElementsSafe(By.CssSelector("div[data-type-name*='Comment']")).ToArray();
            else if (filters == Filters.Info)
            {
                return PageHolder.FindElementsSafe(By.CssSelector("div[data-type-name*='FolderState']")).ToArray();
            }
            else if (filters == Filters.Assignment)
            {
                return PageHolder.FindElementsSafe(By.CssSelector("div[data-type-name*='Assignment']")).ToArray();
            }
            else if (filters == Filters.Files)
            {
                return PageHolder.FindElementsSafe(By.CssSelector("div[data-type-name*='Document']")).ToArray();
            }

            return null;


        }


        /// <summary>
        /// Reads visibility of the ah_state_items_count element inside the named state's header.
        /// </summary>
        public bool IsContentCountDisplayedForState(string stateName)
        {
            IWebElement stateCountText = GetStateHeaderByName(stateName).FindElementSafe(By.ClassName("ah_state_items_count"));
            return stateCountText.Displayed;

        }
        /// <summary>
        /// Expects the count wrapped in parentheses, e.g. 5 must read "(5)", compared after
        /// trimming.
        /// </summary>
        public void AssertContentCountForState(string stateName, int count)
        {
            IWebElement stateCountText = GetStateHeaderByName(stateName).FindElementSafe(By.ClassName("ah_state_items_count"));

            if (stateCountText.Text.Trim() != String.Format("({0})", count))
                throw new FrameworkAssertion(String.Format("State '{0}' does not have proper content count, Expected : ({1}), Actual : {2}", stateName, count, stateCountText.Text.Trim()));
        }

        /// <summary>
        /// Uses only the first state header under Container.
        /// </summary>
        public bool IsTimeStampVisibleforStateHeader()
        {
            IWebElement stateHeader = GetAllStateHeaders().FirstOrDefault();
            IWebElement time = stateHeader?.FindElementSafe(By.TagName("time"));
            return IsTimeVisible(time);
        }

        /// <summary>
        /// Counts the time as shown when the trimmed text differs from the short date string of the
        /// parsed value. Text holding a date and a clock time parses, but its short date omits the
        /// time, so the result is true; text holding only the short date gives false. When parsing
        /// fails, someDate stays DateTime.MinValue. Results depend on the current culture's date
        /// formats.
        /// </summary>
        bool IsTimeVisible(IWebElement time)
        {
            DateTime someDate;
            var actual = time.Text.Trim();
            DateTime.TryParse(time.Text.Trim(), out someDate);

            return (someDate.ToShortDateString() != actual);
        }
        /// <summary>
        /// Reads the time element of the sub-state returned by GetSubStateByName, which is the last
        /// panel whose text contains the name.
        /// </summary>
        public bool IsTimeStampVisiblwForSubState(string subState)
        {
            IWebElement time = GetSubStateByName(subState).FindElementSafe(By.TagName("time"));
            return IsTimeVisible(time);
        }

    }
}
