/*
 * Page model for a video control. It reads the HTML video element's currentSrc, duration and
 * currentTime by running JavaScript through the driver, and checks the source URL and styles. The
 * constructor finds the video element once; each property runs its script on every read and stores
 * the result in a field.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverVideo : BaseDataControl
    {
        private IWebElement videoElement = null;
        private string videoSource = string.Empty;
        private double duration = 0;
        private double currentTime = 0;

        public SilverVideo(BasePage page, string componentId) : base(page, componentId)
        {
            videoElement = ControlLayoutElement.FindElementSafe(By.TagName("video"));
        }

        public string Source
        {
            get
            {
                // currentSrc is the source the browser actually picked; a result that is not a
                // string becomes null through the as cast.
                videoSource = _driver.ExecuteScript("return arguments[0].currentSrc", videoElement) as string;
                return videoSource;
            }
        }

        public double Duration
        {
            get
            {
                // The script may return a double or, for a whole-number duration, a long; both are
                // converted to double.
                duration = Convert.ToDouble(_driver.ExecuteScript("return arguments[0].duration", videoElement));
                return duration;
            }
        }

        public double CurrentTime
        {
            get
            {
                // Updates the stored time only when the script returns a double. Any other result,
                // such as a whole number returned as a long, gives back the last stored value,
                // which starts at 0. The script runs a second time to read the value.
                if (_driver.ExecuteScript("return arguments[0].currentTime", videoElement) is double)
                    currentTime = (double)_driver.ExecuteScript("return arguments[0].currentTime", videoElement);
                return currentTime;
            }
        }

        private void Play()
        {
            _driver.ExecuteScript("arguments[0].play()", videoElement);
        }

        private void Pause()
        {
            _driver.ExecuteScript("arguments[0].pause()", videoElement);
        }

        public void AssertVideoSorurce(string url)
        {
            var videoUrl = Source;
            // Case-insensitive containment, so 'clip.mp4' matches a source ending in
            // '/media/CLIP.MP4'.
            FrameworkUnitTestAssertion.Assert(videoUrl.IndexOf(url,StringComparison.OrdinalIgnoreCase) > -1, "Video Url does not matched. The actual url '" + videoUrl + "' does not contain expected '" + url + "'");
        }

        public void AssertVideoStyle(string css, string cssValue)
        {
            AssertCssValue(videoElement, css, cssValue, "'" + css + "' style does not matched");
        }
    }
}
