/*
 * Models an SIU_S14 scheduling message as typed segment and group properties, and moves it between
 * text and objects. ConsumeTextSegments pops segments from a shared stack in an order chosen by
 * options.Version and hands any leftover text to the Z-segment handler. GetER7 does the reverse:
 * it turns each populated property into text in a fixed order and joins the results with carriage
 * returns. A static constructor fills one required-segment map for the class, which
 * MAP_OF_SEGMENT_TO_REQUIRED exposes. The constructor sets the MSH message code and trigger event
 * only when MSH already exists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
        [DataContract]
        public class SIU_S14 : AbstractMessage
        {

            /// <summary>
            /// Shared by every SIU_S14 instance. It is created and filled once in the static
            /// constructor, so MAP_OF_SEGMENT_TO_REQUIRED returns the same dictionary for every
            /// message.
            /// </summary>
            static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
            public SIU_S14()
            {
            // When MSH is null, nothing is stamped here, and the SIU code and S14 trigger must be
            // set on MSH by whoever creates it later.
            if (MSH != null)
            {
                this.MSH.MessageType = new MSG()
                {
                    MessageCode = "SIU", //Message Code
                    TriggerEvent = "S14" //Message Type (Trigger Event)
                };
            }
            }

            

            /// <summary>
            /// SCH is flagged non-repeating and required in every listed version. Each branch of
            /// ConsumeTextSegments reads it first with the single-segment helper, not the array
            /// helper.
            /// </summary>
            [DataMember]
            [PropertyClassification("SCH", 2)]
                        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "SCH")]
                        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "SCH")]
                        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "SCH")]
                        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "SCH")]
                        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "SCH")]
                        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "SCH")]
                        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "SCH")]
                        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "SCH")]
                        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "SCH")]
                public SCH SCH { get; set; }


            /// <summary>
            /// The NTE field position is 5 up to v24 and 4 from v25 on. Because the property is an
            /// array, any number of NTE segments, including none, fit here.
            /// </summary>
            [DataMember]
            [PropertyClassification("NTE", 5)]
                        [HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "NTE")]
                        [HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "NTE")]
                        [HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "NTE")]
                        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "NTE")]
                        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "NTE")]
                        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
                        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
                        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
                        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
                public NTE[] NTE { get; set; }


            /// <summary>
            /// The attributes mark PATIENT as repeating in some versions and not in others. Parsing
            /// always goes through ProcessGroupArray and stores an array, so a single group is held
            /// as a one-element array.
            /// </summary>
            [DataMember]
            [PropertyClassification("PATIENT", 8)]
                        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "PATIENT_SIU_S14")]
                        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
                        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "PATIENT_SIU_S12")]
                        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
                        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
                        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
                        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
                        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
                        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
                public PATIENT_SIU_S14[] PATIENT { get; set; }


            /// <summary>
            /// RESOURCES is flagged required in v24 and in v251 through v281, but not in v23, v231
            /// or v25. Its position also shifts between versions, for example 14 in v25 but 13 in
            /// v251.
            /// </summary>
            [DataMember]
            [PropertyClassification("RESOURCES", 29)]
                        [HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S14")]
                        [HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S12")]
                        [HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
                        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S12")]
                        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
                        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
                        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
                        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
                        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
                public RESOURCES_SIU_S14[] RESOURCES { get; set; }


            /// <summary>
            /// This group and the two after it carry attributes only for v23, v231 and v24, and
            /// only those parse branches fill them. For later versions they stay as they were,
            /// usually null, and GetER7 then skips them.
            /// </summary>
            [DataMember]
            [PropertyClassification("GENERAL_RESOURCE", 41)]
                        [HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S14")]
                        [HL7Field(HL7Version.v231, 44, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
                        [HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
                public GENERAL_RESOURCE_SIU_S14[] GENERAL_RESOURCE { get; set; }


            [DataMember]
            [PropertyClassification("LOCATION_RESOURCE", 51)]
                        [HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SIU_S14")]
                        [HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
                        [HL7Field(HL7Version.v24, 54, HL7Repeat.False, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
                public LOCATION_RESOURCE_SIU_S14[] LOCATION_RESOURCE { get; set; }


            [DataMember]
            [PropertyClassification("PERSONNEL_RESOURCE", 61)]
                        [HL7Field(HL7Version.v23, 61, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S14")]
                        [HL7Field(HL7Version.v231, 64, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
                        [HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
                public PERSONNEL_RESOURCE_SIU_S14[] PERSONNEL_RESOURCE { get; set; }


            /// <summary>
            /// TQ1 has attributes only from v25 on. Although it is classified at position 3, the
            /// parser reads it after RESOURCES, and GetER7 writes it last.
            /// </summary>
            [DataMember]
            [PropertyClassification("TQ1", 3)]
                        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
                        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
                        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
                        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
                        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
                        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
                public TQ1[] TQ1 { get; set; }

            /// <summary>
            /// Fills the properties from the stack of segment strings in version order, then
            /// returns the same stack with whatever was not consumed. Every step pops from the
            /// shared stack, so the order of the calls inside a branch decides which segment each
            /// helper sees.
            /// </summary>
            internal override Stack<string> ConsumeTextSegments(Stack<String> availableData, HL7ParserOptions options)
            {
                // The branches are separate ifs, but options.Version can equal only one of these
                // values, so at most one branch runs. For any other version nothing is parsed
                // here, and all the data falls through to the Z-segment step.
                if (HL7Version.v23 == options.Version)
                {
                    // In the v23, v231 and v24 branches, SCH is read first, then the NTE array,
                    // then the five groups. Reordering these calls would hand segments to the
                    // wrong helper.
                    this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                    this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                    PATIENT = ProcessGroupArray<PATIENT_SIU_S14>(availableData, options, "PATIENT");
                    RESOURCES = ProcessGroupArray<RESOURCES_SIU_S14>(availableData, options, "RESOURCES");
                    GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SIU_S14>(availableData, options, "GENERAL_RESOURCE");
                    LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SIU_S14>(availableData, options, "LOCATION_RESOURCE");
                    PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S14>(availableData, options, "PERSONNEL_RESOURCE");
                }
                if (HL7Version.v231 == options.Version)
                {
                    this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                    this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                    PATIENT = ProcessGroupArray<PATIENT_SIU_S14>(availableData, options, "PATIENT");
                    RESOURCES = ProcessGroupArray<RESOURCES_SIU_S14>(availableData, options, "RESOURCES");
                    GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SIU_S14>(availableData, options, "GENERAL_RESOURCE");
                    LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SIU_S14>(availableData, options, "LOCATION_RESOURCE");
                    PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S14>(availableData, options, "PERSONNEL_RESOURCE");
                }
                if (HL7Version.v24 == options.Version)
                {
                    this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                    this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                    PATIENT = ProcessGroupArray<PATIENT_SIU_S14>(availableData, options, "PATIENT");
                    RESOURCES = ProcessGroupArray<RESOURCES_SIU_S14>(availableData, options, "RESOURCES");
                    GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SIU_S14>(availableData, options, "GENERAL_RESOURCE");
                    LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SIU_S14>(availableData, options, "LOCATION_RESOURCE");
                    PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S14>(availableData, options, "PERSONNEL_RESOURCE");
                }
                // From v25 on, only PATIENT and RESOURCES are read as groups, followed by the TQ1
                // array. The three per-type resource groups are not touched in these branches.
                if (HL7Version.v25 == options.Version)
                {
                    this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                    this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                    PATIENT = ProcessGroupArray<PATIENT_SIU_S14>(availableData, options, "PATIENT");
                    RESOURCES = ProcessGroupArray<RESOURCES_SIU_S14>(availableData, options, "RESOURCES");
                    this.TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
                }
                if (HL7Version.v251 == options.Version)
                {
                    this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                    this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                    PATIENT = ProcessGroupArray<PATIENT_SIU_S14>(availableData, options, "PATIENT");
                    RESOURCES = ProcessGroupArray<RESOURCES_SIU_S14>(availableData, options, "RESOURCES");
                    this.TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
                }
                if (HL7Version.v26 == options.Version)
                {
                    this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                    this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                    PATIENT = ProcessGroupArray<PATIENT_SIU_S14>(availableData, options, "PATIENT");
                    RESOURCES = ProcessGroupArray<RESOURCES_SIU_S14>(availableData, options, "RESOURCES");
                    this.TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
                }
                if (HL7Version.v27 == options.Version)
                {
                    this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                    this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                    PATIENT = ProcessGroupArray<PATIENT_SIU_S14>(availableData, options, "PATIENT");
                    RESOURCES = ProcessGroupArray<RESOURCES_SIU_S14>(availableData, options, "RESOURCES");
                    this.TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
                }
                if (HL7Version.v28 == options.Version)
                {
                    this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                    this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                    PATIENT = ProcessGroupArray<PATIENT_SIU_S14>(availableData, options, "PATIENT");
                    RESOURCES = ProcessGroupArray<RESOURCES_SIU_S14>(availableData, options, "RESOURCES");
                    this.TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
                }
                if (HL7Version.v281 == options.Version)
                {
                    this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                    this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                    PATIENT = ProcessGroupArray<PATIENT_SIU_S14>(availableData, options, "PATIENT");
                    RESOURCES = ProcessGroupArray<RESOURCES_SIU_S14>(availableData, options, "RESOURCES");
                    this.TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
                }

                // The null and empty checks mean the Z-segment pass runs only when segments remain
                // after the standard ones, for example two unknown Z segments left on the stack.
                if (availableData != null && availableData.Count > 0)
                {
                    this.ConsumeZSegmentsFromText(availableData, options);
                }
            // The caller receives the same stack instance it passed in, now reduced by every
            // segment popped above.
            return availableData;
            }


            
            /// <summary>
            /// Gives the base class this type's static map, so every instance shares a single
            /// lookup built in the static constructor.
            /// </summary>
            protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
            {
                get { return SEGMENT_VERSION_REQUIRED_MAP; }
            }



            /// <summary>
            /// Lists segment names expected at the message level for a version. For v23 the list
            /// also includes the segments found inside groups, such as PID, RGS and AIS. For v231
            /// and v24 it stops at NTE, and from v25 TQ1 is added. An unrecognized version gets an
            /// empty array, not null.
            /// </summary>
            public override string[] GetSegmentListForVersion(HL7Version version)
            {
                if (HL7Version.v23 == version) { return new string[] { "MSH", "SCH", "NTE", "PID", "PV1", "PV2", "OBX", "DG1", "RGS", "AIS", "AIG", "AIL", "AIP" }; }
else if (HL7Version.v231 == version) { return new string[] { "MSH", "SCH", "NTE" }; }
else if (HL7Version.v24 == version) { return new string[] { "MSH", "SCH", "NTE" }; }
else if (HL7Version.v25 == version) { return new string[] { "MSH", "SCH", "NTE", "TQ1" }; }
else if (HL7Version.v251 == version) { return new string[] { "MSH", "SCH", "NTE", "TQ1" }; }
else if (HL7Version.v26 == version) { return new string[] { "MSH", "SCH", "NTE", "TQ1" }; }
else if (HL7Version.v27 == version) { return new string[] { "MSH", "SCH", "NTE", "TQ1" }; }
else if (HL7Version.v28 == version) { return new string[] { "MSH", "SCH", "NTE", "TQ1" }; }
else if (HL7Version.v281 == version) { return new string[] { "MSH", "SCH", "NTE", "TQ1" }; }
else { return new string[0]; }

            }

            /// <summary>
            /// The constant name of this message type, matching the MSH code and trigger set in the
            /// instance constructor.
            /// </summary>
            public override string HL7ENTITY_TYPE_NAME
            {
                get { return "SIU_S14"; }
            }
            
            /// <summary>
            /// Runs once, before the first use of the type. It creates the dictionary and then
            /// passes it, along with typeof(SIU_S14), to SetupStaticPropertyMap to fill.
            /// </summary>
            static SIU_S14() {
                SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
                AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SIU_S14));
            }

            /// <summary>
            /// Builds the text form. Each non-null segment or group adds one entry to the list, in
            /// the order MSH, SCH, NTE, the groups, TQ1, then Z segments. For example, MSH, SCH and
            /// two NTE entries with nothing else set give "MSH…\rSCH…\rNTE…\rNTE…", plus any
            /// Z-segment text.
            /// </summary>
            public override string GetER7(HL7ParserOptions options)
            {
                List<string> m = new List<string>();
                if (MSH != null) { m.Add(MSH.GetER7(options)); }
if (SCH != null) {m.Add(SCH.GetER7(options)); }
// Null and zero-length arrays are both skipped, so an empty NTE array adds nothing, not a blank
// line.
if (NTE != null && NTE.Length > 0) {
for(int i = 0; i < NTE.Length; i++) {m.Add(NTE[i].GetER7(options)); }}
if (PATIENT != null && PATIENT.Length > 0) {
// Each group adds its own GetER7 result as a single list entry. A group that holds several
// segments therefore adds its text as one piece, and its inner separators come from the group's
// own method.
for(int i = 0; i < PATIENT.Length; i++) {m.Add(PATIENT[i].GetER7(options)); }}
if (RESOURCES != null && RESOURCES.Length > 0) {
for(int i = 0; i < RESOURCES.Length; i++) {m.Add(RESOURCES[i].GetER7(options)); }}
if (GENERAL_RESOURCE != null && GENERAL_RESOURCE.Length > 0) {
for(int i = 0; i < GENERAL_RESOURCE.Length; i++) {m.Add(GENERAL_RESOURCE[i].GetER7(options)); }}
if (LOCATION_RESOURCE != null && LOCATION_RESOURCE.Length > 0) {
for(int i = 0; i < LOCATION_RESOURCE.Length; i++) {m.Add(LOCATION_RESOURCE[i].GetER7(options)); }}
if (PERSONNEL_RESOURCE != null && PERSONNEL_RESOURCE.Length > 0) {
for(int i = 0; i < PERSONNEL_RESOURCE.Length; i++) {m.Add(PERSONNEL_RESOURCE[i].GetER7(options)); }}
if (TQ1 != null && TQ1.Length > 0) {
for(int i = 0; i < TQ1.Length; i++) {m.Add(TQ1[i].GetER7(options)); }}
// Z segments always come after every standard segment, whatever their position in the parsed
// input.
m.AddRange(GetZSegmentsER7(options));
// Segments are joined with a bare carriage return, with none after the last one. An empty list
// gives an empty string.
return string.Join("\r",m.ToArray());}
        }
}
