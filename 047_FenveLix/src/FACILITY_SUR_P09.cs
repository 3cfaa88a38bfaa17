using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using FenveLix;
using System.Runtime.Serialization;

// FACILITY_SUR_P09 Group Class
namespace FenveLix
{
    /// <summary>
    /// FACILITY
    /// </summary>
    /// <remarks>
    /// WARNING, "FACILITY_SUR_P09" is a class that is available in multiple HL7 Versions with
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
    public class FACILITY_SUR_P09 : AbstractGroup
    {
        /// <summary>
        /// Static map of all HL7 parseable properties available to this class based off
        /// of the static properties defined with the HL7Field Attribute. Parameters with
        /// no special HL7Field definition will be in this list, but not included in processing.
        /// </summary>
        private static Dictionary<string, Boolean> /* PropertyName to Required */ SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// FAC is required in every listed version, at element 3, or 4 in v25 and v251.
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

        /// <summary>
        /// Optional and repeating in every listed version, so a message with no PRODUCT groups is
        /// allowed here.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("4 PRODUCT", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "PRODUCT_SUR_P09")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "PRODUCT_SUR_P09")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "PRODUCT_SUR_P09")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "PRODUCT_SUR_P09")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "PRODUCT_SUR_P09")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "PRODUCT_SUR_P09")]
        public PRODUCT_SUR_P09[] PRODUCT { get; set; }

        /// <summary>
        /// PSH is required throughout. Its element number is 5 in v23, 8 in v231, v24 and v26, and
        /// 11 in v25 and v251.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("5 PSH", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "PSH")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "PSH")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "PSH")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.True, "PSH")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.True, "PSH")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "PSH")]
        public PSH PSH { get; set; }

        /// <summary>
        /// Required only in v231, v25 and v251, and optional in v23, v24 and v26. Each entry also
        /// begins with a FAC segment; see ConsumeTextSegmentsForGroup.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("9 FACILITY_DETAIL", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "FACILITY_DETAIL_SUR_P09")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.True, "FACILITY_DETAIL_SUR_P09")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "FACILITY_DETAIL_SUR_P09")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.True, "FACILITY_DETAIL_SUR_P09")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.True, "FACILITY_DETAIL_SUR_P09")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "FACILITY_DETAIL_SUR_P09")]
        public FACILITY_DETAIL_SUR_P09[] FACILITY_DETAIL { get; set; }

        /// <summary>
        /// ED is defined only for v25, v251 and v26, where it is required.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("19 ED", 19)]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.True, "ED")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.True, "ED")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "ED")]
        public ED ED { get; set; }

        /// <summary>
        /// Order matters: FAC, then any PRODUCT groups, then PSH, then the facility details.
        /// FACILITY_DETAIL_SUR_P09 is also recognised by a leading FAC line, so its position after
        /// PSH is what separates a detail's FAC from this group's own FAC.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // FAC - Facility (Usage: R)
            this.FAC = this.PopSegmentParseAndCheckRequired<FAC>(availableData, options, "FAC");
            // PRODUCT - Product (Usage: O)
            PRODUCT = this.ProcessGroupArray<PRODUCT_SUR_P09>(availableData, options, "PRODUCT");
            // PSH - Product Summary Header (Usage: R)
            this.PSH = this.PopSegmentParseAndCheckRequired<PSH>(availableData, options, "PSH");
            // FACILITY_DETAIL - Facility Detail
            FACILITY_DETAIL = this.ProcessGroupArray<FACILITY_DETAIL_SUR_P09>(availableData, options, "FACILITY_DETAIL");
        }

        /// <summary>
        /// Answers from the first child that is either required for the version or matches the
        /// text. FAC is required in every listed version, so in practice only a line starting with
        /// "FAC", ignoring case, makes this group match. The later checks run only where FAC is not
        /// required.
        /// </summary>
        internal override Boolean CanConsume(String availableData, HL7ParserOptions options)
        {
            Boolean canConsumeSegment;
            canConsumeSegment = availableData.StartsWith("FAC", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("FAC", options.Version) || canConsumeSegment)
            {
                return canConsumeSegment;
            }
            // A throwaway PRODUCT instance supplies that group's own recognition rules; nothing
            // from it is kept.
            PRODUCT_SUR_P09 PRODUCTObj = new PRODUCT_SUR_P09();
            canConsumeSegment = PRODUCTObj.CanConsume(availableData, options);
            if (this.IsRequired("PRODUCT", options.Version) || canConsumeSegment)
            {
                return canConsumeSegment;
            }
            canConsumeSegment = availableData.StartsWith("PSH", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PSH", options.Version) || canConsumeSegment)
            {
                return canConsumeSegment;
            }
            FACILITY_DETAIL_SUR_P09 FACILITY_DETAILObj = new FACILITY_DETAIL_SUR_P09();
            canConsumeSegment = FACILITY_DETAILObj.CanConsume(availableData, options);
            if (this.IsRequired("FACILITY_DETAIL", options.Version) || canConsumeSegment)
            {
                return canConsumeSegment;
            }
            canConsumeSegment = availableData.StartsWith("ED", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("ED", options.Version) || canConsumeSegment)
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
            get { return "FACILITY"; }
        }

        #region Constructors
        /// <summary>
        /// Built once per type from the HL7Field attributes and shared by all instances through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static FACILITY_SUR_P09()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(
                SEGMENT_VERSION_REQUIRED_MAP, typeof(FACILITY_SUR_P09));
        }
        #endregion

        /// <summary>
        /// Children are written in parse order, with ED last. Null children and empty texts are
        /// skipped, and array entries must not be null because each one is called directly.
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

            if (PRODUCT != null && PRODUCT.Length > 0)
            {
                for (var i = 0; i < PRODUCT.Length; i++)
                {
                    var result = PRODUCT[i].GetER7(options);
                    if (!String.IsNullOrEmpty(result))
                        segments.Add(result);
                }
            }

            if (PSH != null)
            {
                var result = PSH.GetER7(options);
                if (!String.IsNullOrEmpty(result))
                    segments.Add(result);
            }

            if (FACILITY_DETAIL != null && FACILITY_DETAIL.Length > 0)
            {
                for (var i = 0; i < FACILITY_DETAIL.Length; i++)
                {
                    var result = FACILITY_DETAIL[i].GetER7(options);
                    if (!String.IsNullOrEmpty(result))
                        segments.Add(result);
                }
            }

            if (ED != null)
            {
                var result = ED.GetER7(options);
                if (!String.IsNullOrEmpty(result))
                    segments.Add(result);
            }

            // Segments are separated by a carriage return with none trailing; an empty group
            // returns an empty string.
            return String.Join("\r", segments.ToArray());
        }
    }
}
