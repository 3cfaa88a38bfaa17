/*
 * Wraps a button on a web test page so tests can read and set its image and image alignment and
 * click it, all by sending script text through ExecuteScript inherited from BaseControl. Each
 * getter runs a call wrapped in GetResult(...) and then blocks on GetResponse for the reply, so
 * those two calls must stay in that order.
 */
using JaltaTec.UnitTests.General.Basic_Error_Handling;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using Welnotec.Core.Enums;
using System;
using System.Collections.Generic;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverButton : BaseControl
    {
        #region Constants

        #endregion

        #region Constructors

        public SilverButton(RemoteWebDriver driver) : base(driver) { }

        public SilverButton(RemoteWebDriver driver, Dictionary<TestWebsiteProvider, string> idScriptDict) : base(driver, idScriptDict) { }

        #endregion

        #region properties

        public string Image
        {
            get
            {
                // GetResult wraps the call so that its return value comes back through the
                // GetResponse call below.
                ExecuteScript("GetResult(ImageUrl())");
                return GetResponse().GetAwaiter().GetResult();
            }
            set
            {
                ExecuteScript($"ImageUrl(\"{value}\")");
            }
        }

        public LabelAlignment ImageAlign
        {
            get
            {
                ExecuteScript("GetResult(ImageAlign())");
                // The reply is upper-cased before HTMLElementHelper maps it to the enum, while the
                // setter sends the enum name lower-cased; for example, LabelAlignment.Center goes
                // out as 'center'.
                var ret = GetResponse().GetAwaiter().GetResult().ToUpper();
                return HTMLElementHelper.GetLabelAlignment(ret);
            }
            set
            {
                ExecuteScript($"ImageAlign('welnotec.core.enums.LabelAlignment','{value.ToString().ToLower()}')");
            }
        }

        public LabelVerticalAlignment ImageVerticalAlign
        {
            get
            {
                ExecuteScript("GetResult(ImageVerticalAlign())");
                var ret = GetResponse().GetAwaiter().GetResult().ToUpper();
                return HTMLElementHelper.GetLabelVerticalAlignment(ret);
            }
            set
            {
                ExecuteScript($"ImageVerticalAlign('welnotec.core.enums.LabelVerticalAlignment','{value.ToString().ToLower()}')");
            }
        }
        #endregion

        #region methods

        public void Click()
        {
            // Clicking is done by a script call that names the driver, not by a direct element
            // click.
            ExecuteScript("Click(driver)", false, true);
        }

        #endregion
    }
}
