/*
 * Holds one medication administration group of an HL7 message as three segment arrays, always
 * handled in the order RXA, RXR, OBX. CanConsume tests whether a segment line can open the group.
 * ConsumeTextSegmentsForGroup fills the arrays from a shared stack of lines. GetER7 writes them
 * back out in the same order. The static constructor builds the segment map once, and the base
 * class reads it through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [System.Runtime.Serialization.DataContract]
    public class MEDICATION_ADMINISTRATION_DETAIL_CCR_I16 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Each HL7Field attribute gives a version, a position number, and repeat and required
        /// flags for RXA. The classification label and sort value repeat the v27 number.
        /// </summary>
        [HL7Field(HL7Version.v27, 122, HL7Repeat.True, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v28, 137, HL7Repeat.True, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v281, 137, HL7Repeat.True, HL7Required.True, "RXA")]
        [TorveNor.Design.Properties.PropertyClassification("122 RXA", 122)]
        [System.Runtime.Serialization.DataMember]
        public RXA[] RXA
        {
            get;
            set;
        }
        [HL7Field(HL7Version.v27, 111, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v28, 120, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v281, 120, HL7Repeat.True, HL7Required.True, "RXR")]
        [TorveNor.Design.Properties.PropertyClassification("111 RXR", 111)]
        [System.Runtime.Serialization.DataMember]
        public RXR[] RXR
        {
            get;
            set;
        }
        /// <summary>
        /// The OBX flags differ by version: optional and repeating under v27, required and single
        /// under v28 and v281. The property is an array under all three.
        /// </summary>
        [HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "OBX")]
        [TorveNor.Design.Properties.PropertyClassification("27 OBX", 27)]
        [System.Runtime.Serialization.DataMember]
        public OBX[] OBX
        {
            get;
            set;
        }
        /// <summary>
        /// The calls follow the property order and CanConsume's order, and all of them share one
        /// stack. Swapping two calls changes which lines each property receives.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            this.RXA = this.PopSegmentParseAndCheckRequiredArray<RXA>(availableData, options, "RXA");
            this.RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
        }
        /// <summary>
        /// Tests the segments in group order and stops at the first one that is either present or
        /// required. A required segment that is missing gives false. Example: if RXA is not
        /// required for options.Version and the line starts "RXR", the RXA test falls through and
        /// RXR returns true. If RXA is required, the same line returns false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // This is a case-insensitive test of the line's first three characters, so "rxa|"
            // counts as RXA.
            var hasSegment = availableData.StartsWith("RXA", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXA", options.Version) || hasSegment)
                return hasSegment;
            hasSegment = availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXR", options.Version) || hasSegment)
                return hasSegment;
            hasSegment = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBX", options.Version) || hasSegment)
                return hasSegment;
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "MEDICATION_ADMINISTRATION_DETAIL";
            }
        }
        static MEDICATION_ADMINISTRATION_DETAIL_CCR_I16()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.MEDICATION_ADMINISTRATION_DETAIL_CCR_I16));
        }
        /// <summary>
        /// Null arrays and segments whose text is null or empty are left out, and the rest are
        /// joined with a bare carriage return and no trailing one. Example: RXA lines "RXA|a" and
        /// "RXA|b", RXR null and one OBX giving "" yield "RXA|a\rRXA|b".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var er7Lines = new List<string>();
            if (RXA != null && RXA.Length > 0)
            {
                for (int current = 0; current < RXA.Length; current++)
                {
                    string line = RXA[current].GetER7(options);
                    if (!string.IsNullOrEmpty(line))
                        er7Lines.Add(line);
                }
            }
            if (RXR != null && RXR.Length > 0)
            {
                for (int current = 0; current < RXR.Length; current++)
                {
                    string line = RXR[current].GetER7(options);
                    if (!string.IsNullOrEmpty(line))
                        er7Lines.Add(line);
                }
            }
            if (OBX != null && OBX.Length > 0)
            {
                for (int current = 0; current < OBX.Length; current++)
                {
                    string line = OBX[current].GetER7(options);
                    if (!string.IsNullOrEmpty(line))
                        er7Lines.Add(line);
                }
            }
            return string.Join("\r", er7Lines.ToArray());
        }
    }
}
