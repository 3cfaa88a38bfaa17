/*
 * Calls the iCal file steps directly and reads their output back with DDay.iCal, checking both the
 * raw text and the parsed event. One test shows the module's licence check refusing on this
 * platform and a module host then registering no iCal steps. Another shows which licence inputs
 * let the check pass. The remaining tests build plain, all-day, recurring and cancellation files
 * with a shared ICalSteps instance and a fixed start time, then parse each file back, so writing
 * and reading must stay in step.
 */
using System;
using System.Linq;
using System.Text;
using DDay.iCal;
using NUnit.Framework;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Host;
using TorveNor.LicensingCore;
using TorveNor.ServiceLayer;

namespace Decisions.ICal.Tests
{
    /// <summary>
    /// The iCal file steps. The module's licence check refuses on this platform, so the tests
    /// call the steps behind it, as a licensed platform would.
    /// </summary>
    [TestFixture]
    public class ICalStepsTests
    {
        /// <summary>
        /// A fixed local start time lets read-back times be compared exactly.
        /// </summary>
        private static readonly DateTime Start = new DateTime(2026, 3, 2, 9, 30, 0);

        private readonly ICalSteps steps = new ICalSteps();

        /// <summary>
        /// Every step output is named iCalendar.ics and holds UTF-8 text. The helper checks the
        /// name and returns the text.
        /// </summary>
        private static string Text(FileData file)
        {
            Assert.That(file.FileName, Is.EqualTo("iCalendar.ics"));
            return Encoding.UTF8.GetString(file.Contents);
        }

        [Test]
        public void The_licence_check_refuses_the_module_and_the_host_registers_no_iCal_step()
        {
            // With this platform's own temporary-licence flag and module licences, the check
            // throws.
            Assert.That(() => new ICalInitializer().ValidateLicenseData(LicensePolicyRegistry.IsPlatformOnTempLicense, LicensePolicyRegistry.ModuleLicenses),
                Throws.TypeOf<LicensePolicyExceededException>());

            // The host loads modules from the test directory. It records the iCal module's refusal
            // message and registers no step under the iCal integration category.
            ModuleHost host = ModuleHost.Start(TestContext.CurrentContext.TestDirectory);
            Assert.That(host.Modules.Single(m => m.Name == "Decisions.ICal").Refusal, Does.StartWith("Your license does not grant access"));
            Assert.That(host.Steps.Where(s => s.Category.StartsWith("Integration/iCal")), Is.Empty);
        }

        [Test]
        public void A_licence_for_the_module_or_the_enterprise_lets_it_load()
        {
            ICalInitializer initializer = new ICalInitializer();
            // A licence naming the module itself or the enterprise module passes even without a
            // temporary licence. A temporary licence passes with no module licences. With neither,
            // the check throws.
            initializer.ValidateLicenseData(false, new[] { new ModuleLicenseDetail { ModuleName = "Decisions.ICal" } });
            initializer.ValidateLicenseData(false, new[] { new ModuleLicenseDetail { ModuleName = "Decisions.Enterprise" } });
            initializer.ValidateLicenseData(true, null);
            Assert.That(() => initializer.ValidateLicenseData(false, null), Throws.TypeOf<LicensePolicyExceededException>());
        }

        [Test]
        public void CreateEvent_gives_a_request_that_reads_back_as_the_event()
        {
            // The description holds a semicolon and a comma, which iCal text values must escape.
            // It is checked below to read back unchanged.
            FileData file = steps.CreateEvent(Start, TimeSpan.FromMinutes(45), "Bring notes; and coffee, please",
                new[] { "ann@example.com", "bob@example.com" }, "Planning", "Room 4", false, "meeting-7");

            string text = Text(file);
            Assert.That(text, Does.StartWith("BEGIN:VCALENDAR\r\n"));
            Assert.That(text, Does.Contain("\r\nMETHOD:REQUEST\r\n"));
            // A time-zone component is written, which is why the start read back carries a TZID.
            Assert.That(text, Does.Contain("\r\nBEGIN:VTIMEZONE\r\n"));

            Event read = steps.GetEventFromFile(file);
            Assert.That(read.UID, Is.EqualTo("meeting-7"));
            Assert.That(read.Start.Value, Is.EqualTo(Start));
            Assert.That(read.Start.TZID, Is.Not.Null);
            Assert.That(read.Duration, Is.EqualTo(TimeSpan.FromMinutes(45)));
            Assert.That(read.Summary, Is.EqualTo("Planning"));
            Assert.That(read.Location, Is.EqualTo("Room 4"));
            Assert.That(read.Description, Is.EqualTo("Bring notes; and coffee, please"));
            // Attendees keep their input order, each read back with the MAILTO prefix and the
            // required-participant role.
            Assert.That(read.Attendees.Select(a => a.Value + " " + a.Role),
                Is.EqualTo(new[] { "MAILTO:ann@example.com REQ-PARTICIPANT", "MAILTO:bob@example.com REQ-PARTICIPANT" }));
            // An event from CreateEvent has no recurrence rule.
            Assert.That(read.RecurrenceRules, Is.Empty);
        }

