/*
 * Runs messages that fail to parse through one strict-parsing interface, listening over MLLP, that
 * all tests in the fixture share. The interface id, its output folder and its port are set once,
 * before any test. Each test then sends its own control id, so its header, its task and any
 * emitted file can be told apart from the others'. From a failed header the tests find the task
 * whose edit action points at it. They then run the task's actions: Resend after an edit through
 * the service, or Ignore.
 */
using System.Linq;
using System.Net.Sockets;
using NUnit.Framework;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Utilities;
using WelriFen.Actions;
using WelriFen.DataStorage;
using WelriFen.Receivers;

namespace WelriFen.Tests
{
    /// <summary>
    /// A message the pipeline cannot handle: the sender gets AE, the interface's error role gets a
    /// task, and the stored message can be edited and sent through again.
    /// </summary>
    [TestFixture]
    public class FailedMessageTests
    {
        /// <summary>
        /// Set once in StartStrictInterface and read by every test. They are not reset between
        /// tests, so headers and files from earlier tests stay in place.
        /// </summary>
        private string interfaceId;
        private string outFolder;
        private int port;

        [OneTimeSetUp]
        public void StartStrictInterface()
        {
            interfaceId = Interfaces.Create("Strict", strictParsing: true);
            outFolder = Interfaces.AddFileEmitter(interfaceId);
            port = HL7Platform.FreePort();
            // The TCP receiver is started with SendAck on, which lets each test read the answer to
            // what it sends.
            ReceiverTests.StartTcpReceiver(new TCPIPReceiver(), interfaceId, port);
        }

        /// <summary>Sends the bad message with this control id; gives the header stored for it.</summary>
        private HL7ReceivedMessageHeader SendBadMessage(string controlId)
        {
            // Records the headers that exist before sending. Because the interface is shared, the
            // new header is the single one whose id is not in this list.
            string[] before = Interfaces.Received(interfaceId).Select(h => h.Id).ToArray();
            // The control id is written into the message in place of MSG0009, so the AE answer and
            // the later emitted file carry this test's id.
            string ack = ReceiverTests.SendMllp(port, Interfaces.AdmissionWithoutPatient.Replace("MSG0009", controlId));
            StringAssert.Contains("MSA|AE|" + controlId, ack);
            HL7ReceivedMessageHeader header = Interfaces.Received(interfaceId).Single(h => !before.Contains(h.Id));
            // A strict interface stores the message with status "Could Not Parse" instead of
            // processing it.
            Assert.That(header.Status, Is.EqualTo("Could Not Parse"));
            return header;
        }

        /// <summary>
        /// Single throws unless exactly one task in the interface folder has an edit action for
        /// this header. Several failed messages can therefore share the folder without being
        /// confused.
        /// </summary>
        private Assignment TaskFor(HL7ReceivedMessageHeader header)
        {
            // The task's "Edit HL7 Message" action names the stored message it is about.
            return AssignmentService.Instance.GetAssignmentsInFolder(new SystemUserContext(), interfaceId)
                .Single(a => a.Handler.GetAssignmentActions(new SystemUserContext(), a).OfType<ViewHL7EnvelopeAction>().Any(e => e.ReceivedMessageDataId == header.Id));
        }

        [Test]
        public void A_bad_message_gets_AE_and_a_task_with_ignore_edit_and_resend()
        {
            HL7ReceivedMessageHeader header = SendBadMessage("BAD0001");
            Assignment task = TaskFor(header);
            // A parse failure raises a high-priority task, assigned only to the HL7 tech error
            // role.
            Assert.That(task.Priority, Is.EqualTo("High"));
            Assert.That(AssignmentService.Instance.GetAssignmentRolesForAssignment(new SystemUserContext(), task.AssignmentId), Is.EqualTo(new[] { "HL7 TECH ERROR ASSIGNMENT ROLE" }));

            BaseActionType[] actions = task.Handler.GetAssignmentActions(new SystemUserContext(), task);
            Assert.That(actions.Select(a => a.Name), Is.EquivalentTo(new[] { "Ignore", "Edit HL7 Message", "Resend" }));
            ViewHL7EnvelopeAction edit = actions.OfType<ViewHL7EnvelopeAction>().Single();
            Assert.That(edit.ReceivedMessageDataId, Is.EqualTo(header.Id));
            StringAssert.Contains("MSH|^~\\&|REG|NORTH|", edit.Envelope);

            // The user edits the message (as the envelope viewer does, through the service) and resends it.
            Interfaces.Client.UpdateReceivedMessageData(Interfaces.Session, edit.ReceivedMessageDataId, Interfaces.Admission.Replace("MSG0001", "BAD0001"));
            // The Resend action returns its answer text from Method, given the task's id. It sends
            // the stored message, which at this point holds the edited text.
            string answer = ((DisplayMethodReturnAction)actions.Single(a => a.Name == "Resend")).Method(new SystemUserContext(), task.AssignmentId);
            Assert.That(answer, Is.EqualTo("HL7 Envelope has been resent"));
            // The edited text is the full admission with the control id set to BAD0001, so the
            // resent output can be found by that id.
            HL7Platform.WaitFor(() => Interfaces.Files(outFolder).Any(f => f.Contains("|BAD0001|")), "the resent message");
            // Resending also completes the task.
            Assert.That(AssignmentService.Instance.GetByID(new SystemUserContext(), task.AssignmentId).Completed, Is.True);
        }

        [Test]
        public void Text_without_an_MSH_gets_AE()
        {
            // ReceiveTimeout makes a read that gets no answer fail after ten seconds instead of
            // blocking the test.
            using (TcpClient client = new TcpClient("127.0.0.1", port) { ReceiveTimeout = 10000 })
            {
                StringAssert.Contains("MSA|AE|", ReceiverTests.Exchange(client.GetStream(), Interfaces.NotHL7));
            }
        }

        [Test]
        public void Ignore_closes_the_task_and_sends_nothing()
        {
            HL7ReceivedMessageHeader header = SendBadMessage("BAD0002");
            Assignment task = TaskFor(header);
            DisplayMethodReturnAction ignore = (DisplayMethodReturnAction)task.Handler.GetAssignmentActions(new SystemUserContext(), task).Single(a => a.Name == "Ignore");
            StringAssert.StartsWith("The task", ignore.Method(new SystemUserContext(), task.AssignmentId));
            Assignment closed = AssignmentService.Instance.GetByID(new SystemUserContext(), task.AssignmentId);
            // Ignore both completes and hides the task, and the closed task offers no further
            // actions.
            Assert.That(new[] { closed.Completed, closed.Hidden }, Is.EqualTo(new[] { true, true }));
            Assert.That(closed.Handler.GetAssignmentActions(new SystemUserContext(), closed), Is.Empty);
            // No file with this control id is written, because Ignore sends nothing.
            Assert.That(Interfaces.Files(outFolder).Any(f => f.Contains("|BAD0002|")), Is.False);
        }
    }
}
