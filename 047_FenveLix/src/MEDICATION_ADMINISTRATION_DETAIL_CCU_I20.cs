/*
 * Represents a medication administration group as repeating RXA, RXR and OBX segment arrays, each
 * carrying per-version attribute metadata. CanConsume decides whether a segment line can begin the
 * group. ConsumeTextSegmentsForGroup then fills the arrays in fixed order from one shared stack,
 * and GetER7 turns them back into text in that order. The static constructor builds a segment map
 * once per type and hands it to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [System.Runtime.Serialization.DataContract]
    public class MEDICATION_ADMINISTRATION_DETAIL_CCU_I20 : AbstractGroup
    {
        /// <summary>
        /// Shared by every instance. It is filled only in the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        [HL7Field(HL7Version.v27, 102, HL7Repeat.True, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v28, 114, HL7Repeat.True, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v281, 114, HL7Repeat.True, HL7Required.True, "RXA")]
        [TorveNor.Design.Properties.PropertyClassification("102 RXA", 102)]
        [System.Runtime.Serialization.DataMember]
        public RXA[] RXA
        {
            get;
            set;
        }
        [HL7Field(HL7Version.v27, 91, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v28, 97, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v281, 97, HL7Repeat.True, HL7Required.True, "RXR")]
        [TorveNor.Design.Properties.PropertyClassification("91 RXR", 91)]
        [System.Runtime.Serialization.DataMember]
        public RXR[] RXR
        {
            get;
            set;
        }
        /// <summary>
        /// Under v27, OBX is flagged optional and repeating. Under v28 and v281 it is flagged
        /// required and non-repeating, while the property type stays an array.
        /// </summary>
        [HL7Field(HL7Version.v27, 35, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 36, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 36, HL7Repeat.False, HL7Required.True, "OBX")]
        [TorveNor.Design.Properties.PropertyClassification("35 OBX", 35)]
        [System.Runtime.Serialization.DataMember]
        public OBX[] OBX
        {
            get;
            set;
        }
        /// <summary>
        /// Order matters because all three calls draw on the same stack. Reading OBX before RXA
        /// would hand lines to the wrong property.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            this.RXA = this.PopSegmentParseAndCheckRequiredArray<RXA>(availableData, options, "RXA");
            this.RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
        }
        /// <summary>
        /// Each test returns at once if its segment is present or required, so a later segment is
        /// checked only when every earlier one is absent and optional. Example: for a line starting
        /// "OBX", true comes back only when neither RXA nor RXR is required for options.Version.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The prefix match ignores case.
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
        /// <summary>
        /// Runs once before the type's first use, so the map exists before any instance asks for
        /// it.
        /// </summary>
        static MEDICATION_ADMINISTRATION_DETAIL_CCU_I20()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.MEDICATION_ADMINISTRATION_DETAIL_CCU_I20));
        }
        /// <summary>
        /// Produces the segment text in RXA, RXR, OBX order. Null arrays are skipped, and so is any
        /// segment that renders as null or empty.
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
            // Lines are separated by a single carriage return with nothing after the last one. An
            // all-empty group gives "".
            return string.Join("\r", er7Lines.ToArray());
        }
    }
}
