/*
 * Converts a BAR^P12 message between the parser's stack of segment text and typed members, for HL7
 * versions 2.5 through 2.8.1. ConsumeTextSegments takes members off the shared stack in a fixed
 * order that depends on the version, stores them in the properties, and passes any leftovers to
 * the Z-segment step. GetER7 walks the same properties in the same order and joins their text with
 * carriage returns. The HL7Field attributes on each property give its position, repetition and
 * required flag per version. The static constructor builds the shared segment-to-required map from
 * this type once, before any instance uses it.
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
    /// Each segment or group is a public property that stays null until ConsumeTextSegments or a
    /// caller sets it, and GetER7 skips members that are null or empty.
    /// </summary>
    [DataContract]
    public class BAR_P12 : AbstractMessage
    {
        /// <summary>
        /// Shared by every instance through MAP_OF_SEGMENT_TO_REQUIRED, and assigned only in the
        /// static constructor, so it exists before any instance can read it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
    
        public BAR_P12() : base()
        {
            // base() runs before this line, so MSH exists here only if the base constructor
            // created it; when it is null no message type is set, and GetER7 writes no MSH line
            // unless a caller sets MSH later.
            if (this.MSH != null)
                this.MSH.MessageType = new MSG { MessageCode = "BAR", TriggerEvent = "P12" };
        }
        /// <summary>
        /// SFT sits before UAC, so its position is 2 in all six versions; it repeats and is
        /// optional, so the parse uses the array form of the helper.
        /// </summary>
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
        /// The position moves from 3 to 4 in 2.6 and later because UAC takes position 3 there,
        /// while PropertyClassification keeps the 2.5 number.
        /// </summary>
        [DataMember]
        [PropertyClassification("EVN", 3)]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        public EVN EVN { get; set; }
        
        /// <summary>
        /// Required in all six versions, with the same one-step shift as EVN: 4 for 2.5 and 2.5.1,
        /// 5 from 2.6 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("PID", 4)]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }
        
        /// <summary>
        /// Follows the same shift, 5 before 2.6 and 6 from 2.6 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("PV1", 5)]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1 { get; set; }
        
        /// <summary>
        /// Repeating and optional, so it is read with the array helper and written one line per
        /// element.
        /// </summary>
        [DataMember]
        [PropertyClassification("DG1", 6)]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "DG1")]
        public DG1[] DG1 { get; set; }
        
        /// <summary>
        /// Single and optional in every version, yet it is read with the same helper as the
        /// required EVN, PID and PV1, and the helper is given only the segment name.
        /// </summary>
        [DataMember]
        [PropertyClassification("DRG", 7)]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "DRG")]
        public DRG DRG { get; set; }
        
        /// <summary>
        /// This is a repeating group rather than a segment, so it is read with ProcessGroupArray
        /// and written through each group's own GetER7. Its segments appear as PR1 and ROL in
        /// GetSegmentListForVersion, not under the group name.
        /// </summary>
        [DataMember]
        [PropertyClassification("PROCEDURE", 8)]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PROCEDURE_BAR_P12")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "PROCEDURE_BAR_P12")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PROCEDURE_BAR_P12")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PROCEDURE_BAR_P12")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "PROCEDURE_BAR_P12")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "PROCEDURE_BAR_P12")]
        public PROCEDURE_BAR_P12[] PROCEDURE { get; set; }
        
        /// <summary>
        /// UAC exists only from 2.6 on. It sorts at position 3 here and is read right after SFT in
        /// ConsumeTextSegments, so the attribute position and the parse order agree.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
        
        /// <summary>
        /// Declared only for 2.7 and later, at position 13 in 2.7 and 14 in 2.8 and 2.8.1, and it
        /// is filled only by those three branches of ConsumeTextSegments.
        /// </summary>
        [DataMember]
        [PropertyClassification("OBX", 13)]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "OBX")]
        public OBX OBX { get; set; }
        
        /// <summary>
        /// Every call takes from the one shared stack, so each call sees only what the calls before
        /// it left. The branches are separate ifs, but the version can equal only one of them. A
        /// version outside these six sets no member and goes straight to the Z-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // 2.5 and 2.5.1 read the same seven members, without UAC or OBX.
            if(HL7Version.v25 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options, "SFT");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData,options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData,options, "PID");
                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData,options, "PV1");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData,options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData,options, "DRG");
                this.PROCEDURE = ProcessGroupArray<PROCEDURE_BAR_P12>(availableData,options, "PROCEDURE");
            }
            // Same order and members as the 2.5 branch.
            if(HL7Version.v251 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options, "SFT");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData,options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData,options, "PID");
                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData,options, "PV1");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData,options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData,options, "DRG");
                this.PROCEDURE = ProcessGroupArray<PROCEDURE_BAR_P12>(availableData,options, "PROCEDURE");
            }
            if(HL7Version.v26 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options, "SFT");
                // UAC is read right after SFT in 2.6, as it is listed at position 3.
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData,options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData,options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData,options, "PID");
                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData,options, "PV1");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData,options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData,options, "DRG");
                this.PROCEDURE = ProcessGroupArray<PROCEDURE_BAR_P12>(availableData,options, "PROCEDURE");
            }
            // 2.7, 2.8 and 2.8.1 read all nine members in one identical order; only these branches
            // fill OBX.
            if(HL7Version.v27 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData,options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData,options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData,options, "PID");
                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData,options, "PV1");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData,options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData,options, "DRG");
                this.PROCEDURE = ProcessGroupArray<PROCEDURE_BAR_P12>(availableData,options, "PROCEDURE");
                // OBX follows PROCEDURE in 2.7 and later.
                OBX = PopSegmentParseAndCheckRequired<OBX>(availableData,options, "OBX");
            }
            if(HL7Version.v28 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData,options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData,options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData,options, "PID");
                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData,options, "PV1");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData,options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData,options, "DRG");
                this.PROCEDURE = ProcessGroupArray<PROCEDURE_BAR_P12>(availableData,options, "PROCEDURE");
                OBX = PopSegmentParseAndCheckRequired<OBX>(availableData,options, "OBX");
            }
            if(HL7Version.v281 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData,options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData,options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData,options, "PID");
                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData,options, "PV1");
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData,options, "DG1");
                DRG = PopSegmentParseAndCheckRequired<DRG>(availableData,options, "DRG");
                this.PROCEDURE = ProcessGroupArray<PROCEDURE_BAR_P12>(availableData,options, "PROCEDURE");
                OBX = PopSegmentParseAndCheckRequired<OBX>(availableData,options, "OBX");
            }
            
            // The null check guards only the Z-segment step: anything still on the stack after the
            // version branch goes to ConsumeZSegmentsFromText, and an empty stack skips that call.
            if(availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // Returns the same stack instance, holding whatever the Z-segment step left, or null
            // if null was passed in and the helpers returned.
            return availableData;
        }

        /// <summary>
        /// Every instance returns the one static dictionary, so an entry changed through this
        /// property is seen by all BAR_P12 objects.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        
        /// <summary>
        /// Lists segment names rather than groups, with PROCEDURE shown as PR1 and ROL and PRT
        /// added from 2.8. UAC and OBX come last here even though they are parsed elsewhere, so
        /// these lists do not give parse order. For 2.7 the result has 11 names, and a version not
        /// listed gives an empty array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if(HL7Version.v25 == version)
                return new string[]{"MSH", "SFT", "EVN", "PID", "PV1", "DG1", "DRG", "PR1", "ROL"};
            if(HL7Version.v251 == version)
                return new string[]{"MSH", "SFT", "EVN", "PID", "PV1", "DG1", "DRG", "PR1", "ROL"};
            if(HL7Version.v26 == version)
                return new string[]{"MSH", "SFT", "EVN", "PID", "PV1", "DG1", "DRG", "PR1", "ROL", "UAC"};
            if(HL7Version.v27 == version)
                return new string[]{"MSH", "SFT", "EVN", "PID", "PV1", "DG1", "DRG", "PR1", "ROL", "UAC", "OBX"};
            if(HL7Version.v28 == version)
                return new string[]{"MSH", "SFT", "EVN", "PID", "PV1", "DG1", "DRG", "PR1", "ROL", "PRT", "UAC", "OBX"};
            if(HL7Version.v281 == version)
                return new string[]{"MSH", "SFT", "EVN", "PID", "PV1", "DG1", "DRG", "PR1", "ROL", "PRT", "UAC", "OBX"};
            return new string[0];
        }

        /// <summary>
        /// Matches the MessageCode and TriggerEvent set in the constructor, joined by an
        /// underscore.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "BAR_P12"; } }
    
        /// <summary>
        /// Runs once, before the first instance is created or any static member is used.
        /// </summary>
        static BAR_P12()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // The entries come from SetupStaticPropertyMap given this class's type, and this class
            // adds nothing to the map itself.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(BAR_P12));
        }


        /// <summary>
        /// Writes segments in the same order they are parsed, including UAC right after SFT. Null
        /// or empty members are skipped, and Z-segments are appended last.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Segment text is collected first and joined once at the end.
            List<string> segments = new List<string>();
            if (this.MSH != null)
                segments.Add(this.MSH.GetER7(options));
            // Each SFT repetition becomes its own entry, in array order.
            if (this.SFT != null && this.SFT.Length > 0) { for (int i=0; i < this.SFT.Length; i++) { segments.Add(this.SFT[i].GetER7(options)); } }
            // Written right after SFT and before EVN, so a 2.6 or later message writes these
            // members in the order it reads them.
            if (this.UAC != null)
                segments.Add(this.UAC.GetER7(options));
            if (this.EVN != null)
                segments.Add(this.EVN.GetER7(options));
            if (this.PID != null)
                segments.Add(this.PID.GetER7(options));
            if (this.PV1 != null)
                segments.Add(this.PV1.GetER7(options));
            if (this.DG1 != null && this.DG1.Length > 0) { for (int i=0; i < this.DG1.Length; i++) { segments.Add(this.DG1[i].GetER7(options)); } }
            if (this.DRG != null)
                segments.Add(this.DRG.GetER7(options));
            // Adds one string per PROCEDURE group, whatever that group's GetER7 returns.
            if (this.PROCEDURE != null && this.PROCEDURE.Length > 0) { for (int i=0; i < this.PROCEDURE.Length; i++) { segments.Add(this.PROCEDURE[i].GetER7(options)); } }
            // Written after PROCEDURE, the same place the 2.7 and later branches read it.
            if (this.OBX != null)
                segments.Add(this.OBX.GetER7(options));

            // Z-segments go after all standard segments, which matches ConsumeTextSegments reading
            // them last.
            segments.AddRange(this.GetZSegmentsER7(options));

            // Entries are separated by a carriage return, with none after the last one. For
            // example, with MSH, one SFT and EVN set, the result is three texts joined by two
            // separators. If nothing is set and there are no Z-segments, the result is an empty
            // string.
            return string.Join("\r", segments.ToArray());
        }
                
    }
}