        [Test]
        public void A_new_event_gets_a_fresh_uid_and_an_all_day_event_a_date()
        {
            // With the all-day flag the start reads back as the date at midnight. Without it, the
            // time of day is kept.
            Event first = steps.GetEventFromFile(steps.CreateEvent(Start, TimeSpan.FromDays(1), "a", isAllDay: true));
            Event second = steps.GetEventFromFile(steps.CreateEvent(Start, TimeSpan.FromDays(1), "a"));

            // With no appointment id, each event gets a GUID as its UID, and two calls give
            // different ones.
            Assert.That(Guid.Parse(first.UID), Is.Not.EqualTo(Guid.Parse(second.UID)));
            Assert.That(first.IsAllDay, Is.True);
            Assert.That(first.Start.Value, Is.EqualTo(Start.Date));
            Assert.That(second.IsAllDay, Is.False);
        }

        [Test]
        public void CreateRecurrentEvent_writes_the_rule_it_is_asked_for()
        {
            // After the interval come the days, hours, months, month days and week numbers. The
            // rule is written in a fixed order whatever the argument order: BYMONTH, BYWEEKNO,
            // BYMONTHDAY, BYDAY, BYHOUR.
            FileData file = steps.CreateRecurrentEvent(Start, TimeSpan.FromHours(1), "sync", FrequencyType.Weekly, 2,
                new[] { DayOfWeek.Monday, DayOfWeek.Friday }, new[] { 9, 14 }, new[] { 3, 4 }, new[] { 1, 15 }, new[] { 10 },
                appointmentId: "sync-1");

            // A content line longer than 75 octets is folded (CRLF and a space).
            Assert.That(Text(file).Replace("\r\n ", ""), Does.Contain("\r\nRRULE:FREQ=WEEKLY;INTERVAL=2;BYMONTH=3,4;BYWEEKNO=10;BYMONTHDAY=1,15;BYDAY=MO,FR;BYHOUR=9,14\r\n"));
            // Parsing the rule back yields each list in the order it was given.
            RecurrencePattern rule = steps.GetEventFromFile(file).RecurrenceRules.Single();
            Assert.That(rule.Frequency, Is.EqualTo(FrequencyType.Weekly));
            Assert.That(rule.Interval, Is.EqualTo(2));
            Assert.That(rule.ByDay.Select(d => d.DayOfWeek), Is.EqualTo(new[] { DayOfWeek.Monday, DayOfWeek.Friday }));
            Assert.That(rule.ByHour, Is.EqualTo(new[] { 9, 14 }));
            Assert.That(rule.ByMonth, Is.EqualTo(new[] { 3, 4 }));
            Assert.That(rule.ByMonthDay, Is.EqualTo(new[] { 1, 15 }));
            Assert.That(rule.ByWeekNo, Is.EqualTo(new[] { 10 }));
        }

        [Test]
        public void Empty_or_missing_lists_leave_the_bare_frequency()
        {
            // An interval of 1 and lists that are empty or null are all left out, so only FREQ is
            // written.
            FileData file = steps.CreateRecurrentEvent(Start, TimeSpan.FromHours(1), "daily", FrequencyType.Daily, 1,
                new DayOfWeek[0], null, new int[0], null, new int[0]);

            Assert.That(Text(file), Does.Contain("\r\nRRULE:FREQ=DAILY\r\n"));
            Assert.That(steps.GetEventFromFile(file).RecurrenceRules.Single().ToString(), Is.EqualTo("FREQ=DAILY"));
        }

        [Test]
        public void CancelEvent_cancels_the_event_of_the_same_uid()
        {
            // The arguments are start, duration, description, the UID of the event to cancel, and
            // the summary.
            FileData file = steps.CancelEvent(Start, TimeSpan.FromHours(1), "called off", "meeting-7", "Planning");

            Assert.That(Text(file), Does.Contain("\r\nMETHOD:CANCEL\r\n"));
            Event read = steps.GetEventFromFile(file);
            Assert.That(read.UID, Is.EqualTo("meeting-7"));
            // The cancelled status is written into the event itself, besides the calendar's METHOD
            // line.
            Assert.That(read.Status, Is.EqualTo(EventStatus.Cancelled));
        }
    }
}
