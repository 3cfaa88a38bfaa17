/*
 * Runs the calendar e-mail steps end to end against a local SMTP server that writes each received
 * message to a file in a temporary folder, then loads that file with MimeKit to check headers,
 * text body and calendar parts. One-time setup starts the server on a system-chosen port and
 * points the platform's static mail settings at it, so every step in the fixture sends there. Send
 * empties the folder, runs a step and polls for the single message file. The tests therefore share
 * one folder and must run one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using MimeKit;
using NUnit.Framework;
using TorveNor.Data.DataTypes;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Services.Mail;

namespace Decisions.ICal.Tests
{
    /// <summary>
    /// The iCal e-mail steps, run behind the module's licence check, sending through the
    /// platform's mail settings to the SMTP stand-in on 127.0.0.1.
    /// </summary>
    [TestFixture]
    public class EmailStepsTests
    {
        private SmtpServer.SmtpServer server;
        private string folder;

        [OneTimeSetUp]
        public void StartMailServer()
        {
            // A random folder name under the temp path keeps separate runs apart. Teardown deletes
            // the folder with everything in it.
            folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // Port 0 lets the server take a free port, which is read back through Port for the
            // mail settings below.
            server = new SmtpServer.SmtpServer(0, folder);
            server.Start();
            // These settings are static, so once set here they apply to every step run in the
            // fixture.
            MailSettings.SmtpServer = "127.0.0.1";
            MailSettings.SmtpPort = server.Port;
        }

        [OneTimeTearDown]
        public void StopMailServer()
        {
            server.Stop();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// This is the step input every send shares. The To line mixes a bare address and a named
        /// mailbox separated by a semicolon, the CC line adds one more recipient, and the fixed
        /// appointment id lets the invite and the cancellation refer to the same event.
        /// </summary>
        private static StepStartData Appointment()
        {
            StepStartData data = new StepStartData();
            data.Data["From"] = "Organizer <organizer@example.com>";
            data.Data["To"] = "ann@example.com; Bob <bob@example.com>";
            data.Data["CC"] = "carol@example.com";
            data.Data["Subject"] = "Planning";
            data.Data["Body"] = "See you there.";
            data.Data["StartDateTime"] = new DateTime(2026, 3, 2, 9, 30, 0);
            data.Data["Duration"] = TimeSpan.FromMinutes(45);
            data.Data["Appointment Description"] = "Quarterly planning";
            data.Data["Location"] = "Room 4";
            data.Data["Summary"] = "Planning";
            data.Data["Appointment ID"] = "meeting-7";
            return data;
        }

        /// <summary>Runs the step and gives the one message the server received.</summary>
        private MimeMessage Send(SendEmailStepRunner run)
        {
            // Files left from an earlier test are removed so that Single below sees only this
            // step's message.
            foreach (string old in Directory.GetFiles(folder))
            {
                File.Delete(old);
            }
            // The step must leave through its Done exit before the method looks for any message.
            Assert.That(run().ExitPointName, Is.EqualTo("Done"));
            // Delivery can finish after the step returns, so this waits up to 100 × 50 ms = 5
            // seconds for a first file. If none arrives, Single throws.
            for (int i = 0; i < 100 && Directory.GetFiles(folder).Length == 0; i++)
            {
                Thread.Sleep(50);
            }
            return MimeMessage.Load(Directory.GetFiles(folder).Single());
        }

        /// <summary>
        /// The delegate lets each test pass its step's Run call to Send as a lambda.
        /// </summary>
        private delegate ResultData SendEmailStepRunner();

        /// <summary>
        /// Undoes the part's transfer encoding into raw bytes and reads them as UTF-8, giving the
        /// calendar text.
        /// </summary>
        private static string Calendar(MimeEntity part)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                ((MimePart)part).Content.DecodeTo(stream);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// A calendar message must carry the calendar twice: as an attachment named invite.ics and
        /// as an inline text/calendar body part. Both copies get the same METHOD check and the
        /// caller's checks, and the plain text body must equal the step's Body input.
        /// </summary>
        private static void AssertCalendarParts(MimeMessage message, string method, Action<string> check)
        {
            MimePart attachment = message.Attachments.OfType<MimePart>().Single();
            Assert.That(attachment.FileName, Is.EqualTo("invite.ics"));
            Assert.That(attachment.ContentType.MimeType, Is.EqualTo("text/calendar"));
            MimeEntity view = message.BodyParts.Single(p => p.ContentType.MimeType == "text/calendar" && !p.IsAttachment);
            foreach (string calendar in new[] { Calendar(attachment), Calendar(view) })
            {
                // The CRLF on both sides makes the match a whole content line, not a substring of
                // another property.
                Assert.That(calendar, Does.Contain("\r\nMETHOD:" + method + "\r\n"));
                check(calendar);
            }
            Assert.That(message.TextBody, Is.EqualTo("See you there."));
        }

        [Test]
        public void The_invite_goes_to_every_recipient_with_the_To_line_as_attendees()
        {
            MimeMessage message = Send(() => new SendCalendarAppointmentInvite().Run(Appointment()));

            Assert.That(message.Subject, Is.EqualTo("Planning"));
            Assert.That(message.From.Mailboxes.Single().Address, Is.EqualTo("organizer@example.com"));
            // The envelope header lists the To and CC recipients as bare addresses,
            // comma-separated, with display names dropped.
            Assert.That(message.Headers["X-Envelope-To"], Is.EqualTo("ann@example.com, bob@example.com, carol@example.com"));
            AssertCalendarParts(message, "REQUEST", calendar =>
            {
                Assert.That(calendar, Does.Contain("\r\nUID:meeting-7\r\n"));
                Assert.That(calendar, Does.Contain("\r\nDURATION:PT45M\r\n"));
                Assert.That(calendar, Does.Contain("\r\nATTENDEE;ROLE=REQ-PARTICIPANT:MAILTO:ann@example.com\r\n"));
                Assert.That(calendar, Does.Contain("\r\nATTENDEE;ROLE=REQ-PARTICIPANT:MAILTO:bob@example.com\r\n"));
                // The CC recipient gets the mail but is never listed as an attendee.
                Assert.That(calendar, Does.Not.Contain("carol@example.com"));
            });
        }

        [Test]
        public void The_cancellation_cancels_the_appointment_of_the_same_id()
        {
            MimeMessage message = Send(() => new SendCalendarAppointmentCancellation().Run(Appointment()));

            AssertCalendarParts(message, "CANCEL", calendar =>
            {
                Assert.That(calendar, Does.Contain("\r\nUID:meeting-7\r\n"));
                Assert.That(calendar, Does.Contain("\r\nSTATUS:CANCELLED\r\n"));
                // A cancellation names no attendees, even though the To line is still set.
                Assert.That(calendar, Does.Not.Contain("ATTENDEE"));
            });
        }

        [Test]
        public void The_calendar_file_step_sends_the_file_as_it_is()
        {
            // The file comes from the file step with its own id. Its later check proves the e-mail
            // step sends it unchanged rather than building a new calendar from the other inputs.
            FileData file = new ICalSteps().CreateEvent(new DateTime(2026, 4, 1, 8, 0, 0), TimeSpan.FromHours(1), "from a file", appointmentId: "file-1");
            StepStartData data = Appointment();
            data.Data["iCalFile"] = file;

            MimeMessage message = Send(() => new SendICalFileInEmail().Run(data));

            // Both calendar copies must equal the file's bytes read as UTF-8.
            AssertCalendarParts(message, "REQUEST", calendar => Assert.That(calendar, Is.EqualTo(Encoding.UTF8.GetString(file.Contents))));
        }
    }
}
