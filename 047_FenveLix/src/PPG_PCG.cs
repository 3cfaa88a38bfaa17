/*
 * Models one PPG^PCG HL7 v2 message as segments and repeating groups. It reads the message from a
 * stack of ER7 segment strings and writes it back as carriage-return-separated text.
 * ConsumeTextSegments takes segments in the order the selected version defines and fills the
 * properties, then hands whatever is left to the Z-segment step; GetER7 walks the same properties
 * to rebuild the text. Per-version HL7Field attributes record each property's ordinal, repetition
 * and required flag, and a static map built once for the type gives the base class its
 * required-segment lookup.
 */
using WelriFen.DataTypes;
using FenveLix;
using TorveNor;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

// *** Generated Source ***

namespace FenveLix
{
/// <summary>
///This message provides new pathways to patients and may provide the status of pathways to patients. It is equivalent to an ASTM ECI message.
/// </summary>

    [DataContract]
    public class PPG_PCG : AbstractMessage
    {
        /// <summary>
        /// Shared by every instance of this type and filled once in the static constructor. The
        /// base class reaches it only through MAP_OF_SEGMENT_TO_REQUIRED, so it is populated before
        /// any instance can parse.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        public PPG_PCG() {
                  // The message code and trigger event are assigned only if MSH is already
                  // non-null when this constructor body runs; otherwise they stay unset until MSH
                  // is supplied some other way.
                  if (this.MSH != null)
                    this.MSH.MessageType = new MSG() { MessageCode = "PPG", TriggerEvent = "PCG" };
        }

        /// <summary>
        /// PID's ordinal shifts with the version because segments added ahead of it take earlier
        /// slots. It is 2 in v2.3 to v2.4, 3 in v2.5 and v2.5.1 where SFT holds 2, and 4 from v2.6
        /// on where UAC holds 3. It is flagged required in every version listed.
        /// </summary>
        [DataMember]
         [PropertyClassification("PID", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID {get;set;}


        /// <summary>
        /// Repeating and optional in every listed version; its ordinal moves 3, 4, 5 in step with
        /// PID just above it.
        /// </summary>
        [DataMember]
         [PropertyClassification("PATIENT_VISIT", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPG_PCG")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPG_PCG")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPG_PCG")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPG_PCG")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPG_PCG")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPG_PCG")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPG_PCG")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPG_PCG")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPG_PCG")]
        public PATIENT_VISIT_PPG_PCG[] PATIENT_VISIT {get;set;}


