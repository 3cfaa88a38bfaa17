/*
 * Parses and writes back an EXPERIENCE group: a PES segment, one or more PEX_OBSERVATION groups,
 * then an optional single STUDY group, with field metadata given for HL7 v2.3 only.
 * ConsumeTextSegmentsForGroup takes lines from the shared stack in that fixed order. CanConsume
 * decides from one line whether the group can start there. GetER7 writes the members back in the
 * same order. The static constructor fills the per-type map that MAP_OF_SEGMENT_TO_REQUIRED hands
 * to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using FenveLix;
using System.Runtime.Serialization;

// EXPERIENCE_PEX_P08 Group Class
namespace FenveLix
{
    /// <summary>
    /// EXPERIENCE
    /// PES - Person Event Segment (Usage: R)
    /// PEX_OBSERVATION - Person Experience Observation (Usage: R)
    /// STUDY - Study (Usage: O)
    /// </summary>
    [DataContract]
    public class EXPERIENCE_PEX_P08 : AbstractGroup
    {
        /// <summary>
        /// Static map of all HL7 parseable properties available to this class based off
        /// of the static properties defined with the HL7Field Attribute. Parameters with
        /// no special HL7Field definition will be in this list, but not included in processing.
        /// </summary>
        private static Dictionary<string, Boolean> /* PropertyName to Required */ SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("19 PES", 19)]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.True, "PES")]
        public PES PES { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("20 PEX_OBSERVATION", 20)]
        [HL7Field(HL7Version.v23, 20, HL7Repeat.True, HL7Required.True, "PEX_OBSERVATION_PEX_P08")]
        public PEX_OBSERVATION_PEX_P08[] PEX_OBSERVATION { get; set; }

        /// <summary>
        /// This is a single group rather than an array because its only HL7Field entry is
        /// HL7Repeat.False, so parsing uses ProcessGroup and GetER7 emits at most one STUDY.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("84 STUDY", 84)]
        [HL7Field(HL7Version.v23, 84, HL7Repeat.False, HL7Required.False, "STUDY_PEX_P08")]
        public STUDY_PEX_P08 STUDY { get; set; }

        /// <summary>
        /// The calls follow segment order because each one takes its lines from the same stack;
        /// reordering them would hand a member lines meant for another.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PES = this.PopSegmentParseAndCheckRequired<PES>(availableData, options, "PES");
            PEX_OBSERVATION = this.ProcessGroupArray<PEX_OBSERVATION_PEX_P08>(availableData, options, "PEX_OBSERVATION");
            STUDY = this.ProcessGroup<STUDY_PEX_P08>(availableData, options, "STUDY");
        }

        /// <summary>
        /// Members are tried in message order, and the first one that either matches or counts as
        /// required for options.Version decides the answer, so an absent optional member is passed
        /// over. Example: "PES|..." returns true at the first check; if PES counts as required,
        /// "OBX|..." returns false without trying the later members.
        /// </summary>
        internal override Boolean CanConsume(String availableData, HL7ParserOptions options)
        {
            Boolean canConsumeSegment;
            canConsumeSegment = availableData.StartsWith("PES", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PES", options.Version) || canConsumeSegment)
            {
                return canConsumeSegment;
            }
            // A throwaway instance is built only to ask the nested group whether this line could
            // open it.
            PEX_OBSERVATION_PEX_P08 PEX_OBSERVATIONObj = new PEX_OBSERVATION_PEX_P08();
            canConsumeSegment = PEX_OBSERVATIONObj.CanConsume(availableData, options);
            if (this.IsRequired("PEX_OBSERVATION", options.Version) || canConsumeSegment)
            {
                return canConsumeSegment;
            }
            STUDY_PEX_P08 STUDYObj = new STUDY_PEX_P08();
            canConsumeSegment = STUDYObj.CanConsume(availableData, options);
            if (this.IsRequired("STUDY", options.Version) || canConsumeSegment)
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
            get { return "EXPERIENCE"; }
        }

        #region Constructors
        /// <summary>
        /// Runs once per type before first use, so the map is filled before any instance reads
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static EXPERIENCE_PEX_P08()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(
                SEGMENT_VERSION_REQUIRED_MAP, typeof(EXPERIENCE_PEX_P08));
        }
        #endregion

        /// <summary>
        /// Null members and members whose ER7 text is empty are left out, so no blank segment lines
        /// appear.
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

            if (STUDY != null)
            {
                var result = STUDY.GetER7(options);
                if (!String.IsNullOrEmpty(result))
                    segments.Add(result);
            }

            // Segments are separated by a carriage return alone, with none after the last.
            return String.Join("\r", segments.ToArray());
        }
    }
}
