/*
 * Models one MDM^T06 message. Parsing reads a stack of segment text into typed segment and group
 * properties, and GetER7 writes them back out as text separated by carriage returns. The parse
 * order depends on the HL7 version in the parser options. There are separate branches for 2.3 to
 * 2.4, 2.5 to 2.5.1, 2.6, 2.7 and 2.8 to 2.8.1, while the output order is the same for every
 * version. A static required-segment map is built once in the static constructor from this type
 * and shared by all instances through MAP_OF_SEGMENT_TO_REQUIRED. Segments left after the
 * version's known ones go to Z-segment handling, and GetER7 appends those last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// Each property carries one HL7Field entry per version in which it exists, giving a position,
    /// repeat flag, required flag and segment or group name. A version with no entry has no slot
    /// for that property. The position shifts between versions; for example TXA is 5 in 2.3 to 2.4,
    /// 15 in 2.5 and 2.5.1, and 16 from 2.6 on.
    /// </summary>
    [DataContract]
    public class MDM_T06 : AbstractMessage
    {

        /// <summary>
        /// Shared by every instance and filled once in the static constructor.
        /// MAP_OF_SEGMENT_TO_REQUIRED returns this same dictionary, so a change to it affects every
        /// MDM_T06 object.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Labels a message built in code as MDM with trigger T06. This depends on the base
        /// constructor having created MSH; if MSH is still null, no message type is set.
        /// </summary>
        public MDM_T06()
            : base()
        {
            if (this.MSH != null)
            {
                // A new MSG object is assigned, replacing any message type already on the header.
                this.MSH.MessageType = new FenveLix.MSG()
                {
                    MessageCode = "MDM",
                    TriggerEvent = "T06",
                };
            }
        }

        /// <summary>
        /// EVENT TYPE
        /// </summary>
        [DataMember]
        [PropertyClassification("EVN", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        public FenveLix.EVN EVN { get; set; }

        /// <summary>
        /// PATIENT IDENTIFICATION
        /// </summary>
        [DataMember]
        [PropertyClassification("PID", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID")]
        public FenveLix.PID PID { get; set; }

        /// <summary>
        /// PV1
        /// </summary>
        [DataMember]
        [PropertyClassification("PV1", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PV1")]
        public FenveLix.PV1 PV1 { get; set; }

        /// <summary>
        /// TXA
        /// </summary>
        [DataMember]
        [PropertyClassification("TXA", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "TXA")]
        public FenveLix.TXA TXA { get; set; }

        /// <summary>
        /// OBX
        /// </summary>
        [DataMember]
        [PropertyClassification("OBX", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.True, "OBX")]
        public FenveLix.OBX[] OBX { get; set; }

        /// <summary>
        /// SOFTWARE ID
        /// </summary>
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public FenveLix.SFT[] SFT { get; set; }

        /// <summary>
        /// COMMON_ORDER
        /// </summary>
        [DataMember]
        [PropertyClassification("COMMON_ORDER", 6)]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T02")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T02")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T02")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T02")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T02")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T02")]
        public FenveLix.COMMON_ORDER_MDM_T02[] COMMON_ORDER { get; set; }

        /// <summary>
        /// OBSERVATION
        /// </summary>
        [DataMember]
        [PropertyClassification("OBSERVATION", 16)]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.True, "OBSERVATION_MDM_T02")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.True, "OBSERVATION_MDM_T02")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "OBSERVATION_MDM_T02")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.True, "OBSERVATION_MDM_T02")]
        public FenveLix.OBSERVATION_MDM_T02[] OBSERVATION { get; set; }

        /// <summary>
        /// USER AUTHENTICATION CREDENTIAL
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public FenveLix.UAC UAC { get; set; }

        /// <summary>
        /// CON
        /// </summary>
        [DataMember]
        [PropertyClassification("CON", 17)]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "CON")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "CON")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "CON")]
        public FenveLix.CONTYPE[] CON { get; set; }

        /// <summary>
        /// NTE
        /// </summary>
        [DataMember]
        [PropertyClassification("NTE", 20)]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "NTE")]
        public FenveLix.NTE[] NTE { get; set; }

        /// <summary>
        /// Fills the properties from availableData according to options.Version and returns the
        /// same stack. Every call below reads from that one stack, so the order of the calls is the
        /// order in which segments are expected. Moving a call changes which segment ends up in
        /// which property. The version checks are separate if statements, but options.Version can
        /// equal only one of them. For a version that none of them names, no property is set.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // The 2.3, 2.3.1 and 2.4 branches are identical: single EVN, PID, PV1 and TXA, then
            // OBX, with no groups and no SFT or UAC.
            if (HL7Version.v23 == options.Version)
            {
                // EVN, PID, PV1 and TXA come first in every supported version, apart from SFT,
                // UAC and the COMMON_ORDER group ahead of TXA. The Required helper uses this
                // type's required map to decide whether an absent segment is an error.
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
                this.TXA = this.PopSegmentParseAndCheckRequired<FenveLix.TXA>(availableData, options, "TXA");
                // OBX is the only segment in these versions read with the array form of the
                // helper, matching the OBX[] property and the repeating flag on its 2.3 to 2.4
                // attributes.
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<FenveLix.OBX>(availableData, options, "OBX");
            }
            if (HL7Version.v231 == options.Version)
            {
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
                this.TXA = this.PopSegmentParseAndCheckRequired<FenveLix.TXA>(availableData, options, "TXA");
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<FenveLix.OBX>(availableData, options, "OBX");
            }
            if (HL7Version.v24 == options.Version)
            {
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
                this.TXA = this.PopSegmentParseAndCheckRequired<FenveLix.TXA>(availableData, options, "TXA");
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<FenveLix.OBX>(availableData, options, "OBX");
            }
            // From 2.5 on, SFT comes first. The COMMON_ORDER groups come before TXA and the
            // OBSERVATION groups after it, each of which consumes its own member segments.
            if (HL7Version.v25 == options.Version)
            {
                // SFT is read before EVN even though GetSegmentListForVersion lists it after TXA,
                // so that list does not give the parse order from 2.5 on.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
                this.COMMON_ORDER = this.ProcessGroupArray<FenveLix.COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
                this.TXA = this.PopSegmentParseAndCheckRequired<FenveLix.TXA>(availableData, options, "TXA");
                // OBSERVATION is filled only in the 2.5 to 2.7 branches. Under 2.8 and 2.8.1 it is
                // left untouched and OBX is filled instead.
                this.OBSERVATION = this.ProcessGroupArray<FenveLix.OBSERVATION_MDM_T02>(availableData, options, "OBSERVATION");
            }
            // The 2.5.1 branch repeats the 2.5 branch call for call.
            if (HL7Version.v251 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
                this.COMMON_ORDER = this.ProcessGroupArray<FenveLix.COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
                this.TXA = this.PopSegmentParseAndCheckRequired<FenveLix.TXA>(availableData, options, "TXA");
                this.OBSERVATION = this.ProcessGroupArray<FenveLix.OBSERVATION_MDM_T02>(availableData, options, "OBSERVATION");
            }
            // 2.6 adds a single optional UAC after SFT, and 2.7 adds repeating CON after the
            // observation groups.
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                // UAC is non-repeating and marked not required, so it uses the single-segment
                // helper, placed between the repeating SFT read and EVN.
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
                this.COMMON_ORDER = this.ProcessGroupArray<FenveLix.COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
                this.TXA = this.PopSegmentParseAndCheckRequired<FenveLix.TXA>(availableData, options, "TXA");
                this.OBSERVATION = this.ProcessGroupArray<FenveLix.OBSERVATION_MDM_T02>(availableData, options, "OBSERVATION");
            }
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
                this.COMMON_ORDER = this.ProcessGroupArray<FenveLix.COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
                this.TXA = this.PopSegmentParseAndCheckRequired<FenveLix.TXA>(availableData, options, "TXA");
                this.OBSERVATION = this.ProcessGroupArray<FenveLix.OBSERVATION_MDM_T02>(availableData, options, "OBSERVATION");
                // CON is read only after all OBSERVATION groups, so a CON segment has to follow
                // the last observation group to be picked up here.
                this.CON = this.PopSegmentParseAndCheckRequiredArray<FenveLix.CONTYPE>(availableData, options, "CON");
            }
            // For 2.8 and later, OBX is read directly after TXA, and no OBSERVATION group is
            // read. This matches the segment list for these versions, where OBX comes right
            // after TXA.
            if (HL7Version.v28 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
                this.COMMON_ORDER = this.ProcessGroupArray<FenveLix.COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
                this.TXA = this.PopSegmentParseAndCheckRequired<FenveLix.TXA>(availableData, options, "TXA");
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<FenveLix.OBX>(availableData, options, "OBX");
                this.CON = this.PopSegmentParseAndCheckRequiredArray<FenveLix.CONTYPE>(availableData, options, "CON");
                // NTE is a top-level property only in 2.8 and 2.8.1, and it is read after CON.
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
            }
            // The 2.8.1 branch repeats the 2.8 branch call for call.
            if (HL7Version.v281 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
                this.COMMON_ORDER = this.ProcessGroupArray<FenveLix.COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
                this.TXA = this.PopSegmentParseAndCheckRequired<FenveLix.TXA>(availableData, options, "TXA");
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<FenveLix.OBX>(availableData, options, "OBX");
                this.CON = this.PopSegmentParseAndCheckRequiredArray<FenveLix.CONTYPE>(availableData, options, "CON");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
            }
            // Skips the Z-segment step for a null or already empty stack. Anything still on it,
            // including every remaining segment when the version matched no branch, is handed to
            // Z-segment parsing.
            if ((availableData != null) && (availableData.Count > 0))
            {
                this.ConsumeZSegmentsFromText(availableData, options);
            }
            // The same stack reference is returned, so the caller sees whatever the Z-segment step
            // left on it.
            return availableData;
        }
        
        /// <summary>
        /// Lets the base class reach this type's required map; every instance returns the one
        /// static dictionary.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        /// <summary>
        /// Gives the expected segment names for a version. Names inside groups (ORC, TQ1, TQ2, OBR,
        /// NTE, OBX) appear flattened in place.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // 2.3, 2.3.1 and 2.4 share one list, ending in OBX because OBX is read straight after
            // TXA in those versions.
            if (HL7Version.v23 == version)
            {
                return new string[] {"MSH", "EVN", "PID", "PV1", "TXA", "OBX"};
            }
            if (HL7Version.v231 == version)
            {
                return new string[] {"MSH", "EVN", "PID", "PV1", "TXA", "OBX"};
            }
            if (HL7Version.v24 == version)
            {
                return new string[] {"MSH", "EVN", "PID", "PV1", "TXA", "OBX"};
            }
            // Each call builds a new array, so a caller may change the result without affecting
            // later calls.
            if (HL7Version.v25 == version)
            {
                return new string[] {"MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "OBX"};
            }
            if (HL7Version.v251 == version)
            {
                return new string[] {"MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "OBX"};
            }
            if (HL7Version.v26 == version)
            {
                // UAC is placed at the end of the 2.6 list and CON after it in 2.7, although the
                // parser reads UAC right after SFT.
                return new string[] {"MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "OBX", "UAC"};
            }
            if (HL7Version.v27 == version)
            {
                return new string[] {"MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "OBX", "UAC", "CON"};
            }
            if (HL7Version.v28 == version)
            {
                // In 2.8 and 2.8.1, OBX sits right after TXA. In 2.5 through 2.7 it comes after
                // NTE, as part of the order and observation groups. Keep this list in step with
                // ConsumeTextSegments.
                return new string[] {"MSH", "EVN", "PID", "PV1", "TXA", "OBX", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "UAC", "CON"};
            }
            if (HL7Version.v281 == version)
            {
                return new string[] {"MSH", "EVN", "PID", "PV1", "TXA", "OBX", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "UAC", "CON"};
            }
            // Any other version yields an empty array rather than null, so callers can loop over
            // the result without a null check.
            return new string[0];
        }
        
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                // A fixed name, the same for every instance and every version.
                return "MDM_T06";
            }
        }
        
        /// <summary>
        /// Runs once, before MDM_T06 is first used, so the required map exists before any instance
        /// or member reads it.
        /// </summary>
        static MDM_T06()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            // Passing typeof(MDM_T06) makes the shared setup routine fill this map for this
            // message type instead of another.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MDM_T06));
        
        }
    
        /// <summary>
        /// Segments are written in one fixed order for every version: SFT and UAC right after MSH,
        /// then the standalone OBX array before the observation groups, CON and NTE. That order
        /// does not follow the per-version list from GetSegmentListForVersion. Null properties and
        /// empty arrays write nothing, so a message parsed under a given version emits only the
        /// segments that version filled in.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Each segment's text is collected in order and joined once at the end.
            List<string> messagePieces = new List<string>();
            // A null MSH is skipped, and the output then starts with the next non-null segment.
            if (this.MSH != null)
            {
                messagePieces.Add(this.MSH.GetER7(options));
            }
            if ((this.SFT != null) && (this.SFT.Length > 0))
            {
                // Elements are rendered without a per-element null check, so every entry in a
                // non-empty SFT array must be non-null. The other array loops below keep the same
                // rule.
                for (int j = 0; (j < this.SFT.Length); j++)
                {
                    messagePieces.Add(this.SFT[j].GetER7(options));
                }
            }
            // UAC is written right after SFT for every version, matching where the 2.6 to 2.8.1
            // parse branches read it.
            if (this.UAC != null)
            {
                messagePieces.Add(this.UAC.GetER7(options));
            }
            if (this.EVN != null)
            {
                messagePieces.Add(this.EVN.GetER7(options));
            }
            if (this.PID != null)
            {
                messagePieces.Add(this.PID.GetER7(options));
            }
            if (this.PV1 != null)
            {
                messagePieces.Add(this.PV1.GetER7(options));
            }
            // Each COMMON_ORDER group renders itself through its own GetER7, and the text it
            // returns is added as a single piece.
            if ((this.COMMON_ORDER != null) && (this.COMMON_ORDER.Length > 0))
            {
                for (int j = 0; (j < this.COMMON_ORDER.Length); j++)
                {
                    messagePieces.Add(this.COMMON_ORDER[j].GetER7(options));
                }
            }
            if (this.TXA != null)
            {
                messagePieces.Add(this.TXA.GetER7(options));
            }
            // Standalone OBX is written before the OBSERVATION groups. Parsing fills OBX only for
            // 2.3 to 2.4 and 2.8 to 2.8.1, and OBSERVATION only for 2.5 to 2.7, so a parsed
            // message has at most one of them filled.
            if ((this.OBX != null) && (this.OBX.Length > 0))
            {
                for (int j = 0; (j < this.OBX.Length); j++)
                {
                    messagePieces.Add(this.OBX[j].GetER7(options));
                }
            }
            if ((this.OBSERVATION != null) && (this.OBSERVATION.Length > 0))
            {
                for (int j = 0; (j < this.OBSERVATION.Length); j++)
                {
                    messagePieces.Add(this.OBSERVATION[j].GetER7(options));
                }
            }
            // CON follows the observation data here as it does in the 2.7 parse branch. In the 2.8
            // branches CON is read after OBX, which this order also keeps.
            if ((this.CON != null) && (this.CON.Length > 0))
            {
                for (int j = 0; (j < this.CON.Length); j++)
                {
                    messagePieces.Add(this.CON[j].GetER7(options));
                }
            }
            if ((this.NTE != null) && (this.NTE.Length > 0))
            {
                for (int j = 0; (j < this.NTE.Length); j++)
                {
                    messagePieces.Add(this.NTE[j].GetER7(options));
                }
            }
            // Z segments always come after every standard segment.
            messagePieces.AddRange(this.GetZSegmentsER7(options));
            // Pieces are joined with a carriage return and no trailing separator. For example,
            // MSH, EVN, PID, PV1, TXA and one OBX give six pieces separated by five carriage
            // returns, and with nothing set and no Z segments the result is an empty string.
            return string.Join("\r", messagePieces.ToArray());
        }
    }
}
