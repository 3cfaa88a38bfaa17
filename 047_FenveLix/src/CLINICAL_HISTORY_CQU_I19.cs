/*
 * Reads and writes an HL7 clinical history group as ER7 text: one ORC segment, then repeated
 * detail and role subgroups, then repeated CTI segments. CanConsume decides whether a text line
 * can open the group. ConsumeTextSegmentsForGroup fills the four properties from one stack of
 * segment lines in declaration order, and GetER7 writes them back in that same order. A static
 * dictionary, filled once by the static constructor, is shared by every instance and reaches the
 * base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class CLINICAL_HISTORY_CQU_I19 : AbstractGroup
    {
        /// <summary>
        /// Static, so every instance shares one map and the setup in the static constructor runs
        /// once per type instead of once per object.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// Position numbers in HL7Field differ by version (42 in v27, 45 in v28 and v281), while
        /// the required and non-repeating flags stay the same in all three versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("42 ORC", 42)]
        [HL7Field(HL7Version.v27, 42, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v28, 45, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v281, 45, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }
        [DataMember]
        [PropertyClassification("43 CLINICAL_HISTORY_DETAIL", 43)]
        [HL7Field(HL7Version.v27, 43, HL7Repeat.True, HL7Required.False, "CLINICAL_HISTORY_DETAIL_CQU_I19")]
        [HL7Field(HL7Version.v28, 46, HL7Repeat.True, HL7Required.False, "CLINICAL_HISTORY_DETAIL_CQU_I19")]
        [HL7Field(HL7Version.v281, 46, HL7Repeat.True, HL7Required.False, "CLINICAL_HISTORY_DETAIL_CQU_I19")]
        public CLINICAL_HISTORY_DETAIL_CQU_I19[] CLINICAL_HISTORY_DETAIL { get; set; }
        [DataMember]
        [PropertyClassification("73 ROLE_CLINICAL_HISTORY", 73)]
        [HL7Field(HL7Version.v27, 73, HL7Repeat.True, HL7Required.False, "ROLE_CLINICAL_HISTORY_CQU_I19")]
        [HL7Field(HL7Version.v28, 79, HL7Repeat.True, HL7Required.False, "ROLE_CLINICAL_HISTORY_CQU_I19")]
        [HL7Field(HL7Version.v281, 79, HL7Repeat.True, HL7Required.False, "ROLE_CLINICAL_HISTORY_CQU_I19")]
        public ROLE_CLINICAL_HISTORY_CQU_I19[] ROLE_CLINICAL_HISTORY { get; set; }
        [DataMember]
        [PropertyClassification("83 CTI", 83)]
        [HL7Field(HL7Version.v27, 83, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v28, 89, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v281, 89, HL7Repeat.True, HL7Required.False, "CTI")]
        public CTI[] CTI { get; set; }
        /// <summary>
        /// All four calls share one stack, so their order decides which member is offered the next
        /// lines: ORC first, then the detail and role subgroups, CTI last; reordering them would
        /// give lines to the wrong member.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        { this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC"); this.CLINICAL_HISTORY_DETAIL = this.ProcessGroupArray<CLINICAL_HISTORY_DETAIL_CQU_I19>(availableData, options, "CLINICAL_HISTORY_DETAIL"); this.ROLE_CLINICAL_HISTORY = this.ProcessGroupArray<ROLE_CLINICAL_HISTORY_CQU_I19>(availableData, options, "ROLE_CLINICAL_HISTORY"); this.CTI = this.PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI"); }
        /// <summary>
        /// Tests members in group order and stops at the first that matches or that IsRequired
        /// reports as required for options.Version. If ORC is required, a line "PID|..." gives
        /// false at once and later members are never tried. Subgroups are asked through new
        /// instances because their own CanConsume holds their rules. The result is false only when
        /// no member matches and none is required.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        { bool ORC_canConsume = availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase); if (this.IsRequired("ORC", options.Version) || ORC_canConsume) { return ORC_canConsume; } CLINICAL_HISTORY_DETAIL_CQU_I19 CLINICAL_HISTORY_DETAIL_tyepInstance = new CLINICAL_HISTORY_DETAIL_CQU_I19(); bool CLINICAL_HISTORY_DETAIL_canConsume = CLINICAL_HISTORY_DETAIL_tyepInstance.CanConsume(availableData, options); if (this.IsRequired("CLINICAL_HISTORY_DETAIL", options.Version) || CLINICAL_HISTORY_DETAIL_canConsume) { return CLINICAL_HISTORY_DETAIL_canConsume; } ROLE_CLINICAL_HISTORY_CQU_I19 ROLE_CLINICAL_HISTORY_tyepInstance = new ROLE_CLINICAL_HISTORY_CQU_I19(); bool ROLE_CLINICAL_HISTORY_canConsume = ROLE_CLINICAL_HISTORY_tyepInstance.CanConsume(availableData, options); if (this.IsRequired("ROLE_CLINICAL_HISTORY", options.Version) || ROLE_CLINICAL_HISTORY_canConsume) { return ROLE_CLINICAL_HISTORY_canConsume; } bool CTI_canConsume = availableData.StartsWith("CTI", System.StringComparison.OrdinalIgnoreCase); if (this.IsRequired("CTI", options.Version) || CTI_canConsume) { return CTI_canConsume; } return false; }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP; public override string HL7ENTITY_TYPE_NAME => "CLINICAL_HISTORY";

        /// <summary>
        /// A static constructor runs before the type is first used, so the shared map is set up
        /// before any instance hands it out.
        /// </summary>
        static CLINICAL_HISTORY_CQU_I19()
        { SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CLINICAL_HISTORY_CQU_I19)); }
        /// <summary>
        /// Skips null members, empty arrays and any member whose text is null or empty, then joins
        /// the rest with a carriage return. For ORC text "ORC|1" and two CTI entries "CTI|a" and
        /// "CTI|b" the result is "ORC|1\rCTI|a\rCTI|b"; with nothing set it is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        { var segments = new List<string>(); if (this.ORC != null) { var thisSegmentText = (this.ORC.GetER7(options)); if (!string.IsNullOrEmpty(thisSegmentText)) { segments.Add(thisSegmentText); } } if (this.CLINICAL_HISTORY_DETAIL != null && this.CLINICAL_HISTORY_DETAIL.Length > 0) { for (int CLINICAL_HISTORY_DETAILIndex = 0; CLINICAL_HISTORY_DETAILIndex < this.CLINICAL_HISTORY_DETAIL.Length; CLINICAL_HISTORY_DETAILIndex++) { var repeatedSeg = this.CLINICAL_HISTORY_DETAIL[CLINICAL_HISTORY_DETAILIndex].GetER7(options); if (!string.IsNullOrEmpty(repeatedSeg)) { segments.Add(repeatedSeg); } } } if (this.ROLE_CLINICAL_HISTORY != null && this.ROLE_CLINICAL_HISTORY.Length > 0) { for (int ROLE_CLINICAL_HISTORYIndex = 0; ROLE_CLINICAL_HISTORYIndex < this.ROLE_CLINICAL_HISTORY.Length; ROLE_CLINICAL_HISTORYIndex++) { var repeatedSeg = this.ROLE_CLINICAL_HISTORY[ROLE_CLINICAL_HISTORYIndex].GetER7(options); if (!string.IsNullOrEmpty(repeatedSeg)) { segments.Add(repeatedSeg); } } } if (this.CTI != null && this.CTI.Length > 0) { for (int CTIIndex = 0; CTIIndex < this.CTI.Length; CTIIndex++) { var repeatedSeg = this.CTI[CTIIndex].GetER7(options); if (!string.IsNullOrEmpty(repeatedSeg)) { segments.Add(repeatedSeg); } } } return string.Join("\r", segments.ToArray());}
    }
}
