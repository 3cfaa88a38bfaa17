namespace JaltaTec.UnitTests.Web.PageModels.PageControls.FolderTimeLineSilverPart { 
    using JaltaTec.UnitTests.Web.Extenders;
    using JaltaTec.UnitTests.Web.PageModels.PageControls.FolderTimeLineSilverPart.Sections;
    using OpenQA.Selenium;
    using System;

    /// <summary>
    /// To Find element by folder timeline component id
    /// </summary>
    public class FolderTimelineSilverPart : BaseSilverPart {
            
        /// <summary>
        /// Section objects are created lazily on first access and then reused.
        /// </summary>
        private TimelineHeader timelineHeader;
        private TimelineSwitches timelineSwitches;
        private TimelineContent timelineContent;
        private TimelineFooter timelineFooter;
        private IWebElement folderTimelinePart;

        public FolderTimelineSilverPart(BasePage basePage, string componentId) : base (basePage, componentId) { }

        /// <summary>
        /// This is used to get FolderTimelinePart web element.
        /// </summary>
        public IWebElement FolderTimelinePart {
            get
            {
                // Looked up again when missing or stale, and retried through the staling helper
                // because the timeline can re-render while it is being found.
                if (folderTimelinePart == null || folderTimelinePart.IsStale() )
                {
                    WebTestsHelper.DoSafeFromStaling(WaitableDriver, () => folderTimelinePart = SilverPartLayoutElement.FindElement(By.ClassName("ah_wrapper")));
                }
                return folderTimelinePart;
            }
        }

        /// <summary>
        /// This is used to check whether wrapper and timeline-container elements are loaded or not 
        /// </summary>
        public bool IsLoaded()
        {
            // Stays false if the wrapper is never found or the sections do not finish loading
            // within the wait.
            bool result = false;
            DoSafeFromStaling( () => {
            if (FolderTimelinePart != null)
                {   
                    // Waits up to 10 seconds for both the content and footer sections; the header
                    // and switches are not checked.
                    WaitUntil(() => {
                            result = Content.IsLoaded() && Footer.IsLoaded();
                            return result;
                    }, timeout: TimeSpan.FromSeconds(10));
                }
            });
                  return result;
        }

        /// <summary>
        /// This is used to access and find web elements,methods related to Timeline Header section.
        /// </summary>
        public TimelineHeader Header {
            get {
                if (timelineHeader == null)
                    timelineHeader = new TimelineHeader(this);
                return timelineHeader;
            }
        }

        /// <summary>
        /// This is used to access web elements, methods from Timeline Switches section.
        /// </summary>
        public TimelineSwitches Switches
        {
                get {
                if (timelineSwitches == null)
                    timelineSwitches = new TimelineSwitches(this);
                return timelineSwitches;    
                }
        }

        /// <summary>
        /// This is used to access and find web elements,methods related to Timeline content section.
        /// </summary>
        public TimelineContent Content {
            get { 
                // Construction is wrapped in the staling helper because the section may read
                // elements that can be replaced while it is being built.
                DoSafeFromStaling(() => {
                    if (timelineContent == null)
                        timelineContent = new TimelineContent(this);  
                });
                return timelineContent;
            }
        }

        /// <summary>
        /// This is used to access web elements, methods from Timeline Footer section.
        /// </summary>
        public TimelineFooter Footer {
            get {
                if (timelineFooter == null)
                    timelineFooter = new TimelineFooter(this);
                return timelineFooter;
            }
        }

        /// <summary>
        /// This is used to wait until spinner changes to false
        /// </summary>
        /// <param name="timeout">Timeout in seconds.</param>
        public void WaitUntilSpinnerGone(int timeout) {
            WaitUntil(() => {
                // Searches the whole page, not only this part, so a loading indicator anywhere
                // keeps the wait going.
                var spinner = _driver.FindElementSafe(By.ClassName("ah_loading_indicator"));
                return spinner == null;
            }, timeout: TimeSpan.FromSeconds(timeout));
        }
    }

    
}
