/*
 * Holds an HL7 group of repeated RXA, RXR and OBX segments and converts it between segment text
 * and objects. The parser uses CanConsume to decide from one line whether the group starts there,
 * then ConsumeTextSegmentsForGroup pops RXA, RXR and OBX lines in that order from a shared stack.
 * GetER7 writes the segments back in the same order, joined by carriage returns. Per-version
 * attributes give each field its position, and OBX changes from optional and repeating under v27
 * to single and required from v28.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using FenveLix;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{

    [DataContract]
    public class MEDICATION_ADMINISTRATION_DETAIL_CCM_I21 : AbstractGroup
    {
        /// <summary>
        /// Assigned once in the static constructor and returned to the base class through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Repeating and required in each listed version; the position is 95 under v27 and 107
        /// under v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("95 RXA", 95)]
        [HL7Field(HL7Version.v27, 95, HL7Repeat.True, HL7Required.True, nameof(RXA))]
        [HL7Field(HL7Version.v28, 107, HL7Repeat.True, HL7Required.True, nameof(RXA))]
        [HL7Field(HL7Version.v281, 107, HL7Repeat.True, HL7Required.True, nameof(RXA))]
        public RXA[] RXA { get; set; }

        /// <summary>
        /// The same flags in each listed version, with position 84 under v27 and 90 from v28.
        /// </summary>
        [DataMember]
        [PropertyClassification("84 RXR", 84)]
        [HL7Field(HL7Version.v27, 84, HL7Repeat.True, HL7Required.True, nameof(RXR))]
        [HL7Field(HL7Version.v28, 90, HL7Repeat.True, HL7Required.True, nameof(RXR))]
        [HL7Field(HL7Version.v281, 90, HL7Repeat.True, HL7Required.True, nameof(RXR))]
        public RXR[] RXR { get; set; }

        /// <summary>
        /// Even where the attributes declare OBX single, the property is an array read with the
        /// array method, so one parsed OBX arrives as a one-element array.
        /// </summary>
        [DataMember]
        [PropertyClassification("28 OBX", 28)]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.True, HL7Required.False, nameof(OBX))]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.True, nameof(OBX))]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.True, nameof(OBX))]
        public OBX[] OBX { get; set; }


        /// <summary>
        /// The stack is shared, so reordering these calls would make each one meet another member's
        /// lines.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.RXA = this.PopSegmentParseAndCheckRequiredArray<RXA>(availableData, options, nameof(RXA));
            this.RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, nameof(RXR));
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, nameof(OBX));
        }

        /// <summary>
        /// A member is decisive when IsRequired reports it for options.Version or the line starts
        /// with its name (case ignored); the result is then that StartsWith. Example: with RXA
        /// optional and RXR reported required, "OBX|1" skips RXA but stops at RXR with false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            if (this.IsRequired(nameof(RXA), options.Version) || availableData.StartsWith(nameof(RXA), System.StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith(nameof(RXA), System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired(nameof(RXR), options.Version) || availableData.StartsWith(nameof(RXR), System.StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith(nameof(RXR), System.StringComparison.OrdinalIgnoreCase);
            // The result is just whether the line starts with OBX, since the ternary's false
            // branch matches a failed StartsWith.
            return this.IsRequired(nameof(OBX), options.Version) || availableData.StartsWith(nameof(OBX), System.StringComparison.OrdinalIgnoreCase) ? availableData.StartsWith(nameof(OBX), System.StringComparison.OrdinalIgnoreCase) : false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "MEDICATION_ADMINISTRATION_DETAIL";

        /// <summary>
        /// C# runs this once before the type is first used, so the map is ready before any instance
        /// reads MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static MEDICATION_ADMINISTRATION_DETAIL_CCM_I21() => SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>(), typeof(MEDICATION_ADMINISTRATION_DETAIL_CCM_I21));

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> strs = new List<string>();
            // Each array is written in element order after a null check, leaving out elements that
            // render empty.
            if (RXA != null && (int)RXA.Length > 0)
            {
                for (int i = 0; i < (int)RXA.Length; i++)
                {
                    string gER70 = RXA[i].GetER7(options);
                    if (!string.IsNullOrEmpty(gER70))
                    {
                        strs.Add(gER70);
                    }
                }
            }
            if (RXR != null && (int)RXR.Length > 0)
            {
                for (int j = 0; j < (int)RXR.Length; j++)
                {
                    string gER71 = RXR[j].GetER7(options);
                    if (!string.IsNullOrEmpty(gER71))
                    {
                        strs.Add(gER71);
                    }
                }
            }
            if (OBX != null && (int)OBX.Length > 0)
            {
                for (int k = 0; k < (int)OBX.Length; k++)
                {
                    string gER72 = OBX[k].GetER7(options);
                    if (!string.IsNullOrEmpty(gER72))
                    {
                        strs.Add(gER72);
                    }
                }
            }
            // Joins the lines with carriage returns, none trailing; with no lines the result is an
            // empty string.
            return string.Join("\r", strs.ToArray());
        }
    }
}
