/*
 * Holds one medication encoding group: a single RXE segment followed by RXR, RXC and OBX segment
 * arrays. CanConsume tests a line against RXE, RXR, RXC and OBX in turn.
 * ConsumeTextSegmentsForGroup fills the properties from one shared stack in that same order,
 * parsing RXE as a single segment and the rest as arrays. GetER7 writes them back in the same
 * order. The static constructor builds a segment map once per type, which the base class reads
 * through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [System.Runtime.Serialization.DataContract]
    public class MEDICATION_ENCODING_DETAIL_CCI_I22 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// RXE is flagged non-repeating and required under all three versions, which is why it is a
        /// single object rather than an array.
        /// </summary>
        [HL7Field(HL7Version.v27, 91, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v28, 100, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v281, 100, HL7Repeat.False, HL7Required.True, "RXE")]
        [TorveNor.Design.Properties.PropertyClassification("91 RXE", 91)]
        [System.Runtime.Serialization.DataMember]
        public RXE RXE
        {
            get;
            set;
        }
        [HL7Field(HL7Version.v27, 86, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v28, 92, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v281, 92, HL7Repeat.True, HL7Required.True, "RXR")]
        [TorveNor.Design.Properties.PropertyClassification("86 RXR", 86)]
        [System.Runtime.Serialization.DataMember]
        public RXR[] RXR
        {
            get;
            set;
        }
        /// <summary>
        /// RXC is flagged optional and repeating under all three versions.
        /// </summary>
        [HL7Field(HL7Version.v27, 87, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v28, 93, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v281, 93, HL7Repeat.True, HL7Required.False, "RXC")]
        [TorveNor.Design.Properties.PropertyClassification("87 RXC", 87)]
        [System.Runtime.Serialization.DataMember]
        public RXC[] RXC
        {
            get;
            set;
        }
        /// <summary>
        /// OBX is optional and repeating under v27 but required and single under v28 and v281. The
        /// property stays an array throughout.
        /// </summary>
        [HL7Field(HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.True, "OBX")]
        [TorveNor.Design.Properties.PropertyClassification("30 OBX", 30)]
        [System.Runtime.Serialization.DataMember]
        public OBX[] OBX
        {
            get;
            set;
        }
        /// <summary>
        /// RXE uses the single-segment parse to match its non-array property. All four calls share
        /// one stack, so their order must follow the group's segment order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            this.RXE = this.PopSegmentParseAndCheckRequired<RXE>(availableData, options, "RXE");
            this.RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            this.RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
        }
        /// <summary>
        /// Returns at the first segment that is present or required, reporting whether the line
        /// matches it. Example: if RXE is required for options.Version, only a line starting "RXE"
        /// gives true. If RXE and RXR are optional and the line starts "RXC", the third test
        /// returns true.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // This is a case-insensitive test of the first three characters.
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
            // Reached only when no segment matched and none was required.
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
        /// Runs once before the type is first used, so the map is ready before any instance reads
        /// it.
        /// </summary>
        static MEDICATION_ENCODING_DETAIL_CCI_I22()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.MEDICATION_ENCODING_DETAIL_CCI_I22));
        }
        /// <summary>
        /// RXE goes first when it is set. The arrays follow in RXR, RXC, OBX order, skipping null
        /// arrays and empty segment text. Example: RXE giving "RXE|e", RXR null, and one RXC giving
        /// "RXC|c" yields "RXE|e\rRXC|c".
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
            // Segments are separated by a bare carriage return with none after the last. An empty
            // group gives "".
            return string.Join("\r", er7Lines.ToArray());
        }
    }
}
