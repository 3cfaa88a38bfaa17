/*
 * Pushes messages into interfaces whose pipelines are made to stop at a chosen point, and checks
 * each message's status, its emitted files and the tasks in its folder. ChangeDone rewrites a
 * stored processing flow before any message is run, so the altered flow takes effect.
 * ProcessAndWait then sends one admission and polls until the header reaches the status the test
 * expects. Tasks are polled for separately, because a task can appear after the status. The last
 * test calls the service in process and checks each refusal by its exception message.
 */
using System;
using System.Linq;
using NUnit.Framework;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping.InputImpl;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using WelriFen.DataStorage;
using WelriFen.Emitters;
using FlowStep = TorveNor.Design.Flow.FlowStep;

namespace WelriFen.Tests
{
    /// <summary>Where the pipeline stops: an aborting or failing processing flow, a failing emitter, refused calls.</summary>
    [TestFixture]
    public class PipelineErrorTests
    {
        /// <summary>Changes the "Done" end of the interface's processing flow, as a designer would, and stores the flow.</summary>
        private static void ChangeDone(string interfaceId, Action<FlowStep> change)
        {
            // Loads the processing flow's stored registration, deserializes the flow graph and
            // locates the end step whose outcome is "Done". Single throws if there is none or more
            // than one.
            ElementRegistration registration = ConfigurationStorageService.Instance.GetByID(new SystemUserContext(), Interfaces.Data(interfaceId).ProcessingFlow);
            Flow flow = (Flow)ObjectGraphSerializer.Deserialize(registration.GetData());
            change(flow.GetStepsOfType(typeof(EndStep)).Single(s => ((EndStep)s.WrappedStep).OutcomeName == "Done"));
            // The changed graph is serialized back into the same registration and saved, replacing
            // the stored flow.
            registration.SetData(ObjectGraphSerializer.Serialize(flow));
            ConfigurationStorageService.Instance.Save(new SystemUserContext(), registration);
        }

        private static HL7ReceivedMessageHeader ProcessAndWait(string interfaceId, string status)
        {
            Interfaces.Client.ProcessTextEnvelopeFromFlow(Interfaces.Session, interfaceId, Interfaces.Admission, Interfaces.Data(interfaceId).ProcessingFlow, "error test", ProcessingStage.PreProcessing, null);
            // Polls until any header reaches the status. Each interface here is new, so Single
            // then returns that one header.
            HL7Platform.WaitFor(() => Interfaces.Received(interfaceId).Any(h => h.Status == status), "status " + status);
            return Interfaces.Received(interfaceId).Single();
        }

        /// <summary>The tasks of the interface's folder (the engine sets a message's status before it makes its task).</summary>
        private static Assignment[] Tasks(string interfaceId)
        {
            return AssignmentService.Instance.GetAssignmentsInFolder(new SystemUserContext(), interfaceId);
        }

        [Test]
        public void A_processing_flow_that_aborts_ends_the_message_without_a_task()
        {
            string id = Interfaces.Create("Aborting");
            string outFolder = Interfaces.AddFileEmitter(id);
            // Renaming the "Done" outcome to "Abort" makes the flow end by aborting.
            ChangeDone(id, done => ((EndStep)done.WrappedStep).OutcomeName = "Abort");

            // An aborted message stays at status "Processing". Its file folder and its task list
            // must both be empty.
            ProcessAndWait(id, "Processing");

            Assert.That(Interfaces.Files(outFolder), Is.Empty);
            Assert.That(Tasks(id), Is.Empty);
        }

