/*
 * Reads and writes an HL7 clinical history detail group as ER7 text: twelve single segments, OBR
 * through PDA, followed by repeated OBX segments. CanConsume tests a line's prefix against each
 * member in order. ConsumeTextSegmentsForGroup fills the thirteen properties from one stack of
 * segment lines in that same order, and GetER7 writes them back in that order, joined by carriage
 * returns. The static SEGMENT_VERSION_REQUIRED_MAP is filled once by the static constructor and
 * returned through MAP_OF_SEGMENT_TO_REQUIRED to the base class. Each single segment is declared
 * required and non-repeating in all three versions, while OBX's flags change between versions.
 */
using WelriFen.DataTypes;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class CLINICAL_HISTORY_DETAIL_CCI_I22 : AbstractGroup
    {
        /// <summary>
        /// One map for the whole type, shared by all instances; the static constructor fills it
        /// before first use.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// Each single segment in this class sits three positions later in v28 and v281 than in
        /// v27: OBR moves from 39 to 42, and PDA from 61 to 64. Changing one number without the
        /// others breaks this pattern.
        /// </summary>
        [DataMember]
        [PropertyClassification("39 OBR", 39)]
        [HL7Field(HL7Version.v27, 39, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v28, 42, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v281, 42, HL7Repeat.False, HL7Required.True, "OBR")]
        public OBR OBR { get; set; }
        [DataMember]
        [PropertyClassification("41 ODS", 41)]
        [HL7Field(HL7Version.v27, 41, HL7Repeat.False, HL7Required.True, "ODS")]
        [HL7Field(HL7Version.v28, 44, HL7Repeat.False, HL7Required.True, "ODS")]
        [HL7Field(HL7Version.v281, 44, HL7Repeat.False, HL7Required.True, "ODS")]
        public ODS ODS { get; set; }
        [DataMember]
        [PropertyClassification("43 PR1", 43)]
        [HL7Field(HL7Version.v27, 43, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v28, 46, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v281, 46, HL7Repeat.False, HL7Required.True, "PR1")]
        public PR1 PR1 { get; set; }
        [DataMember]
        [PropertyClassification("45 RF1", 45)]
        [HL7Field(HL7Version.v27, 45, HL7Repeat.False, HL7Required.True, "RF1")]
        [HL7Field(HL7Version.v28, 48, HL7Repeat.False, HL7Required.True, "RF1")]
        [HL7Field(HL7Version.v281, 48, HL7Repeat.False, HL7Required.True, "RF1")]
        public RF1 RF1 { get; set; }
        [DataMember]
        [PropertyClassification("47 AL1", 47)]
        [HL7Field(HL7Version.v27, 47, HL7Repeat.False, HL7Required.True, "AL1")]
        [HL7Field(HL7Version.v28, 50, HL7Repeat.False, HL7Required.True, "AL1")]
        [HL7Field(HL7Version.v281, 50, HL7Repeat.False, HL7Required.True, "AL1")]
        public AL1 AL1 { get; set; }
        [DataMember]
        [PropertyClassification("49 IAM", 49)]
        [HL7Field(HL7Version.v27, 49, HL7Repeat.False, HL7Required.True, "IAM")]
        [HL7Field(HL7Version.v28, 52, HL7Repeat.False, HL7Required.True, "IAM")]
        [HL7Field(HL7Version.v281, 52, HL7Repeat.False, HL7Required.True, "IAM")]
        public IAM IAM { get; set; }
        [DataMember]
        [PropertyClassification("51 ACC", 51)]
        [HL7Field(HL7Version.v27, 51, HL7Repeat.False, HL7Required.True, "ACC")]
        [HL7Field(HL7Version.v28, 54, HL7Repeat.False, HL7Required.True, "ACC")]
        [HL7Field(HL7Version.v281, 54, HL7Repeat.False, HL7Required.True, "ACC")]
        public ACC ACC { get; set; }
        [DataMember]
        [PropertyClassification("53 RMI", 53)]
        [HL7Field(HL7Version.v27, 53, HL7Repeat.False, HL7Required.True, "RMI")]
        [HL7Field(HL7Version.v28, 56, HL7Repeat.False, HL7Required.True, "RMI")]
        [HL7Field(HL7Version.v281, 56, HL7Repeat.False, HL7Required.True, "RMI")]
        public RMI RMI { get; set; }
        [DataMember]
        [PropertyClassification("55 DB1", 55)]
        [HL7Field(HL7Version.v27, 55, HL7Repeat.False, HL7Required.True, "DB1")]
        [HL7Field(HL7Version.v28, 58, HL7Repeat.False, HL7Required.True, "DB1")]
        [HL7Field(HL7Version.v281, 58, HL7Repeat.False, HL7Required.True, "DB1")]
        public DB1 DB1 { get; set; }
        [DataMember]
        [PropertyClassification("57 DG1", 57)]
        [HL7Field(HL7Version.v27, 57, HL7Repeat.False, HL7Required.True, "DG1")]
        [HL7Field(HL7Version.v28, 60, HL7Repeat.False, HL7Required.True, "DG1")]
        [HL7Field(HL7Version.v281, 60, HL7Repeat.False, HL7Required.True, "DG1")]
        public DG1 DG1 { get; set; }
        [DataMember]
        [PropertyClassification("59 DRG", 59)]
        [HL7Field(HL7Version.v27, 59, HL7Repeat.False, HL7Required.True, "DRG")]
        [HL7Field(HL7Version.v28, 62, HL7Repeat.False, HL7Required.True, "DRG")]
        [HL7Field(HL7Version.v281, 62, HL7Repeat.False, HL7Required.True, "DRG")]
        public DRG DRG { get; set; }
        /// <summary>
        /// PDA is the last single segment; in both parsing and output, only the OBX entries follow
        /// it.
        /// </summary>
        [DataMember]
        [PropertyClassification("61 PDA", 61)]
        [HL7Field(HL7Version.v27, 61, HL7Repeat.False, HL7Required.True, "PDA")]
        [HL7Field(HL7Version.v28, 64, HL7Repeat.False, HL7Required.True, "PDA")]
        [HL7Field(HL7Version.v281, 64, HL7Repeat.False, HL7Required.True, "PDA")]
        public PDA PDA { get; set; }
        /// <summary>
        /// Declared last but classified 30, the lowest number in the class, and its position moves
        /// by one (30 to 31) instead of three. In v27 it may repeat and is optional; in v28 and
        /// v281 it is marked non-repeating and required. The property stays an array in every
        /// version.
        /// </summary>
        [DataMember]
        [PropertyClassification("30 OBX", 30)]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX { get; set; }
        /// <summary>
        /// Every call takes from the same stack, so this order must match the order of segments in
        /// the group. OBX comes last and uses the array variant of the helper, so it can collect
        /// several lines, while each of the twelve earlier members takes at most one.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        { this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR"); this.ODS = this.PopSegmentParseAndCheckRequired<ODS>(availableData, options, "ODS"); this.PR1 = this.PopSegmentParseAndCheckRequired<PR1>(availableData, options, "PR1"); this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1"); this.AL1 = this.PopSegmentParseAndCheckRequired<AL1>(availableData, options, "AL1"); this.IAM = this.PopSegmentParseAndCheckRequired<IAM>(availableData, options, "IAM"); this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC"); this.RMI = this.PopSegmentParseAndCheckRequired<RMI>(availableData, options, "RMI"); this.DB1 = this.PopSegmentParseAndCheckRequired<DB1>(availableData, options, "DB1"); this.DG1 = this.PopSegmentParseAndCheckRequired<DG1>(availableData, options, "DG1"); this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG"); this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA"); this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX"); }
        /// <summary>
        /// Tests each member's three-letter prefix, ignoring case, in group order and stops at the
        /// first member that matches or that IsRequired reports as required for options.Version. If
        /// OBR is required, "OBR|1" gives true and "OBX|1" gives false, even though OBX is a
        /// member. If nothing is required, "DG1|1" fails the first nine tests and gives true at
        /// DG1. There are no subgroups here, so every test is a direct prefix check, and false
        /// comes only when nothing matches and nothing is required.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        { bool OBR_canConsume = availableData.StartsWith("OBR", System.StringComparison.OrdinalIgnoreCase); if (this.IsRequired("OBR", options.Version) || OBR_canConsume) { return OBR_canConsume; } bool ODS_canConsume = availableData.StartsWith("ODS", System.StringComparison.OrdinalIgnoreCase); if (this.IsRequired("ODS", options.Version) || ODS_canConsume) { return ODS_canConsume; } bool PR1_canConsume = availableData.StartsWith("PR1", System.StringComparison.OrdinalIgnoreCase); if (this.IsRequired("PR1", options.Version) || PR1_canConsume) { return PR1_canConsume; } bool RF1_canConsume = availableData.StartsWith("RF1", System.StringComparison.OrdinalIgnoreCase); if (this.IsRequired("RF1", options.Version) || RF1_canConsume) { return RF1_canConsume; } bool AL1_canConsume = availableData.StartsWith("AL1", System.StringComparison.OrdinalIgnoreCase); if (this.IsRequired("AL1", options.Version) || AL1_canConsume) { return AL1_canConsume; } bool IAM_canConsume = availableData.StartsWith("IAM", System.StringComparison.OrdinalIgnoreCase); if (this.IsRequired("IAM", options.Version) || IAM_canConsume) { return IAM_canConsume; } bool ACC_canConsume = availableData.StartsWith("ACC", System.StringComparison.OrdinalIgnoreCase); if (this.IsRequired("ACC", options.Version) || ACC_canConsume) { return ACC_canConsume; } bool RMI_canConsume = availableData.StartsWith("RMI", System.StringComparison.OrdinalIgnoreCase); if (this.IsRequired("RMI", options.Version) || RMI_canConsume) { return RMI_canConsume; } bool DB1_canConsume = availableData.StartsWith("DB1", System.StringComparison.OrdinalIgnoreCase); if (this.IsRequired("DB1", options.Version) || DB1_canConsume) { return DB1_canConsume; } bool DG1_canConsume = availableData.StartsWith("DG1", System.StringComparison.OrdinalIgnoreCase); if (this.IsRequired("DG1", options.Version) || DG1_canConsume) { return DG1_canConsume; } bool DRG_canConsume = availableData.StartsWith("DRG", System.StringComparison.OrdinalIgnoreCase); if (this.IsRequired("DRG", options.Version) || DRG_canConsume) { return DRG_canConsume; } bool PDA_canConsume = availableData.StartsWith("PDA", System.StringComparison.OrdinalIgnoreCase); if (this.IsRequired("PDA", options.Version) || PDA_canConsume) { return PDA_canConsume; } bool OBX_canConsume = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase); if (this.IsRequired("OBX", options.Version) || OBX_canConsume) { return OBX_canConsume; } return false; }
        /// <summary>
        /// The shared static map is handed to the base class. The entity name is the group name
        /// without the message suffix in the class name.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP; public override string HL7ENTITY_TYPE_NAME => "CLINICAL_HISTORY_DETAIL";

        /// <summary>
        /// A static constructor runs before the type is first used, so the map is ready before any
        /// instance reads it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static CLINICAL_HISTORY_DETAIL_CCI_I22()
        { SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CLINICAL_HISTORY_DETAIL_CCI_I22)); }
        /// <summary>
        /// Each single segment is added only when it is set and yields non-empty text. OBX entries
        /// follow in array order, and empty ones are dropped. With OBR "OBR|1", DG1 "DG1|1" and OBX
        /// entries "OBX|1" and "OBX|2" set, the result is "OBR|1\rDG1|1\rOBX|1\rOBX|2". With
        /// nothing set it is an empty string, because joining an empty array gives one.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        { var segments = new List<string>(); if (this.OBR != null) { var thisSegmentText = (this.OBR.GetER7(options)); if (!string.IsNullOrEmpty(thisSegmentText)) { segments.Add(thisSegmentText); } } if (this.ODS != null) { var thisSegmentText = (this.ODS.GetER7(options)); if (!string.IsNullOrEmpty(thisSegmentText)) { segments.Add(thisSegmentText); } } if (this.PR1 != null) { var thisSegmentText = (this.PR1.GetER7(options)); if (!string.IsNullOrEmpty(thisSegmentText)) { segments.Add(thisSegmentText); } } if (this.RF1 != null) { var thisSegmentText = (this.RF1.GetER7(options)); if (!string.IsNullOrEmpty(thisSegmentText)) { segments.Add(thisSegmentText); } } if (this.AL1 != null) { var thisSegmentText = (this.AL1.GetER7(options)); if (!string.IsNullOrEmpty(thisSegmentText)) { segments.Add(thisSegmentText); } } if (this.IAM != null) { var thisSegmentText = (this.IAM.GetER7(options)); if (!string.IsNullOrEmpty(thisSegmentText)) { segments.Add(thisSegmentText); } } if (this.ACC != null) { var thisSegmentText = (this.ACC.GetER7(options)); if (!string.IsNullOrEmpty(thisSegmentText)) { segments.Add(thisSegmentText); } } if (this.RMI != null) { var thisSegmentText = (this.RMI.GetER7(options)); if (!string.IsNullOrEmpty(thisSegmentText)) { segments.Add(thisSegmentText); } } if (this.DB1 != null) { var thisSegmentText = (this.DB1.GetER7(options)); if (!string.IsNullOrEmpty(thisSegmentText)) { segments.Add(thisSegmentText); } } if (this.DG1 != null) { var thisSegmentText = (this.DG1.GetER7(options)); if (!string.IsNullOrEmpty(thisSegmentText)) { segments.Add(thisSegmentText); } } if (this.DRG != null) { var thisSegmentText = (this.DRG.GetER7(options)); if (!string.IsNullOrEmpty(thisSegmentText)) { segments.Add(thisSegmentText); } } if (this.PDA != null) { var thisSegmentText = (this.PDA.GetER7(options)); if (!string.IsNullOrEmpty(thisSegmentText)) { segments.Add(thisSegmentText); } } if (this.OBX != null && this.OBX.Length > 0) { for (int OBXIndex = 0; OBXIndex < this.OBX.Length; OBXIndex++) { var repeatedSeg = this.OBX[OBXIndex].GetER7(options); if (!string.IsNullOrEmpty(repeatedSeg)) { segments.Add(repeatedSeg); } } } return string.Join("\r", segments.ToArray());}
    }
}
