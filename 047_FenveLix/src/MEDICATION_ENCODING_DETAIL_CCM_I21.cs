/*
 * Models a medication encoding group of one RXE segment plus RXR, RXC and OBX segment arrays, with
 * per-version position, repeat and required flags in attributes. CanConsume checks a candidate
 * line against those segments in order. ConsumeTextSegmentsForGroup draws them from a shared stack
 * in the same order. GetER7 serialises them back that way. A static map built once per type is
 * handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [System.Runtime.Serialization.DataContract]
    public class MEDICATION_ENCODING_DETAIL_CCM_I21 : AbstractGroup
    {
        /// <summary>
        /// Shared by all instances and assigned only by the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Non-repeating and required in every listed version, hence a single RXE rather than an
        /// array.
        /// </summary>
        [HL7Field(HL7Version.v27, 89, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v28, 98, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v281, 98, HL7Repeat.False, HL7Required.True, "RXE")]
        [TorveNor.Design.Properties.PropertyClassification("89 RXE", 89)]
        [System.Runtime.Serialization.DataMember]
        public RXE RXE
        {
            get;
            set;
        }
        [HL7Field(HL7Version.v27, 84, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v28, 90, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v281, 90, HL7Repeat.True, HL7Required.True, "RXR")]
        [TorveNor.Design.Properties.PropertyClassification("84 RXR", 84)]
        [System.Runtime.Serialization.DataMember]
        public RXR[] RXR
        {
            get;
            set;
        }
        /// <summary>
        /// Flagged optional and repeating in v27, v28 and v281 alike.
        /// </summary>
        [HL7Field(HL7Version.v27, 85, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v28, 91, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v281, 91, HL7Repeat.True, HL7Required.False, "RXC")]
        [TorveNor.Design.Properties.PropertyClassification("85 RXC", 85)]
        [System.Runtime.Serialization.DataMember]
        public RXC[] RXC
        {
            get;
            set;
        }
        /// <summary>
        /// Optional and repeating under v27, but required and non-repeating under v28 and v281,
        /// while the property stays an array.
        /// </summary>
        [HL7Field(HL7Version.v27, 28, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.True, "OBX")]
        [TorveNor.Design.Properties.PropertyClassification("28 OBX", 28)]
        [System.Runtime.Serialization.DataMember]
        public OBX[] OBX
        {
            get;
            set;
        }
        /// <summary>
        /// RXE goes through the single-segment parse and the others through the array parse.
        /// Because every call consumes from the same stack, reordering them changes which lines
        /// each property gets.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            this.RXE = this.PopSegmentParseAndCheckRequired<RXE>(availableData, options, "RXE");
            this.RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            this.RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
        }
        /// <summary>
        /// A segment that is present or required ends the search, with the result saying whether
        /// the line starts with it. Example: with RXE optional, a line starting "RXR" gives true at
        /// the second test. With RXE required, that same line gives false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The comparison ignores case and looks only at the line's prefix.
            var hasSegment = availableData.StartsWith("RXE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXE", options.Version) || hasSegment)
                return hasSegment;
            hasSegment = availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXR", options.Version) || hasSegment)
                return hasSegment;
            hasSegment = availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXC", options.Version) || hasSegment)
                return hasSegment;
            hasSegment = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBX", options.Version) || hasSegment)
                return hasSegment;
            // Only reached when every segment was absent and optional.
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
                return "MEDICATION_ENCODING_DETAIL";
            }
        }
        /// <summary>
        /// Runs once per type before first use.
        /// </summary>
        static MEDICATION_ENCODING_DETAIL_CCM_I21()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.MEDICATION_ENCODING_DETAIL_CCM_I21));
        }
        /// <summary>
        /// RXE is written first when it is set, then each array in RXR, RXC, OBX order. Null arrays
        /// and null or empty segment text are dropped. Example: RXE "RXE|e" and one OBX "OBX|o"
        /// yield "RXE|e\rOBX|o".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var er7Lines = new List<string>();
            if (RXE != null)
            {
                string singleLine = RXE.GetER7(options);
                if (!string.IsNullOrEmpty(singleLine))
                    er7Lines.Add(singleLine);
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
            if (RXC != null && RXC.Length > 0)
            {
                for (int current = 0; current < RXC.Length; current++)
                {
                    string line = RXC[current].GetER7(options);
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
            // Joins with a single "\r" and no trailing separator. No lines gives "".
            return string.Join("\r", er7Lines.ToArray());
        }
    }
}
