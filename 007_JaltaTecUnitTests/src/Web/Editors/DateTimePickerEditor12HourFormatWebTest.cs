/*
 * Runs the date-time editor test under a 12-hour time format. Setup saves the portal's current
 * format, switches it to Hours12 and persists it, and teardown writes the saved format back. The
 * settings object is fetched when the fixture instance is constructed.
 */
using NUnit.Framework;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer;

namespace JaltaTec.UnitTests.Web.Editors
{
    class DateTimePickerEditor12HourFormatWebTest : DateTimePickerEditorWebTest
    {
        private PortalSettings portalSettings = ModuleSettingsAccessor<PortalSettings>.GetSettings();
        private TimeFormats defaultTimeFormat;

        public override TimeFormats TimeFormat => TimeFormats.Hours12;

        [TestFixtureSetUp]
        public void SetUp()
        {
            defaultTimeFormat = portalSettings.TimeFormat;
            portalSettings.TimeFormat = TimeFormat;
            ModuleSettingsAccessor<PortalSettings>.SaveSettings();
        }

        [TestFixtureTearDown]
        public void TearDown()
        {
            portalSettings.TimeFormat = defaultTimeFormat;
            ModuleSettingsAccessor<PortalSettings>.SaveSettings();
        }
    }
}
