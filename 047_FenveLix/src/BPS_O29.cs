/*
 * Converts a BPS^O29 message between the parser's stack of segment text and typed members, for HL7
 * 2.5 through 2.8.1. The top-level SFT and NTE segments and an optional UAC are read directly,
 * while patient and order data are parsed as repeating groups whose own types decide which
 * segments they take. ConsumeTextSegments and GetER7 use the same member order. The static
 * constructor builds the shared required-flag map from this type before any instance uses it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using WelriFen.DataTypes;
using System.Collections;

namespace FenveLix
{
    /// <summary>
    /// Members stay null until parsing or a caller fills them, and GetER7 skips null or empty ones.
    /// </summary>
    [DataContract]
    public class BPS_O29 : AbstractMessage
    {
        /// <summary>
        /// Assigned only in the static constructor and shared by all instances through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
    
        public BPS_O29() : base()
        {
            // MSH exists only if base() created it; when it is null no message type is set and
            // GetER7 writes no MSH line.
            if (this.MSH != null)
                this.MSH.MessageType = new MSG { MessageCode = "BPS", TriggerEvent = "O29" };
        }
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }
        
        /// <summary>
        /// The position moves from 3 to 4 from 2.6 on, after UAC takes position 3.
        /// </summary>
        [DataMember]
        [PropertyClassification("NTE", 3)]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        
        /// <summary>
        /// Optional and repeating; it is parsed as a group, so PATIENT_BPS_O29 decides which stack
        /// entries it takes, and GetER7 adds one string per element.
        /// </summary>
        [DataMember]
        [PropertyClassification("PATIENT", 4)]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_BPS_O29")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_BPS_O29")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_BPS_O29")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_BPS_O29")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_BPS_O29")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_BPS_O29")]
        public PATIENT_BPS_O29[] PATIENT { get; set; }
        
        /// <summary>
        /// The position climbs through 13, 14 and 15, then 17 for 2.8 and 2.8.1. The group is
        /// flagged required through 2.7 and optional from 2.8, which changes what the shared
        /// required map records for each version.
        /// </summary>
        [DataMember]
        [PropertyClassification("ORDER", 13)]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.True, "ORDER_BPS_O29")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.True, "ORDER_BPS_O29")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.True, "ORDER_BPS_O29")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.True, "ORDER_BPS_O29")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "ORDER_BPS_O29")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "ORDER_BPS_O29")]
        public ORDER_BPS_O29[] ORDER { get; set; }
        
        /// <summary>
        /// UAC is present only from 2.6 on. It is listed at position 3 and parsed and written right
        /// after SFT.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
        
        /// <summary>
        /// Consumes segments in the fixed order SFT, UAC for 2.6 and later, NTE, PATIENT, then
        /// ORDER. Reordering the calls changes which stack entries each part claims.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // 2.5 and 2.5.1 have no UAC, so NTE is read directly after SFT.
            if(HL7Version.v25 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options, "SFT");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options, "NTE");
                this.PATIENT = ProcessGroupArray<PATIENT_BPS_O29>(availableData,options, "PATIENT");
                this.ORDER = ProcessGroupArray<ORDER_BPS_O29>(availableData,options, "ORDER");
            }
            if(HL7Version.v251 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options, "SFT");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options, "NTE");
                this.PATIENT = ProcessGroupArray<PATIENT_BPS_O29>(availableData,options, "PATIENT");
                this.ORDER = ProcessGroupArray<ORDER_BPS_O29>(availableData,options, "ORDER");
            }
            // From 2.6 on every branch reads the same five members in the same order; these
            // versions differ only in the attributes and segment lists.
            if(HL7Version.v26 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData,options, "UAC");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options, "NTE");
                this.PATIENT = ProcessGroupArray<PATIENT_BPS_O29>(availableData,options, "PATIENT");
                this.ORDER = ProcessGroupArray<ORDER_BPS_O29>(availableData,options, "ORDER");
            }
            if(HL7Version.v27 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData,options, "UAC");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options, "NTE");
                this.PATIENT = ProcessGroupArray<PATIENT_BPS_O29>(availableData,options, "PATIENT");
                this.ORDER = ProcessGroupArray<ORDER_BPS_O29>(availableData,options, "ORDER");
            }
            if(HL7Version.v28 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData,options, "UAC");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options, "NTE");
                this.PATIENT = ProcessGroupArray<PATIENT_BPS_O29>(availableData,options, "PATIENT");
                this.ORDER = ProcessGroupArray<ORDER_BPS_O29>(availableData,options, "ORDER");
            }
            if(HL7Version.v281 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData,options, "UAC");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options, "NTE");
                this.PATIENT = ProcessGroupArray<PATIENT_BPS_O29>(availableData,options, "PATIENT");
                this.ORDER = ProcessGroupArray<ORDER_BPS_O29>(availableData,options, "ORDER");
            }
            
            // Stack entries left after ORDER go to the Z-segment step, and a null or empty stack
            // skips it.
            if(availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // Returns the same stack instance, with whatever the Z-segment step left.
            return availableData;
        }

        /// <summary>
        /// Every instance returns the one static dictionary built in the static constructor.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        
        /// <summary>
        /// Gives a fixed list of segment names per version, not group names. PRT appears from 2.7
        /// and ARV from 2.8, and UAC comes last although it is parsed after SFT. For 2.8 the list
        /// has 15 names, and a version not listed gives an empty array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if(HL7Version.v25 == version)
                return new string[]{"MSH", "SFT", "NTE", "PID", "PD1", "PV1", "PV2", "ORC", "TQ1", "TQ2", "BPO", "BPX"};
            if(HL7Version.v251 == version)
                return new string[]{"MSH", "SFT", "NTE", "PID", "PD1", "PV1", "PV2", "ORC", "TQ1", "TQ2", "BPO", "BPX"};
            if(HL7Version.v26 == version)
                return new string[]{"MSH", "SFT", "NTE", "PID", "PD1", "PV1", "PV2", "ORC", "TQ1", "TQ2", "BPO", "BPX", "UAC"};
            if(HL7Version.v27 == version)
                return new string[]{"MSH", "SFT", "NTE", "PID", "PD1", "PV1", "PV2", "PRT", "ORC", "TQ1", "TQ2", "BPO", "BPX", "UAC"};
            if(HL7Version.v28 == version)
                return new string[]{"MSH", "SFT", "NTE", "PID", "PD1", "PV1", "PV2", "PRT", "ARV", "ORC", "TQ1", "TQ2", "BPO", "BPX", "UAC"};
            if(HL7Version.v281 == version)
                return new string[]{"MSH", "SFT", "NTE", "PID", "PD1", "PV1", "PV2", "PRT", "ARV", "ORC", "TQ1", "TQ2", "BPO", "BPX", "UAC"};
            return new string[0];
        }

        /// <summary>
        /// Matches the MessageCode and TriggerEvent set in the constructor, joined by an
        /// underscore.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "BPS_O29"; } }
    
        /// <summary>
        /// Runs once, before the first instance is created or any static member is used, so the map
        /// exists before any instance reads it.
        /// </summary>
        static BPS_O29()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(BPS_O29));
        }


        /// <summary>
        /// Writes MSH, SFT, UAC, NTE, then one string per PATIENT and ORDER group, then Z-segments,
        /// mirroring the order ConsumeTextSegments uses.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();
            if (this.MSH != null)
                segments.Add(this.MSH.GetER7(options));
            if (this.SFT != null && this.SFT.Length > 0) { for (int i=0; i < this.SFT.Length; i++) { segments.Add(this.SFT[i].GetER7(options)); } }
            if (this.UAC != null)
                segments.Add(this.UAC.GetER7(options));
            if (this.NTE != null && this.NTE.Length > 0) { for (int i=0; i < this.NTE.Length; i++) { segments.Add(this.NTE[i].GetER7(options)); } }
            // Each group contributes whatever its own GetER7 returns, as a single entry.
            if (this.PATIENT != null && this.PATIENT.Length > 0) { for (int i=0; i < this.PATIENT.Length; i++) { segments.Add(this.PATIENT[i].GetER7(options)); } }
            if (this.ORDER != null && this.ORDER.Length > 0) { for (int i=0; i < this.ORDER.Length; i++) { segments.Add(this.ORDER[i].GetER7(options)); } }

            // Z-segments are appended after all standard segments and groups.
            segments.AddRange(this.GetZSegmentsER7(options));

            // Entries are separated by a carriage return with none trailing; an object with
            // nothing set and no Z-segments yields an empty string.
            return string.Join("\r", segments.ToArray());
        }
                
    }
}
