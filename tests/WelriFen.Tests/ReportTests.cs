/*
 * Sends one admission message through an interface that writes its output to a folder, then waits
 * until the emitted file and the sent message's record both exist. Only after both waits does it
 * record statistics, so the received and sent counts are already stored when
 * RecordStatsForInterface runs. It then reads the statistics report, the received-messages report
 * and the current-interface filter for that one interface.
 */
using System;
using System.Data;
using System.Linq;
using NUnit.Framework;
using TorveNor.Data.ORMapper;
using WelriFen.DataStorage;

namespace WelriFen.Tests
{
    /// <summary>The statistics the service records, and the module's reports over what was processed.</summary>
    [TestFixture]
    public class ReportTests
    {
        [Test]
        public void Statistics_and_the_current_messages_report_show_what_was_processed()
        {
            string id = Interfaces.Create("Reported");
            string outFolder = Interfaces.AddFileEmitter(id);
            // The received-message row checked below expects this text stored under the
            // description "report test" as "Parsed With Errors".
            Interfaces.Client.ProcessTextEnvelopeFromFlow(Interfaces.Session, id, Interfaces.AdmissionWithoutPatient, Interfaces.Data(id).ProcessingFlow, "report test", ProcessingStage.PreProcessing, null);
            HL7Platform.WaitFor(() => Interfaces.Files(outFolder).Length == 1, "the emitted message");
            HL7Platform.WaitFor(() => new ORM<HL7SentMessageHeader>().Fetch(new FieldWhereCondition("interface_id", QueryMatchType.Equals, id)).Length == 1, "the sent message's record");

            Interfaces.Client.RecordStatsForInterface(Interfaces.Session, id);

            // Single fails the test unless the interface has exactly one statistics row, so one
            // recording yields one row dated today with no tasks.
            DataRow stats = new InterfaceStatisticsDataSource().GetData().Rows.Cast<DataRow>().Single(r => (string)r["interface_id"] == id);
            Assert.That(new[] { stats["messages_received"], stats["messages_sent"], stats["tasks"], stats["entry_date"] }, Is.EqualTo(new object[] { 1, 1, 0, DateTime.Today }));

            DataRow received = new HL7ReceivedMessageDataSource().GetData().Rows.Cast<DataRow>().Single(r => (string)r["interface_id"] == id);
            Assert.That(new[] { received["source_description"], received["status"], received["message_type"], received["had_parser_errors"] },
                Is.EqualTo(new object[] { "report test", "Parsed With Errors", "ADT_A04", true }));

            // The filter keeps a row only when FolderId matches the row's interface; the same row
            // is dropped for another folder id.
            CustomCurrentInterfaceFilter filter = new CustomCurrentInterfaceFilter { FolderId = id };
            Assert.That(filter.IncludeRow(received), Is.True);
            Assert.That(new CustomCurrentInterfaceFilter { FolderId = "another folder" }.IncludeRow(received), Is.False);
        }
    }
}