        [Test]
        public void A_processing_flow_without_a_result_fails_the_message_into_a_task()
        {
            string id = Interfaces.Create("No result");
            string outFolder = Interfaces.AddFileEmitter(id);
            // The "Done" end now maps its Result input from a data path that does not exist. The
            // flow returns no processed envelope, and the message fails with "Process Failed".
            ChangeDone(id, done => done.AddInputMapping(new SelectValueInputMapping { InputDataName = "Result", DataPath = "No Such Data" }));

            ProcessAndWait(id, "Process Failed");

            Assert.That(Interfaces.Files(outFolder), Is.Empty);
            // The task can appear after the status is set, so the test polls for it.
            HL7Platform.WaitFor(() => Tasks(id).Length == 1, "the task");
            StringAssert.Contains("does not return a processed Envelope", Tasks(id).Single().EntityDescription);
        }

        [Test]
        public void An_emitter_that_cannot_send_fails_the_message_into_a_task()
        {
            string id = Interfaces.Create("Unreachable");
            // FreePort gives a port where nothing listens. The TCP emitter's send fails, which
            // sets "Send Failed" and raises a task whose name carries that status.
            new TCPIPEmitter { EntityName = "Nobody listens", EntityFolderID = id, IpAddress = "127.0.0.1", Port = HL7Platform.FreePort(), Enabled = true }.Store();

            ProcessAndWait(id, "Send Failed");

            HL7Platform.WaitFor(() => Tasks(id).Length == 1, "the task");
            Assert.That(Tasks(id).Single().EntityName, Does.Contain("with status: Send Failed"));
        }

        [Test]
        public void A_disabled_interface_and_incomplete_calls_are_refused()
        {
            string id = Interfaces.Create("Refusing");
            string outFolder = Interfaces.AddFileEmitter(id);
            // The service is created in process instead of reached through the client. Each
            // refusal then arrives as the thrown exception, and the test checks its message text.
            HL7InterfaceService service = new HL7InterfaceService();
            // One successful run first, to leave a stored header to reprocess and one file to
            // count at the end.
            service.ProcessTextEnvelopeFromFlow(Interfaces.Session, id, Interfaces.Admission, Interfaces.Data(id).ProcessingFlow, "first", ProcessingStage.PreProcessing, null);
            HL7Platform.WaitFor(() => Interfaces.Files(outFolder).Length == 1, "the first emission");
            string headerId = Interfaces.Received(id).Single().Id;

            service.DisableInterface(Interfaces.Session, id);
            // Once the interface is disabled, reprocessing its stored header is refused.
            Assert.That(() => service.ReProcessReceivedHeader(Interfaces.Session, id, headerId, ProcessingStage.PreProcessing),
                Throws.Exception.With.Message.Contains("is disabled and can not process the envelope"));

            // An envelope object, unlike text, may not start at the pre-processing stage.
            Assert.That(() => service.ProcessEnvelopeFromFlow(Interfaces.Session, id, new WelriFen.DataTypes.Envelope(), Interfaces.Data(id).ProcessingFlow, "x", ProcessingStage.PreProcessing, null),
                Throws.Exception.With.Message.EqualTo("The Envelope process can not start on Pre Processing stage"));
            // A flow, receiver or emitter id that is not found is refused with a message naming
            // that id.
            Assert.That(() => service.ProcessTextEnvelopeFromFlow(Interfaces.Session, id, Interfaces.Admission, "no-such-flow", "x", ProcessingStage.PreProcessing, null),
                Throws.Exception.With.Message.EqualTo("Flow is not found with Id: no-such-flow"));
            Assert.That(() => service.ProcessTextEnvelopeFromReceiver(Interfaces.Session, id, Interfaces.Admission, "no-such-receiver", "x", ProcessingStage.PreProcessing),
                Throws.Exception.With.Message.EqualTo("Receiver is not found with Id: no-such-receiver"));
            Assert.That(() => service.ExecuteEmitter(Interfaces.Session, "no-such-emitter", Interfaces.Admission),
                Throws.Exception.With.Message.EqualTo("Emitter could not be found with Id: no-such-emitter"));
            // The output still holds only the first run's file, so none of the refused calls
            // emitted anything.
            Assert.That(Interfaces.Files(outFolder).Length, Is.EqualTo(1));
        }
    }
}
