using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using FenveLix;
using System.Runtime.Serialization;

// FACILITY_DETAIL_SUR_P09 Group Class
namespace FenveLix
{
    /// <summary>
    /// FACILITY_DETAIL
    /// </summary>
    /// <remarks>
    /// WARNING, "FACILITY_DETAIL_SUR_P09" is a class that is available in multiple HL7 Versions with
    /// different element numbers and different cardinalities.
    /// This complicates the ability to generate or parse a class based on these values.
    ///
    /// Note these are a few examples of restrictions that apply to any Group Class
    /// 1) A Segment with the same name cannot show up in multiple different trees.
    /// 2) If a segment appears multiple places in the same tree, they must all
    ///    have the same element number.
    /// 3) Required may be different in different versions of HL7, with one exception
    ///    If a Segment appears in multiple trees, it cannot go from required = false
    ///    to required = true, because trees with that optional may break on the true.
    /// 4) Similar to 3, element numbers for trees cannot change in different versions
    ///    of HL7 as that would break transformations for multi-element-number segments.
    ///
    /// If you require different schemas for differnet versions, or need to use segments
    /// within different trees that are ambiguous, you will have to hand-create your
    /// own group class structure.
    /// </remarks>
    [DataContract]
    public class FACILITY_DETAIL_SUR_P09 : AbstractGroup
    {
        /// <summary>
        /// Static map of all HL7 parseable properties available to this class based off
        /// of the static properties defined with the HL7Field Attribute. Parameters with
        /// no special HL7Field definition will be in this list, but not included in processing.
        /// </summary>
        private static Dictionary<string, Boolean> /* PropertyName to Required */ SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// FAC, PDC and NTE are all required in every listed version. Their element numbers are 3,
        /// 6 and 12, except in v25 and v251, where they are 4, 8 and 16.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("3 FAC", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "FAC")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "FAC")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "FAC")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "FAC")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "FAC")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "FAC")]
        public FAC FAC { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("6 PDC", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "PDC")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "PDC")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "PDC")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PDC")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PDC")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PDC")]
        public PDC PDC { get; set; }

        /// <summary>
        /// NTE is a single, non-repeating segment here, so one note is read per facility detail.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("12 NTE", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.True, "NTE")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.True, "NTE")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.True, "NTE")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.True, "NTE")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.True, "NTE")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.True, "NTE")]
        public NTE NTE { get; set; }

        /// <summary>
        /// Three required segments are read in the fixed order FAC, PDC, NTE. Each pop takes the
        /// next segment from the stack, so this order must match the message.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // FAC - Facility (Usage: R)
            this.FAC = this.PopSegmentParseAndCheckRequired<FAC>(availableData, options, "FAC");
            // PDC - Product Detail Country (Usage: R)
            this.PDC = this.PopSegmentParseAndCheckRequired<PDC>(availableData, options, "PDC");
            // NTE - Notes and Comments (Usage: R)
            this.NTE = this.PopSegmentParseAndCheckRequired<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// FAC is required in every listed version, so the group is recognised only by a line
        /// starting with "FAC", ignoring case. The PDC and NTE checks are reached only for a
        /// version where FAC is not required. FACILITY_SUR_P09 also begins with FAC, so both groups
        /// accept the same first line.
        /// </summary>
        internal override Boolean CanConsume(String availableData, HL7ParserOptions options)
        {
            Boolean canConsumeSegment;
            canConsumeSegment = availableData.StartsWith("FAC", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("FAC", options.Version) || canConsumeSegment)
            {
                return canConsumeSegment;
            }
            canConsumeSegment = availableData.StartsWith("PDC", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PDC", options.Version) || canConsumeSegment)
            {
                return canConsumeSegment;
            }
            canConsumeSegment = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("NTE", options.Version) || canConsumeSegment)
            {
                return canConsumeSegment;
            }
            return false;
        }

        protected override Dictionary<string, Boolean> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "FACILITY_DETAIL"; }
        }

        #region Constructors
        /// <summary>
        /// Built once per type from the HL7Field attributes and shared by every instance through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static FACILITY_DETAIL_SUR_P09()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(
                SEGMENT_VERSION_REQUIRED_MAP, typeof(FACILITY_DETAIL_SUR_P09));
        }
        #endregion

        /// <summary>
        /// Writes FAC, PDC and NTE in that order, skipping null segments and empty texts. With all
        /// three absent, the result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();

            if (FAC != null)
            {
                var result = FAC.GetER7(options);
                if (!String.IsNullOrEmpty(result))
                    segments.Add(result);
            }

            if (PDC != null)
            {
                var result = PDC.GetER7(options);
                if (!String.IsNullOrEmpty(result))
                    segments.Add(result);
            }

            if (NTE != null)
            {
                var result = NTE.GetER7(options);
                if (!String.IsNullOrEmpty(result))
                    segments.Add(result);
            }

            // Segments are separated by a carriage return with none trailing. For example, FAC
            // text A, PDC text B and NTE text C give "A\rB\rC".
            return String.Join("\r", segments.ToArray());
        }
    }
}
