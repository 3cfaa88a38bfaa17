/*
 * Models a PGL^PC8 HL7 v2 message and converts it between segment text and typed properties. A
 * static map is built once for the type and shared by all instances through
 * MAP_OF_SEGMENT_TO_REQUIRED. The constructor stamps the MSH message type. ConsumeTextSegments
 * pops segments from a stack in the order that options.Version sets, and then hands any remaining
 * lines to the Z-segment reader. GetER7 walks the properties in one fixed order that does not
 * depend on version, and joins what each part renders with carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;

namespace FenveLix 
{
    /// <summary>
    ///HL7 Message Structure: PGL_PC8, Version: v2.3 Description: Patient Goal Message
    /// https://hl7-definition.caristix.com/v2/HL7v2.3/Messages/PGL_PC8
    ///HL7 Message Structure: PGL_PC8, Version: v2.31 Description: 
    /// https://hl7-definition.caristix.com/v2/HL7v2.31/Messages/PGL_PC8
    ///HL7 Message Structure: PGL_PC8, Version: v2.4 Description: 
    /// https://hl7-definition.caristix.com/v2/HL7v2.4/Messages/PGL_PC8
    ///HL7 Message Structure: PGL_PC8, Version: v2.5 Description: Patient Goal Management Message
    /// https://hl7-definition.caristix.com/v2/HL7v2.5/Messages/PGL_PC8
    ///HL7 Message Structure: PGL_PC8, Version: v2.5.1 Description: 
    /// https://hl7-definition.caristix.com/v2/HL7v2.5.1/Messages/PGL_PC8
    ///HL7 Message Structure: PGL_PC8, Version: v2.6 Description: 
    /// https://hl7-definition.caristix.com/v2/HL7v2.6/Messages/PGL_PC8
    ///HL7 Message Structure: PGL_PC8, Version: v2.7 Description: 
    /// https://hl7-definition.caristix.com/v2/HL7v2.7/Messages/PGL_PC8
    ///HL7 Message Structure: PGL_PC8, Version: v2.8 Description: 
    /// https://hl7-definition.caristix.com/v2/HL7v2.8/Messages/PGL_PC8
    ///HL7 Message Structure: PGL_PC8, Version: v2.8.1 Description: 
    /// https://hl7-definition.caristix.com/v2/HL7v2.8.1/Messages/PGL_PC8
    ///</summary>
    [DataContract]
    public class PGL_PC8 : AbstractMessage 
    {
        
        /// <summary>
        /// Maps segment names to required flags for this message type. It is static, so one
        /// dictionary is shared by every PGL_PC8 instance and is read through the
        /// MAP_OF_SEGMENT_TO_REQUIRED override.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The type initializer runs once, before the first instance is created or the first static
        /// member is used, so the map is filled before any parse can read it.
        /// </summary>
        static PGL_PC8()
        {
            // A fresh dictionary is created here and handed to the helper below, which fills it in
            // place.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Passing typeof(PGL_PC8) lets the helper look at this class's own members and
            // attributes, so the map matches the properties declared below.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PGL_PC8));
        }

        /// <summary>
        /// base() runs first, so any MSH that the base class sets up already exists when the body
        /// below runs.
        /// </summary>
        public PGL_PC8() : base() 
        {
            // The guard skips stamping when the base leaves MSH null, and avoids a
            // NullReferenceException.
            if (this.MSH != null)
            {
                // A new MSG object replaces any message type already on MSH, with code "PGL" and
                // trigger "PC8". These are the same two parts that make up HL7ENTITY_TYPE_NAME.
                this.MSH.MessageType = new MSG() { MessageCode = "PGL", TriggerEvent = "PC8" };
            }
        }
        /** 
        * Patient Identification Segment 
        */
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
        public PID PID { get; set; }
        
        /** 
        * SEQUENCE: PATIENT_VISIT, SEGMENTS: [PV1,PV2], CLASS: PATIENT_VISIT_PGL_PC8, USAGE: O 
        */
        [DataMember]
        [PropertyClassification("PATIENT_VISIT", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PGL_PC8")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PGL_PC6")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PGL_PC6")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PGL_PC6")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PGL_PC6")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PGL_PC6")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PGL_PC6")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PGL_PC6")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PGL_PC6")]
        public PATIENT_VISIT_PGL_PC8[] PATIENT_VISIT { get; set; }
        
        /** 
        * SEQUENCE: GOAL, SEGMENTS: [GOL,NTE,VAR], CLASS: GOAL_PGL_PC8, USAGE: O 
        */
        [DataMember]
        [PropertyClassification("GOAL", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "GOAL_PGL_PC8")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "GOAL_PGL_PC6")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "GOAL_PGL_PC6")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "GOAL_PGL_PC6")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "GOAL_PGL_PC6")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "GOAL_PGL_PC6")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "GOAL_PGL_PC6")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "GOAL_PGL_PC6")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "GOAL_PGL_PC6")]
        public GOAL_PGL_PC8[] GOAL { get; set; }
        
        /** 
        * SEQUENCE: PATHWAY, SEGMENTS: [PTH], CLASS: PATHWAY_PGL_PC8, USAGE: O 
        */
        [DataMember]
        [PropertyClassification("PATHWAY", 31)]
        [HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "PATHWAY_PGL_PC8")]
        [HL7Field(HL7Version.v231, 31, HL7Repeat.True, HL7Required.False, "PATHWAY_PGL_PC6")]
        [HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, "PATHWAY_PGL_PC6")]
        public PATHWAY_PGL_PC8[] PATHWAY { get; set; }
        
        /** 
        * SEQUENCE: OBSERVATION, SEGMENTS: [OBX], CLASS: OBSERVATION_PGL_PC8, USAGE: O 
        */
        [DataMember]
        [PropertyClassification("OBSERVATION", 41)]
        [HL7Field(HL7Version.v23, 41, HL7Repeat.False, HL7Required.False, "OBSERVATION_PGL_PC8")]
        [HL7Field(HL7Version.v231, 41, HL7Repeat.True, HL7Required.False, "OBSERVATION_PGL_PC6")]
        [HL7Field(HL7Version.v24, 41, HL7Repeat.True, HL7Required.False, "OBSERVATION_PGL_PC6")]
        public OBSERVATION_PGL_PC8[] OBSERVATION { get; set; }
        
        /** 
        * SEQUENCE: PROBLEM, SEGMENTS: [PRB,{irrelevant},{irrelevant}], CLASS: PROBLEM_PGL_PC8, USAGE: O 
        */
        [DataMember]
        [PropertyClassification("PROBLEM", 51)]
        [HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "PROBLEM_PGL_PC8")]
        [HL7Field(HL7Version.v231, 51, HL7Repeat.True, HL7Required.False, "PROBLEM_PGL_PC6")]
        [HL7Field(HL7Version.v24, 51, HL7Repeat.True, HL7Required.False, "PROBLEM_PGL_PC6")]
        public PROBLEM_PGL_PC8[] PROBLEM { get; set; }
        
        /** 
        * SEQUENCE: PROBLEM_OBSERVATION, SEGMENTS: [{irrelevant},{irrelevant},{irrelevant}], CLASS: PROBLEM_OBSERVATION_PGL_PC8, USAGE: RE 
        */
        [DataMember]
        [PropertyClassification("PROBLEM_OBSERVATION", 74)]
        [HL7Field(HL7Version.v23, 74, HL7Repeat.False, HL7Required.False, "PROBLEM_OBSERVATION_PGL_PC8")]
        [HL7Field(HL7Version.v231, 74, HL7Repeat.False, HL7Required.False, "PROBLEM_OBSERVATION_PGL_PC6")]
        [HL7Field(HL7Version.v24, 74, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PGL_PC6")]
        public PROBLEM_OBSERVATION_PGL_PC8[] PROBLEM_OBSERVATION { get; set; }
        
        /** 
        * SEQUENCE: ORDER, SEGMENTS: [ORC,OBR,{irrelevant},{irrelevant}], CLASS: ORDER_PGL_PC8, USAGE: O 
        */
        [DataMember]
        [PropertyClassification("ORDER", 86)]
        [HL7Field(HL7Version.v23, 86, HL7Repeat.False, HL7Required.False, "ORDER_PGL_PC8")]
        [HL7Field(HL7Version.v231, 86, HL7Repeat.True, HL7Required.False, "ORDER_PGL_PC6")]
        [HL7Field(HL7Version.v24, 86, HL7Repeat.False, HL7Required.False, "ORDER_PGL_PC6")]
        public ORDER_PGL_PC8[] ORDER { get; set; }
        
        /** 
        * Software Segment 
        */
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }
        
        /** 
        * Unique Accession Segment 
        */
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
        
        /// <summary>
        /// Takes segment lines from the top of availableData and assigns them to properties. The
        /// call order inside each version block follows the order of segments in the message,
        /// because each call takes from the top of the stack. Reordering the calls would let one
        /// group's reader meet another group's segments. The blocks are separate ifs rather than
        /// else-ifs, but options.Version can equal only one value, so at most one block runs. For a
        /// version that matches none of them, only the Z-segment step below runs.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<String> availableData, HL7ParserOptions options)
        {
            // For v2.3, PID and then seven groups are read in sequence. Each group call returns an
            // array, which matches the HL7Repeat settings on the properties even where a version
            // marks the group as not repeating.
            if (HL7Version.v23 == options.Version)
            {
                /** 
                * Patient Identification Segment 
                */
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                /** 
                * SEQUENCE: PatientVisit, SEGMENTS: [PV1,PV2], CLASS: PATIENT_VISIT_PGL_PC8 
                */
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PGL_PC8>(availableData, options, "PATIENT_VISIT");
                /** 
                * SEQUENCE: Goal, SEGMENTS: [GOL,NTE,VAR], CLASS: GOAL_PGL_PC8 
                */
                GOAL = ProcessGroupArray<GOAL_PGL_PC8>(availableData, options, "GOAL");
                /** 
                * SEQUENCE: Pathway, SEGMENTS: [PTH], CLASS: PATHWAY_PGL_PC8 
                */
                PATHWAY = ProcessGroupArray<PATHWAY_PGL_PC8>(availableData, options, "PATHWAY");
                /** 
                * SEQUENCE: Observation, SEGMENTS: [OBX], CLASS: OBSERVATION_PGL_PC8 
                */
                OBSERVATION = ProcessGroupArray<OBSERVATION_PGL_PC8>(availableData, options, "OBSERVATION");
                /** 
                * SEQUENCE: Problem, SEGMENTS: [PRB,{irrelevant},{irrelevant}], CLASS: PROBLEM_PGL_PC8 
                */
                PROBLEM = ProcessGroupArray<PROBLEM_PGL_PC8>(availableData, options, "PROBLEM");
                /** 
                * SEQUENCE: ProblemObservation, SEGMENTS: [{irrelevant},{irrelevant},{irrelevant}], CLASS: PROBLEM_OBSERVATION_PGL_PC8 
                */
                PROBLEM_OBSERVATION = ProcessGroupArray<PROBLEM_OBSERVATION_PGL_PC8>(availableData, options, "PROBLEM_OBSERVATION");
                /** 
                * SEQUENCE: Order, SEGMENTS: [ORC,OBR,{irrelevant},{irrelevant}], CLASS: ORDER_PGL_PC8 
                */
                ORDER = ProcessGroupArray<ORDER_PGL_PC8>(availableData, options, "ORDER");
            }
            // The v2.31 block makes the same calls as v2.3, in the same order. Only the group
            // class names in the property attributes differ between the two.
            if (HL7Version.v231 == options.Version)
            {
                /** 
                * Patient Identification Segment 
                */
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                /** 
                * SEQUENCE: PatientVisit, SEGMENTS: [PV1,PV2], CLASS: PATIENT_VISIT_PGL_PC8 
                */
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PGL_PC8>(availableData, options, "PATIENT_VISIT");
                /** 
                * SEQUENCE: Goal, SEGMENTS: [GOL,NTE,VAR], CLASS: GOAL_PGL_PC8 
                */
                GOAL = ProcessGroupArray<GOAL_PGL_PC8>(availableData, options, "GOAL");
                /** 
                * SEQUENCE: Pathway, SEGMENTS: [PTH], CLASS: PATHWAY_PGL_PC8 
                */
                PATHWAY = ProcessGroupArray<PATHWAY_PGL_PC8>(availableData, options, "PATHWAY");
                /** 
                * SEQUENCE: Observation, SEGMENTS: [OBX], CLASS: OBSERVATION_PGL_PC8 
                */
                OBSERVATION = ProcessGroupArray<OBSERVATION_PGL_PC8>(availableData, options, "OBSERVATION");
                /** 
                * SEQUENCE: Problem, SEGMENTS: [PRB,{irrelevant},{irrelevant}], CLASS: PROBLEM_PGL_PC8 
                */
                PROBLEM = ProcessGroupArray<PROBLEM_PGL_PC8>(availableData, options, "PROBLEM");
                /** 
                * SEQUENCE: ProblemObservation, SEGMENTS: [{irrelevant},{irrelevant},{irrelevant}], CLASS: PROBLEM_OBSERVATION_PGL_PC8 
                */
                PROBLEM_OBSERVATION = ProcessGroupArray<PROBLEM_OBSERVATION_PGL_PC8>(availableData, options, "PROBLEM_OBSERVATION");
                /** 
                * SEQUENCE: Order, SEGMENTS: [ORC,OBR,{irrelevant},{irrelevant}], CLASS: ORDER_PGL_PC8 
                */
                ORDER = ProcessGroupArray<ORDER_PGL_PC8>(availableData, options, "ORDER");
            }
            // v2.4 follows the same sequence as v2.3 and v2.31.
            if (HL7Version.v24 == options.Version)
            {
                /** 
                * Patient Identification Segment 
                */
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                /** 
                * SEQUENCE: PatientVisit, SEGMENTS: [PV1,PV2], CLASS: PATIENT_VISIT_PGL_PC8 
                */
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PGL_PC8>(availableData, options, "PATIENT_VISIT");
                /** 
                * SEQUENCE: Goal, SEGMENTS: [GOL,NTE,VAR], CLASS: GOAL_PGL_PC8 
                */
                GOAL = ProcessGroupArray<GOAL_PGL_PC8>(availableData, options, "GOAL");
                /** 
                * SEQUENCE: Pathway, SEGMENTS: [PTH], CLASS: PATHWAY_PGL_PC8 
                */
                PATHWAY = ProcessGroupArray<PATHWAY_PGL_PC8>(availableData, options, "PATHWAY");
                /** 
                * SEQUENCE: Observation, SEGMENTS: [OBX], CLASS: OBSERVATION_PGL_PC8 
                */
                OBSERVATION = ProcessGroupArray<OBSERVATION_PGL_PC8>(availableData, options, "OBSERVATION");
                /** 
                * SEQUENCE: Problem, SEGMENTS: [PRB,{irrelevant},{irrelevant}], CLASS: PROBLEM_PGL_PC8 
                */
                PROBLEM = ProcessGroupArray<PROBLEM_PGL_PC8>(availableData, options, "PROBLEM");
                /** 
                * SEQUENCE: ProblemObservation, SEGMENTS: [{irrelevant},{irrelevant},{irrelevant}], CLASS: PROBLEM_OBSERVATION_PGL_PC8 
                */
                PROBLEM_OBSERVATION = ProcessGroupArray<PROBLEM_OBSERVATION_PGL_PC8>(availableData, options, "PROBLEM_OBSERVATION");
                /** 
                * SEQUENCE: Order, SEGMENTS: [ORC,OBR,{irrelevant},{irrelevant}], CLASS: ORDER_PGL_PC8 
                */
                ORDER = ProcessGroupArray<ORDER_PGL_PC8>(availableData, options, "ORDER");
            }
            // From v2.5 on, SFT comes before PID, and only PATIENT_VISIT and GOAL are read as
            // groups. PATHWAY, OBSERVATION, PROBLEM, PROBLEM_OBSERVATION and ORDER are not
            // assigned here, so they keep whatever value they already held. This agrees with their
            // attributes, which list only v2.3 to v2.4.
            if (HL7Version.v25 == options.Version)
            {
                /** 
                * Software Segment 
                */
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                /** 
                * Patient Identification Segment 
                */
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                /** 
                * SEQUENCE: PatientVisit, SEGMENTS: [PV1,PV2], CLASS: PATIENT_VISIT_PGL_PC8 
                */
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PGL_PC8>(availableData, options, "PATIENT_VISIT");
                /** 
                * SEQUENCE: Goal, SEGMENTS: [GOL,NTE,VAR], CLASS: GOAL_PGL_PC8 
                */
                GOAL = ProcessGroupArray<GOAL_PGL_PC8>(availableData, options, "GOAL");
            }
            // v2.51 reads the same four parts as v2.5, in the same order.
            if (HL7Version.v251 == options.Version)
            {
                /** 
                * Software Segment 
                */
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                /** 
                * Patient Identification Segment 
                */
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                /** 
                * SEQUENCE: PatientVisit, SEGMENTS: [PV1,PV2], CLASS: PATIENT_VISIT_PGL_PC8 
                */
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PGL_PC8>(availableData, options, "PATIENT_VISIT");
                /** 
                * SEQUENCE: Goal, SEGMENTS: [GOL,NTE,VAR], CLASS: GOAL_PGL_PC8 
                */
                GOAL = ProcessGroupArray<GOAL_PGL_PC8>(availableData, options, "GOAL");
            }
            // v2.6 adds UAC between SFT and PID. UAC is read as a single segment, matching
            // HL7Repeat.False and HL7Required.False in its attributes.
            if (HL7Version.v26 == options.Version)
            {
                /** 
                * Software Segment 
                */
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                /** 
                * Unique Accession Segment 
                */
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                /** 
                * Patient Identification Segment 
                */
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                /** 
                * SEQUENCE: PatientVisit, SEGMENTS: [PV1,PV2], CLASS: PATIENT_VISIT_PGL_PC8 
                */
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PGL_PC8>(availableData, options, "PATIENT_VISIT");
                /** 
                * SEQUENCE: Goal, SEGMENTS: [GOL,NTE,VAR], CLASS: GOAL_PGL_PC8 
                */
                GOAL = ProcessGroupArray<GOAL_PGL_PC8>(availableData, options, "GOAL");
            }
            // v2.7 reads SFT, UAC, PID, PATIENT_VISIT and GOAL, the same sequence as v2.6.
            if (HL7Version.v27 == options.Version)
            {
                /** 
                * Software Segment 
                */
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                /** 
                * Unique Accession Segment 
                */
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                /** 
                * Patient Identification Segment 
                */
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                /** 
                * SEQUENCE: PatientVisit, SEGMENTS: [PV1,PV2], CLASS: PATIENT_VISIT_PGL_PC8 
                */
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PGL_PC8>(availableData, options, "PATIENT_VISIT");
                /** 
                * SEQUENCE: Goal, SEGMENTS: [GOL,NTE,VAR], CLASS: GOAL_PGL_PC8 
                */
                GOAL = ProcessGroupArray<GOAL_PGL_PC8>(availableData, options, "GOAL");
            }
            // v2.8 reads the same sequence as v2.6 and v2.7.
            if (HL7Version.v28 == options.Version)
            {
                /** 
                * Software Segment 
                */
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                /** 
                * Unique Accession Segment 
                */
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                /** 
                * Patient Identification Segment 
                */
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                /** 
                * SEQUENCE: PatientVisit, SEGMENTS: [PV1,PV2], CLASS: PATIENT_VISIT_PGL_PC8 
                */
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PGL_PC8>(availableData, options, "PATIENT_VISIT");
                /** 
                * SEQUENCE: Goal, SEGMENTS: [GOL,NTE,VAR], CLASS: GOAL_PGL_PC8 
                */
                GOAL = ProcessGroupArray<GOAL_PGL_PC8>(availableData, options, "GOAL");
            }
            // v2.81 reads the same sequence as v2.6 to v2.8.
            if (HL7Version.v281 == options.Version)
            {
                /** 
                * Software Segment 
                */
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                /** 
                * Unique Accession Segment 
                */
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                /** 
                * Patient Identification Segment 
                */
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                /** 
                * SEQUENCE: PatientVisit, SEGMENTS: [PV1,PV2], CLASS: PATIENT_VISIT_PGL_PC8 
                */
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PGL_PC8>(availableData, options, "PATIENT_VISIT");
                /** 
                * SEQUENCE: Goal, SEGMENTS: [GOL,NTE,VAR], CLASS: GOAL_PGL_PC8 
                */
                GOAL = ProcessGroupArray<GOAL_PGL_PC8>(availableData, options, "GOAL");
            }
            // Z segments are read only when lines are still left after the standard parts. A null
            // or empty stack skips the call.
            if (availableData != null && availableData.Count > 0)
            {
                // Whatever is still on the stack at this point goes to the base Z-segment reader.
                // That is why the standard segments have to be taken first.
                ConsumeZSegmentsFromText(availableData, options);
            }
            // The same stack instance is returned, now holding only the lines that were not
            // consumed, so the caller can check whether anything is left over.
            return availableData;
        }
        
        /// <summary>
        /// Lets the base class reach this type's static map without knowing the concrete type.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                // This returns the shared static instance, not a copy, so a change made through
                // this property affects every PGL_PC8.
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Returns a new array on each call, so a caller that changes the result does not affect
        /// later calls. A version with no branch gets an empty array rather than null.
        /// </summary>
        public override String[] GetSegmentListForVersion(HL7Version version)
        {
            // v2.3 lists thirteen names, which include the segments inside its groups. v2.31 and
            // v2.4 list only MSH and PID. v2.5 and v2.51 add SFT, and v2.6 to v2.81 also add UAC,
            // so v2.6 returns four names.
            if (HL7Version.v23 == version)
                return new String[]{ "MSH", "PID", "PV1", "PV2", "GOL", "NTE", "VAR", "ROL", "PTH", "OBX", "PRB", "ORC", "OBR" };
            else if (HL7Version.v231 == version)
                return new String[]{ "MSH", "PID" };
            else if (HL7Version.v24 == version)
                return new String[]{ "MSH", "PID" };
            else if (HL7Version.v25 == version)
                return new String[]{ "MSH", "PID", "SFT" };
            else if (HL7Version.v251 == version)
                return new String[]{ "MSH", "PID", "SFT" };
            else if (HL7Version.v26 == version)
                return new String[]{ "MSH", "PID", "SFT", "UAC" };
            else if (HL7Version.v27 == version)
                return new String[]{ "MSH", "PID", "SFT", "UAC" };
            else if (HL7Version.v28 == version)
                return new String[]{ "MSH", "PID", "SFT", "UAC" };
            else if (HL7Version.v281 == version)
                return new String[]{ "MSH", "PID", "SFT", "UAC" };
            else
                return new String[0];
        }
        /// <summary>
        /// Identifies the message structure by a fixed string built from the message code and
        /// trigger event that the constructor writes into MSH.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "PGL_PC8";
            }
        }

        /// <summary>
        /// Writes the message as ER7 text. MSH comes first, then SFT, UAC, PID, then the groups in
        /// declared order, and finally the Z segments. Null parts and empty arrays are
        /// skipped, so the output holds only the parts that are present.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Each entry collects the text of one part, and the entries are joined at the end. A
            // part that is skipped leaves no empty line behind.
            List<string> segments = new List<string>();
            // MSH is written only when it is present. A message whose MSH is null produces output
            // that starts with the next part present.
            if (this.MSH != null)
            {
                segments.Add(this.MSH.GetER7(options));
            }
            // SFT is written right after MSH, whatever position it held in the input.
            if (this.SFT != null && this.SFT.Length != 0)
            {
                // The SFT entries keep the order they have in the array.
                foreach (SFT software in this.SFT)
                {
                    segments.Add(software.GetER7(options));
                }
            }
            // UAC is a single segment, so a null check is enough. For versions before v2.6 it is
            // normally null and is skipped.
            if (this.UAC != null)
            {
                segments.Add(this.UAC.GetER7(options));
            }
            // PID is written after SFT and UAC, which matches the parse order used for v2.5 and
            // later.
            if (this.PID != null)
            {
                segments.Add(this.PID.GetER7(options));
            }
            // The group arrays are written in declaration order, and each array keeps its own
            // element order. The text that each group element returns is added as one entry.
            if (PATIENT_VISIT != null && PATIENT_VISIT.Length != 0)
            {
                // Each patient visit element renders its own segments.
                foreach (PATIENT_VISIT_PGL_PC8 patientVisit in PATIENT_VISIT)
                {
                    segments.Add(patientVisit.GetER7(options));
                }
            }
            // The GOAL entries follow the visit groups, which matches the order in which
            // ConsumeTextSegments reads them.
            if (GOAL != null && GOAL.Length != 0)
            {
                // Each goal group renders its own segments as one entry.
                foreach (GOAL_PGL_PC8 goal in GOAL)
                {
                    segments.Add(goal.GetER7(options));
                }
            }
            // PATHWAY and the groups after it are written whenever they are set, whatever the
            // version. A message parsed as v2.5 or later leaves them unassigned, so their output
            // depends only on what they already held.
            if (PATHWAY != null && PATHWAY.Length != 0)
            {
                // Each pathway element is added in array order.
                foreach (PATHWAY_PGL_PC8 pathway in PATHWAY)
                {
                    segments.Add(pathway.GetER7(options));
                }
            }
            // The observation groups come after PATHWAY, the same place they hold in the v2.3 to
            // v2.4 parse order.
            if (OBSERVATION != null && OBSERVATION.Length != 0)
            {
                // Each observation element renders as one entry.
                foreach (OBSERVATION_PGL_PC8 observation in OBSERVATION)
                {
                    segments.Add(observation.GetER7(options));
                }
            }
            // The problem groups come after the observation groups.
            if (PROBLEM != null && PROBLEM.Length != 0)
            {
                // Each problem element renders as one entry.
                foreach (PROBLEM_PGL_PC8 problem in PROBLEM)
                {
                    segments.Add(problem.GetER7(options));
                }
            }
            // The problem-observation groups follow the problem groups.
            if (PROBLEM_OBSERVATION != null && PROBLEM_OBSERVATION.Length != 0)
            {
                // Each problem-observation element renders as one entry.
                foreach (PROBLEM_OBSERVATION_PGL_PC8 problemObservation in PROBLEM_OBSERVATION)
                {
                    segments.Add(problemObservation.GetER7(options));
                }
            }
            // ORDER is the last standard group written before the Z segments.
            if (ORDER != null && ORDER.Length != 0)
            {
                // Each order element renders as one entry.
                foreach (ORDER_PGL_PC8 order in ORDER)
                {
                    segments.Add(order.GetER7(options));
                }
            }
            // The Z segments are appended after all standard parts, which mirrors parsing, where
            // they are read last. If there are none, nothing is added.
            segments.AddRange(GetZSegmentsER7(options));
            // The entries are joined with a carriage return between them and none after the last.
            // For example, MSH plus PID gives "MSH...\rPID...", and a message with no parts gives
            // an empty string.
            return String.Join("\r", segments.ToArray());
        }
    }
}