        /// <summary>
        /// Ordinal 9 in most versions but 8 in v2.5 and v2.5.1, and flagged required only for
        /// v2.5.1. It is optional in all the others.
        /// </summary>
        [DataMember]
         [PropertyClassification("PATHWAY", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPG_PCG")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPG_PCG")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPG_PCG")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PATHWAY_PPG_PCG")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.True, "PATHWAY_PPG_PCG")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPG_PCG")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPG_PCG")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPG_PCG")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPG_PCG")]
        public PATHWAY_PPG_PCG[] PATHWAY {get;set;}


        /// <summary>
        /// This group and the four below carry attributes only for v2.3 through v2.4, and
        /// ConsumeTextSegments assigns them only in those branches. For later versions they stay
        /// null after parsing. GOAL is flagged non-repeating in v2.3 yet is still held as an array.
        /// </summary>
        [DataMember]
         [PropertyClassification("GOAL", 31)]
        [HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "GOAL_PPG_PCG")]
        [HL7Field(HL7Version.v231, 31, HL7Repeat.True, HL7Required.False, "GOAL_PPG_PCG")]
        [HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, "GOAL_PPG_PCG")]
        public GOAL_PPG_PCG[] GOAL {get;set;}


        /// <summary>
        /// Flagged non-repeating in v2.3 and repeating in v2.3.1 and v2.4, but stored as an array
        /// either way.
        /// </summary>
        [DataMember]
         [PropertyClassification("GOAL_OBSERVATION", 54)]
        [HL7Field(HL7Version.v23, 54, HL7Repeat.False, HL7Required.False, "GOAL_OBSERVATION_PPG_PCG")]
        [HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPG_PCG")]
        [HL7Field(HL7Version.v24, 54, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPG_PCG")]
        public GOAL_OBSERVATION_PPG_PCG[] GOAL_OBSERVATION {get;set;}


        /// <summary>
        /// Flagged repeating only in v2.4; in v2.3 and v2.3.1 the array is expected to hold at most
        /// one group.
        /// </summary>
        [DataMember]
         [PropertyClassification("PROBLEM", 64)]
        [HL7Field(HL7Version.v23, 64, HL7Repeat.False, HL7Required.False, "PROBLEM_PPG_PCG")]
        [HL7Field(HL7Version.v231, 64, HL7Repeat.False, HL7Required.False, "PROBLEM_PPG_PCG")]
        [HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "PROBLEM_PPG_PCG")]
        public PROBLEM_PPG_PCG[] PROBLEM {get;set;}


        /// <summary>
        /// Same repetition pattern as GOAL_OBSERVATION: single in v2.3, repeating afterwards.
        /// </summary>
        [DataMember]
         [PropertyClassification("PROBLEM_OBSERVATION", 87)]
        [HL7Field(HL7Version.v23, 87, HL7Repeat.False, HL7Required.False, "PROBLEM_OBSERVATION_PPG_PCG")]
        [HL7Field(HL7Version.v231, 87, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPG_PCG")]
        [HL7Field(HL7Version.v24, 87, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPG_PCG")]
        public PROBLEM_OBSERVATION_PPG_PCG[] PROBLEM_OBSERVATION {get;set;}


        /// <summary>
        /// The only group here held as a single object rather than an array, so ConsumeTextSegments
        /// fills it with ProcessGroup instead of ProcessGroupArray.
        /// </summary>
        [DataMember]
         [PropertyClassification("ORDER", 99)]
        [HL7Field(HL7Version.v23, 99, HL7Repeat.False, HL7Required.False, "ORDER_PPG_PCG")]
        [HL7Field(HL7Version.v231, 99, HL7Repeat.False, HL7Required.False, "ORDER_PPG_PCG")]
        [HL7Field(HL7Version.v24, 99, HL7Repeat.False, HL7Required.False, "ORDER_PPG_PCG")]
        public ORDER_PPG_PCG ORDER {get;set;}


        /// <summary>
        /// Present only from v2.5 on, at ordinal 2, repeating and optional; earlier versions never
        /// assign it, so it stays null for them.
        /// </summary>
        [DataMember]
         [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT {get;set;}


        /// <summary>
        /// Present only from v2.6 on, at ordinal 3 between SFT and PID; single and optional.
        /// </summary>
        [DataMember]
         [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC {get;set;}

        /// <summary>
        /// Fills this message from the given stack by calling the base-class helpers in the
        /// sequence the version requires. It then lets the Z-segment step consume any leftovers and
        /// returns the stack with whatever remains.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
            // Exactly one of these blocks runs, because options.Version holds a single value. If
            // it matches none of them, no property is filled and the data goes straight to the
            // Z-segment step. Within a block the calls follow the segment order of the message, so
            // swapping two of them would make each look for its segment where the other one sits.
            if(HL7Version.v23 == options.Version) {
                // A single required segment is read first. Everything after it in this block is a
                // group helper that yields an array, except ORDER.
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPG_PCG>(availableData, options, "PATIENT_VISIT");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PPG_PCG>(availableData, options, "PATHWAY");
                GOAL = this.ProcessGroupArray<GOAL_PPG_PCG>(availableData, options, "GOAL");
                GOAL_OBSERVATION = this.ProcessGroupArray<GOAL_OBSERVATION_PPG_PCG>(availableData, options, "GOAL_OBSERVATION");
                PROBLEM = this.ProcessGroupArray<PROBLEM_PPG_PCG>(availableData, options, "PROBLEM");
                PROBLEM_OBSERVATION = this.ProcessGroupArray<PROBLEM_OBSERVATION_PPG_PCG>(availableData, options, "PROBLEM_OBSERVATION");
                // ORDER is last in the v2.3 sequence, so any segments still on the stack after it
                // fall through to the Z-segment step.
                this.ORDER = this.ProcessGroup<ORDER_PPG_PCG>(availableData, options, "ORDER");
            }
            if(HL7Version.v231 == options.Version) {
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPG_PCG>(availableData, options, "PATIENT_VISIT");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PPG_PCG>(availableData, options, "PATHWAY");
                GOAL = this.ProcessGroupArray<GOAL_PPG_PCG>(availableData, options, "GOAL");
                GOAL_OBSERVATION = this.ProcessGroupArray<GOAL_OBSERVATION_PPG_PCG>(availableData, options, "GOAL_OBSERVATION");
                PROBLEM = this.ProcessGroupArray<PROBLEM_PPG_PCG>(availableData, options, "PROBLEM");
                PROBLEM_OBSERVATION = this.ProcessGroupArray<PROBLEM_OBSERVATION_PPG_PCG>(availableData, options, "PROBLEM_OBSERVATION");
                this.ORDER = this.ProcessGroup<ORDER_PPG_PCG>(availableData, options, "ORDER");
            }
            if(HL7Version.v24 == options.Version) {
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPG_PCG>(availableData, options, "PATIENT_VISIT");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PPG_PCG>(availableData, options, "PATHWAY");
                GOAL = this.ProcessGroupArray<GOAL_PPG_PCG>(availableData, options, "GOAL");
                GOAL_OBSERVATION = this.ProcessGroupArray<GOAL_OBSERVATION_PPG_PCG>(availableData, options, "GOAL_OBSERVATION");
                PROBLEM = this.ProcessGroupArray<PROBLEM_PPG_PCG>(availableData, options, "PROBLEM");
                PROBLEM_OBSERVATION = this.ProcessGroupArray<PROBLEM_OBSERVATION_PPG_PCG>(availableData, options, "PROBLEM_OBSERVATION");
                this.ORDER = this.ProcessGroup<ORDER_PPG_PCG>(availableData, options, "ORDER");
            }
            // From v2.5 the sequence starts with SFT and ends after PATHWAY. GOAL,
            // GOAL_OBSERVATION, PROBLEM, PROBLEM_OBSERVATION and ORDER are not read in these
            // branches.
            if(HL7Version.v25 == options.Version) {
                // SFT is read as an array through the segment helper rather than a group helper,
                // because its repeats are individual segments.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPG_PCG>(availableData, options, "PATIENT_VISIT");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PPG_PCG>(availableData, options, "PATHWAY");
            }
            if(HL7Version.v251 == options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPG_PCG>(availableData, options, "PATIENT_VISIT");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PPG_PCG>(availableData, options, "PATHWAY");
            }
            if(HL7Version.v26 == options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // From v2.6 UAC is read between SFT and PID, matching its ordinal 3 and the shift
                // of PID to 4.
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPG_PCG>(availableData, options, "PATIENT_VISIT");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PPG_PCG>(availableData, options, "PATHWAY");
            }
            if(HL7Version.v27 == options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPG_PCG>(availableData, options, "PATIENT_VISIT");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PPG_PCG>(availableData, options, "PATHWAY");
            }
            if(HL7Version.v28 == options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPG_PCG>(availableData, options, "PATIENT_VISIT");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PPG_PCG>(availableData, options, "PATHWAY");
            }
            if(HL7Version.v281 == options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPG_PCG>(availableData, options, "PATIENT_VISIT");
                PATHWAY = this.ProcessGroupArray<PATHWAY_PPG_PCG>(availableData, options, "PATHWAY");
            }

            // A null or empty stack skips the Z-segment step and is returned unchanged.
            if (availableData != null && availableData.Count > 0)
            {
                this.ConsumeZSegmentsFromText(availableData, options);
            }

            // Returns the same stack reference that was passed in, now holding only what no step
            // consumed.
            return availableData;
        }
        /// <summary>
        /// Points the base class at the shared static map instead of building one per instance.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Builds a new array on every call, so a caller may change the result without affecting
        /// later calls.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version) {
            // v2.3, v2.3.1 and v2.4 share the same 13 names. v2.5 and v2.5.1 add two more to reach
            // 15, SFT among them, and v2.6 and later add UAC for 16.
            if(HL7Version.v23 == version) {
                return new string[]{"MSH", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "GOL", "OBX", "PRB", "ORC", "OBR"};
            }
            else if(HL7Version.v231 == version) {
                return new string[]{"MSH", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "GOL", "OBX", "PRB", "ORC", "OBR"};
            }
            else if(HL7Version.v24 == version) {
                return new string[]{"MSH", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "GOL", "OBX", "PRB", "ORC", "OBR"};
            }
            else if(HL7Version.v25 == version) {
                return new string[]{"MSH", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "GOL", "OBX", "PRB", "ORC", "OBR", "Hxx", "SFT"};
            }
            else if(HL7Version.v251 == version) {
                return new string[]{"MSH", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "GOL", "OBX", "PRB", "ORC", "OBR", "Hxx", "SFT"};
            }
            else if(HL7Version.v26 == version) {
                return new string[]{"MSH", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "GOL", "OBX", "PRB", "ORC", "OBR", "Hxx", "SFT", "UAC"};
            }
            else if(HL7Version.v27 == version) {
                return new string[]{"MSH", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "GOL", "OBX", "PRB", "ORC", "OBR", "Hxx", "SFT", "UAC"};
            }
            else if(HL7Version.v28 == version) {
                return new string[]{"MSH", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "GOL", "OBX", "PRB", "ORC", "OBR", "Hxx", "SFT", "UAC"};
            }
            else if(HL7Version.v281 == version) {
                return new string[]{"MSH", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "GOL", "OBX", "PRB", "ORC", "OBR", "Hxx", "SFT", "UAC"};
            }
            // A version outside the listed ones yields an empty array, not null, so callers can
            // iterate it without a check.
            return new string[0];
        }
        /// <summary>
        /// Fixed type name, the same string the static map setup and the message code pair are
        /// built around.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "PPG_PCG";

        /// <summary>
        /// Runs once, before the first instance is created or any static member is used, which
        /// guarantees the map exists before any parse.
        /// </summary>
        static PPG_PCG() {
                        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // The empty map is handed to the base-class setup together with this type, so its
            // contents come from that call and not from code in this file.
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PPG_PCG));
        }

        /// <summary>
        /// Writes segments in a fixed order: MSH, SFT and UAC, PID, the groups, ORDER, and Z
        /// segments last. This order is not derived from the parse order or the field positions,
        /// so changing either one does not change the output.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {

            // Each entry is the ER7 text of one single segment or one group, added in the fixed
            // order described above.
            List<string> segments = new List<string>();
            // Single parts are skipped when null and arrays when null or empty. Array elements
            // themselves must be non-null, because GetER7 is called on each one directly.
            if (this.MSH != null)
                segments.Add(this.MSH.GetER7(options)); 
            if (this.SFT != null && this.SFT.Length > 0) {
                for (int i = 0; i < this.SFT.Length; i++) {
                    segments.Add(SFT[i].GetER7(options));
                }
            }
            // UAC is written whenever it is set, whatever the version in options, so a UAC
            // assigned by hand appears even for pre-v2.6 output.
            if (this.UAC != null)
                segments.Add(this.UAC.GetER7(options)); 
            if (this.PID != null)
                segments.Add(this.PID.GetER7(options)); 
            // Each group renders its own segments. Several groups from one array become
            // consecutive entries in the order they sit in the array.
            if (this.PATIENT_VISIT != null && this.PATIENT_VISIT.Length > 0) {
                for (int i = 0; i < this.PATIENT_VISIT.Length; i++) {
                    segments.Add(PATIENT_VISIT[i].GetER7(options));
                }
            }
            if (this.PATHWAY != null && this.PATHWAY.Length > 0) {
                for (int i = 0; i < this.PATHWAY.Length; i++) {
                    segments.Add(PATHWAY[i].GetER7(options));
                }
            }
            if (this.GOAL != null && this.GOAL.Length > 0) {
                for (int i = 0; i < this.GOAL.Length; i++) {
                    segments.Add(GOAL[i].GetER7(options));
                }
            }
            if (this.GOAL_OBSERVATION != null && this.GOAL_OBSERVATION.Length > 0) {
                for (int i = 0; i < this.GOAL_OBSERVATION.Length; i++) {
                    segments.Add(GOAL_OBSERVATION[i].GetER7(options));
                }
            }
            if (this.PROBLEM != null && this.PROBLEM.Length > 0) {
                for (int i = 0; i < this.PROBLEM.Length; i++) {
                    segments.Add(PROBLEM[i].GetER7(options));
                }
            }
            if (this.PROBLEM_OBSERVATION != null && this.PROBLEM_OBSERVATION.Length > 0) {
                for (int i = 0; i < this.PROBLEM_OBSERVATION.Length; i++) {
                    segments.Add(PROBLEM_OBSERVATION[i].GetER7(options));
                }
            }
            // ORDER is written whenever it is non-null, even for versions whose parse branch never
            // assigns it.
            if (this.ORDER != null)
                segments.Add(this.ORDER.GetER7(options)); 
            // Z segments are always appended after every standard part, regardless of where they
            // appeared in the parsed text.
            segments.AddRange(GetZSegmentsER7(options));
            // Entries are joined with carriage returns and no trailing separator. For example,
            // MSH, PID and one PATHWAY give three strings joined by two "\r" characters.
            return string.Join("\r", segments.ToArray());
        }
    }
}
