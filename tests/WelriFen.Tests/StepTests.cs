/*
 * Parses fixed message texts, then runs each step in one of two ways. FlowEngine.RunStep runs a
 * step alone and returns its exit point and its named outputs. RunInFlow builds a small
 * synchronous flow whose end step returns the named flow data. Looping steps depend on every
 * outcome except "Done" leading back to themselves. Several steps change the message they are
 * given in place, so tests check that same object afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenveLix;
using NUnit.Framework;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Mapping.InputImpl;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using WelriFen.DataTypes;
using WelriFen.FlowSteps;
using WelriFen.Parser;
using FlowStep = TorveNor.Design.Flow.FlowStep;

namespace WelriFen.Tests
{
    /// <summary>
    /// The HL7 processing steps, each on a message written here, run by the flow engine: alone
    /// (a flow of the step) or in a flow of their own where they loop or need the interface.
    /// </summary>
    [TestFixture]
    public class StepTests
    {
        /// <summary>
        /// Gives the step one named input and returns its ResultData, which holds the exit point
        /// name and the outputs, read by indexer.
        /// </summary>
        private static ResultData Run(object step, string input, object value)
        {
            return FlowEngine.RunStep(step, new Dictionary<string, object> { { input, value } });
        }

        /// <summary>
        /// Each call parses the admission text again, so a test that changes its message does not
        /// affect another test.
        /// </summary>
        private static AbstractMessage Admission()
        {
            return ProcessingSteps.ParseMessage(Interfaces.Admission);
        }

        /// <summary>A flow of start, the step and an end that returns these flow data; each outcome but "Done" leads back to the step.</summary>
        private static FlowCompletedInstruction Loop(object step, string[] outputs, Dictionary<string, object> inputs)
        {
            return RunInFlow(step, outputs, inputs, null, true);
        }

        /// <summary>A flow of start, the step and an end that returns these flow data, stored in a folder.</summary>
        private static FlowCompletedInstruction RunInFolder(object step, string[] outputs, Dictionary<string, object> inputs, string folderId)
        {
            return RunInFlow(step, outputs, inputs, folderId, false);
        }

        /// <summary>
        /// Builds a flow of three steps. Start connects to the step. Each of the step's outcomes
        /// connects either to the end or, when looping and the outcome is not "Done", back to the
        /// step.
        /// </summary>
        private static FlowCompletedInstruction RunInFlow(object step, string[] outputs, Dictionary<string, object> inputs, string folderId, bool loop)
        {
            Flow flow = new Flow("loop");
            if (folderId != null)
            {
                // The cast test passes an interface id here, so the flow's source sits in that
                // interface's folder.
                flow.Source = new ElementRegistration { EntityFolderID = folderId };
            }
            FlowStep start = flow.AddStep(new FlowStep(new StartStep()));
            FlowStep stepInFlow = flow.AddStep(new FlowStep(step));
            // The end step takes one input per output name; these become the completed flow's
            // ResultData, read by Output.
            EndStep end = new EndStep("Done") { InputDataDefinitions = outputs.Select(o => new EndStepDataDescription { Name = o }).ToArray() };
            FlowStep done = flow.AddStep(new FlowStep(end));
            flow.AddStepConnection(start, StartStep.DONE_OUTCOME, 1, stepInFlow, 3);
            foreach (OutcomeScenarioData outcome in stepInFlow.OutcomeScenarios)
            {
                // With loop false every outcome ends the flow; with loop true only "Done" ends it,
                // so a step that never exits "Done" would keep running.
                flow.AddStepConnection(stepInFlow, outcome.ExitPointName, 1, outcome.ExitPointName == "Done" || !loop ? done : stepInFlow, 3);
            }
            // Runs synchronously, with the given inputs as the starting flow data.
            return FlowEngine.StartSyncFlow(flow, new FlowStateData(inputs));
        }

        private static object Output(FlowCompletedInstruction completed, string name)
        {
            // Single throws unless the end step returned exactly one datum of that name.
            return completed.ResultData.Single(d => d.Name == name).OutputValue;
        }

        [Test]
        public void Text_is_parsed_into_a_typed_or_generic_message_and_written_back_as_ER7()
        {
            AbstractMessage message = Admission();
            Assert.That(message, Is.InstanceOf<ADT_A04>());
            Assert.That(((ADT_A04)message).PID.PatientName[0].GivenName, Is.EqualTo("JANE"));
            // ER7 text begins with the MSH segment and its encoding characters; segments are
            // separated by carriage returns, as the PID check shows.
            StringAssert.StartsWith("MSH|^~\\&|REG|NORTH|EHR|NORTH|", ProcessingSteps.GetMessageAsER7Text(message));
            StringAssert.Contains("\rPID|1||555^^^NORTH^MR||ROE^JANE||", ProcessingSteps.GetMessageAsER7TextWithVersion(message, HL7Version.v27));
            // Parsing as generic gives a GenericMessage, not the typed class.
            Assert.That(ProcessingSteps.ParseMessageAsGeneric(Interfaces.LabResult), Is.InstanceOf<GenericMessage>());
            // Two messages joined by a carriage return come back in their order, each parsed to
            // its own type.
            Assert.That(ProcessingSteps.ParseMessagesFromEnvelope(Interfaces.Admission + "\r" + Interfaces.LabResult).Select(m => m.GetType()), Is.EqualTo(new[] { typeof(ADT_A04), typeof(ORU_R01) }));
            // Text that does not begin with MSH is refused with an exception instead of being
            // parsed.
            Assert.That(() => ProcessingSteps.ParseMessage(Interfaces.NotHL7), Throws.Exception.With.Message.Contains("does not start with MSH"));
        }

        [Test]
        public void Segments_are_got_created_and_removed()
        {
            AbstractMessage message = Admission();
            // GetSegment exits "Done" with the segment under "Segment"; a segment the message
            // lacks, here MSA, exits "Not Found".
            ResultData found = Run(new GetSegment { OutputSegment = HL7Segment.PID }, BaseSegmentStep.INPUT_HL7_MESSAGE, message);
            Assert.That(found.ExitPointName, Is.EqualTo("Done"));
            Assert.That(((PID)found["Segment"]).PatientName[0].FamilyName.Surname, Is.EqualTo("ROE"));
            Assert.That(Run(new GetSegment { OutputSegment = HL7Segment.MSA }, BaseSegmentStep.INPUT_HL7_MESSAGE, message).ExitPointName, Is.EqualTo("Not Found"));

            // CreateSegment returns a new segment of the chosen type under "New Segment".
            Assert.That(Run(new CreateSegment { OutputSegment = HL7Segment.NTE }, BaseSegmentStep.INPUT_HL7_MESSAGE, message)["New Segment"], Is.InstanceOf<NTE>());

            // RemoveSegment takes its input as "message", not under the base step's input name,
            // and removes from the message in place: PV1 becomes null while PID stays.
            Assert.That(Run(new RemoveSegment { Segment = HL7Segment.PV1 }, "message", message).ExitPointName, Is.EqualTo("Done"));
            Assert.That(((ADT_A04)message).PV1, Is.Null);
            Assert.That(((ADT_A04)message).PID, Is.Not.Null);
        }

        [Test]
        public void Segments_in_group_are_found_by_their_type()
        {
            ADT_A04 message = (ADT_A04)Admission();
            // Both steps return the message's own PID object; the list step gives a list holding
            // only it.
            Assert.That(Run(new GetSegmentInGroup { OutputSegment = HL7Segment.PID }, BaseSegmentStep.INPUT_HL7_MESSAGE, message)["Segment"], Is.SameAs(message.PID));
            Assert.That(Run(new GetSegmentsOfTypeWithinGroup { OutputSegment = HL7Segment.PID }, GetSegmentsOfTypeWithinGroup.INPUT_MESSAGE, message)["Segment List"], Is.EqualTo(new[] { message.PID }));
        }

        [Test]
        public void Get_segment_follows_the_groups_down_to_a_segment()
        {
            ORU_R01 result = (ORU_R01)ProcessingSteps.ParseMessage(Interfaces.LabResult);
            // In the lab result, PID and OBR lie inside nested groups; GetSegment returns the very
            // object reached through the first repetition of each group.
            Assert.That(Run(new GetSegment { OutputSegment = HL7Segment.PID }, BaseSegmentStep.INPUT_HL7_MESSAGE, result)["Segment"], Is.SameAs(result.PATIENT_RESULT[0].PATIENT[0].PID));
            Assert.That(Run(new GetSegment { OutputSegment = HL7Segment.OBR }, BaseSegmentStep.INPUT_HL7_MESSAGE, result)["Segment"], Is.SameAs(result.PATIENT_RESULT[0].ORDER_OBSERVATION[0].OBR));
        }

        [Test]
        public void Is_message_of_type_takes_the_path_of_the_messages_type()
        {
            // The step has one exit per listed type. The admission takes the ADT_A04 exit and is
            // passed on unchanged as message_data.
            IsMessageOfType step = new IsMessageOfType { OutputMessages = new[] { HL7Message.ORU_R01, HL7Message.ADT_A04 } };
            AbstractMessage admission = Admission();
            ResultData result = Run(step, "message", admission);
            Assert.That(result.ExitPointName, Is.EqualTo("ADT_A04"));
            Assert.That(result["message_data"], Is.SameAs(admission));

            // A type that is not listed leads to OTHER_MESSAGE, with the actual type name given as
            // message_type.
            ResultData other = Run(new IsMessageOfType { OutputMessages = new[] { HL7Message.ADT_A08 } }, "message", admission);
            Assert.That(other.ExitPointName, Is.EqualTo(IsMessageOfType.OTHER_MESSAGE));
            Assert.That(other["message_type"], Is.EqualTo("ADT_A04"));
        }

        [Test]
        public void A_message_is_cast_to_another_type_with_its_interfaces_options()
        {
            string id = Interfaces.Create("Cast");
            // The cast runs in the interface's folder; it sets the trigger event to A08 and keeps
            // the patient data.
            FlowCompletedInstruction completed = RunInFolder(new CastMessageAsAnotherType { OutputMessageType = HL7Message.ADT_A08 }, new[] { "Message Data" },
                new Dictionary<string, object> { { "Abstract Message", Admission() } }, id);
            ADT_A08 cast = (ADT_A08)Output(completed, "Message Data");
            Assert.That(cast.MSH.MessageType.TriggerEvent, Is.EqualTo("A08"));
            Assert.That(cast.PID.PatientName[0].GivenName, Is.EqualTo("JANE"));
        }

        [Test]
        public void A_group_is_got_and_looped_over()
        {
            ORU_R01 result = (ORU_R01)ProcessingSteps.ParseMessage(Interfaces.LabResult);
            // GetGroup returns the message's group collection itself, or exits "Not Found" for a
            // group the message lacks, here INSURANCE.
            ResultData group = Run(new GetGroup { Group = HL7Group.PATIENT_RESULT }, GetGroup.INPUT_HL7_MESSAGE, result);
            Assert.That(group.ExitPointName, Is.EqualTo("Done"));
            Assert.That(group["Group"], Is.SameAs(result.PATIENT_RESULT));
            Assert.That(Run(new GetGroup { Group = HL7Group.INSURANCE }, GetGroup.INPUT_HL7_MESSAGE, result).ExitPointName, Is.EqualTo("Not Found"));

            // Each round gives one group; when the step reports Done, the flow data still hold the
            // last group given, so the end returns PATIENT_RESULT's last item.
            FlowCompletedInstruction looped = Loop(new ForEachGroupInMessage { OutputGroupTypes = HL7Group.PATIENT_RESULT }, new[] { "Group Data" },
                new Dictionary<string, object> { { "Message", result } });
            Assert.That(Output(looped, "Group Data"), Is.SameAs(result.PATIENT_RESULT.Last()));
        }

        [Test]
        public void Each_message_of_an_envelope_takes_its_types_path()
        {
            // The envelope holds admission MSG0001, a lab result, then admission MSG0002, so the
            // loop meets ADT_A04 twice.
            string second = Interfaces.Admission.Replace("MSG0001", "MSG0002");
            Envelope envelope = HL7Parser.Parse(Interfaces.Admission + "\r" + Interfaces.LabResult + "\r" + second, new WelriFen.HL7ParserOptions());
            // ADT_A04 messages fill "ADT_A04 Message Data", and the later admission overwrites the
            // first, leaving MSG0002. The lab result takes the other path, leaving "ORU_R01" as
            // "Message Type".
            FlowCompletedInstruction looped = Loop(new ForEachMessageInEnvelope { OutputMessageTypes = new[] { HL7Message.ADT_A04 } }, new[] { "ADT_A04 Message Data", "Message Type" },
                new Dictionary<string, object> { { "Message Envelope", envelope } });
            Assert.That(((ADT_A04)Output(looped, "ADT_A04 Message Data")).MSH.MessageControlID, Is.EqualTo("MSG0002"));
            Assert.That(Output(looped, "Message Type"), Is.EqualTo("ORU_R01"));
        }

        [Test]
        public void Set_value_writes_a_text_into_the_flow_datas_member()
        {
            Flow flow = new Flow("set");
            FlowStep start = flow.AddStep(new FlowStep(new StartStep()));
            FlowStep set = flow.AddStep(new FlowStep(new SetDataStep()));
            // The data path names the member to set, starting from the flow datum "Patient"; the
            // new value is given at start as "New Value for Property".
            set.AddInputMapping(new SelectValueInputMapping { InputDataName = "Property to Set", DataPath = "Patient.MSH.SendingFacility.NamespaceID" });
            FlowStep done = flow.AddStep(new FlowStep(new EndStep("Done") { InputDataDefinitions = new[] { new EndStepDataDescription { Name = "Patient" } } }));
            flow.AddStepConnection(start, StartStep.DONE_OUTCOME, 1, set, 3);
            flow.AddStepConnection(set, "Done", 1, done, 3);
            FlowCompletedInstruction completed = FlowEngine.StartSyncFlow(flow, new FlowStateData(new Dictionary<string, object> { { "Patient", Admission() }, { "New Value for Property", "SOUTH" } }));
            // The step changes the admission in place, so the Patient returned by the end step
            // carries SOUTH.
            Assert.That(((ADT_A04)Output(completed, "Patient")).MSH.SendingFacility.NamespaceID, Is.EqualTo("SOUTH"));
        }
    }
}
