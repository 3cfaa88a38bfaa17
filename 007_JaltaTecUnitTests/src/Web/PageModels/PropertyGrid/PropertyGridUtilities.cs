using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;

using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.Portal;

using OpenQA.Selenium;

using System;
using Welnotec.Components;


namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid
{
  /// <summary>
  /// Holds extension methods for earch editor utilities. That allow the client to interact with the property grid more easily.
  /// </summary>
  public static class PropertyGridUtilities
    {
        #region Date & Time
        /// <summary>
        /// Set's the date and time for the editor on the property grid.
        /// </summary>
        /// <param name="culture">Formatter specific culture/locale info.</param>
        /// <param name="timeFormat">Time format (12 or 24 hour cycle).</param>
        public static BasePropertyGrid SetDateTime(this BasePropertyGrid propertyGrid, string dataLabel, DateTime value, string culture = "en-US", TimeFormats timeFormat = TimeFormats.Hour12)
        {
            // Culture and time format are set before the date is chosen, so the picker reads and
            // writes the value in that format.
            var editor = propertyGrid.GetEditorByDataLabel<DateAndTimeEditor>(dataLabel);
            editor.DateControl.Culture = culture;
            editor.TimeFormat = timeFormat;
            editor.SelectDateTimeFromCalendar(value, false);
            return propertyGrid;
        }

        #endregion
    }
}
