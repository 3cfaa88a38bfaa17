using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using FenveLix;
using System.Runtime.Serialization;

// EXPERIENCE_PEX_P07 Group Class
namespace FenveLix
{
    /// <summary>
    /// EXPERIENCE
    /// </summary>
    /// <remarks>
    /// WARNING, "EXPERIENCE_PEX_P07" is a class that is available in multiple HL7 Versions with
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
    public class EXPERIENCE_PEX_P07 : AbstractGroup
    {
        /// <summary>
        /// Static map of all HL7 parseable properties available to this class based off
        /// of the static properties defined with the HL7Field Attribute. Parameters with
        /// no special HL7Field definition will be in this list, but not included in processing.
        /// </summary>
        private static Dictionary<string, Boolean> /* PropertyName to Required */ SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// PES is required in every listed version, but its element number moves: 19 up to v24, 12
        /// in v25 and v251, 13 in v26, 15 in v27, and 16 in v28 and v281.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("19 PES", 19)]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.True, "PES")]
        [HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.True, "PES")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.True, "PES")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "PES")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "PES")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "PES")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.True, "PES")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "PES")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "PES")]
        public PES PES { get; set; }

        /// <summary>
        /// Required in every listed version except v24, v28 and v281, where the group may carry no
        /// observation at all. IsRequired therefore answers differently by version.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("20 PEX_OBSERVATION", 20)]
        [HL7Field(HL7Version.v23, 20, HL7Repeat.True, HL7Required.True, "PEX_OBSERVATION_PEX_P07")]
        [HL7Field(HL7Version.v231, 20, HL7Repeat.True, HL7Required.True, "PEX_OBSERVATION_PEX_P07")]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.True, HL7Required.False, "PEX_OBSERVATION_PEX_P07")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.True, "PEX_OBSERVATION_PEX_P07")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.True, "PEX_OBSERVATION_PEX_P07")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.True, "PEX_OBSERVATION_PEX_P07")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.True, "PEX_OBSERVATION_PEX_P07")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "PEX_OBSERVATION_PEX_P07")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "PEX_OBSERVATION_PEX_P07")]
        public PEX_OBSERVATION_PEX_P07[] PEX_OBSERVATION { get; set; }

        /// <summary>
        /// Only v23 and v231 mark STUDY as non-repeating. The property is still an array for all
        /// versions and is always read with ProcessGroupArray.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("84 STUDY", 84)]
        [HL7Field(HL7Version.v23, 84, HL7Repeat.False, HL7Required.False, "STUDY_PEX_P07")]
        [HL7Field(HL7Version.v231, 84, HL7Repeat.False, HL7Required.False, "STUDY_PEX_P07")]
        [HL7Field(HL7Version.v24, 84, HL7Repeat.True, HL7Required.False, "STUDY_PEX_P07")]
        [HL7Field(HL7Version.v25, 49, HL7Repeat.True, HL7Required.False, "STUDY_PEX_P07")]
        [HL7Field(HL7Version.v251, 49, HL7Repeat.True, HL7Required.False, "STUDY_PEX_P07")]
        [HL7Field(HL7Version.v26, 50, HL7Repeat.True, HL7Required.False, "STUDY_PEX_P07")]
        [HL7Field(HL7Version.v27, 62, HL7Repeat.True, HL7Required.False, "STUDY_PEX_P07")]
        [HL7Field(HL7Version.v28, 63, HL7Repeat.True, HL7Required.False, "STUDY_PEX_P07")]
        [HL7Field(HL7Version.v281, 63, HL7Repeat.True, HL7Required.False, "STUDY_PEX_P07")]
        public STUDY_PEX_P07[] STUDY { get; set; }

        /// <summary>
        /// Children are taken off the stack in the order PES, observations, study. This order
        /// follows the message layout, so reordering these calls changes which text each child
        /// reads.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // PES - Person Event Segment (Usage: R)
            this.PES = this.PopSegmentParseAndCheckRequired<PES>(availableData, options, "PES");
            // PEX_OBSERVATION - Person Experience Observation (Usage: R)
            PEX_OBSERVATION = this.ProcessGroupArray<PEX_OBSERVATION_PEX_P07>(availableData, options, "PEX_OBSERVATION");
            // STUDY - Study (Usage: O)
            STUDY = this.ProcessGroupArray<STUDY_PEX_P07>(availableData, options, "STUDY");
        }

        /// <summary>
        /// Answers from the first child that is either required for the version or matches the
        /// text. PES is required in every listed version, so in practice a line belongs to this
        /// group only if it starts with "PES", ignoring case. The observation and study checks run
        /// only for a version where PES is not required.
        /// </summary>
        internal override Boolean CanConsume(String availableData, HL7ParserOptions options)
        {
            Boolean canConsumeSegment;
            canConsumeSegment = availableData.StartsWith("PES", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PES", options.Version) || canConsumeSegment)
            {
                return canConsumeSegment;
            }
            // A fresh, empty child is built only to reuse that child's own recognition rules.
            // Nothing from it is kept.
            PEX_OBSERVATION_PEX_P07 PEX_OBSERVATIONObj = new PEX_OBSERVATION_PEX_P07();
            canConsumeSegment = PEX_OBSERVATIONObj.CanConsume(availableData, options);
            if (this.IsRequired("PEX_OBSERVATION", options.Version) || canConsumeSegment)
            {
                return canConsumeSegment;
            }
            STUDY_PEX_P07 STUDYObj = new STUDY_PEX_P07();
            canConsumeSegment = STUDYObj.CanConsume(availableData, options);
            if (this.IsRequired("STUDY", options.Version) || canConsumeSegment)
            {
                return canConsumeSegment;
            }
            // Reached only when no child is required and none matches.
            return false;
        }

        protected override Dictionary<string, Boolean> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "EXPERIENCE"; }
        }

        #region Constructors
        /// <summary>
        /// Built once per type from the HL7Field attributes and shared by every instance through
        /// MAP_OF_SEGMENT_TO_REQUIRED, so it must not be changed for a single message.
        /// </summary>
        static EXPERIENCE_PEX_P07()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(
                SEGMENT_VERSION_REQUIRED_MAP, typeof(EXPERIENCE_PEX_P07));
        }
        #endregion

        /// <summary>
        /// Writes the children in parse order and skips absent children and empty texts, so an
        /// empty group gives an empty string. Array entries must not be null, because each one is
        /// called directly.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();

            if (PES != null)
            {
                var result = PES.GetER7(options);
                if (!String.IsNullOrEmpty(result))
                    segments.Add(result);
            }

            if (PEX_OBSERVATION != null && PEX_OBSERVATION.Length > 0)
            {
                for (var i = 0; i < PEX_OBSERVATION.Length; i++)
                {
                    var result = PEX_OBSERVATION[i].GetER7(options);
                    if (!String.IsNullOrEmpty(result))
                        segments.Add(result);
                }
            }

            if (STUDY != null && STUDY.Length > 0)
            {
                for (var i = 0; i < STUDY.Length; i++)
                {
                    var result = STUDY[i].GetER7(options);
                    if (!String.IsNullOrEmpty(result))
                        segments.Add(result);
                }
            }

            // Segments are separated by a carriage return, with none at the end. For example, PES
            // text A and observation texts B and C give "A\rB\rC".
            return String.Join("\r", segments.ToArray());
        }
    }
}
