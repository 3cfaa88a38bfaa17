/*
 * Models a medication administration group made of RXA, RXR and OBX segment arrays, whose
 * attributes record position, repeat and required flags per version. CanConsume checks a candidate
 * line against the segments in group order. ConsumeTextSegmentsForGroup pulls the arrays from one
 * stack in that same order, and GetER7 serialises them back. The per-type static map feeds the
 * base class via MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [System.Runtime.Serialization.DataContract]
    public class MEDICATION_ADMINISTRATION_DETAIL_CQU_I19 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        [HL7Field(HL7Version.v27, 104, HL7Repeat.True, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v28, 116, HL7Repeat.True, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v281, 116, HL7Repeat.True, HL7Required.True, "RXA")]
        [TorveNor.Design.Properties.PropertyClassification("104 RXA", 104)]
        [System.Runtime.Serialization.DataMember]
        public RXA[] RXA
        {
            get;
            set;
        }
        [HL7Field(HL7Version.v27, 93, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v28, 99, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v281, 99, HL7Repeat.True, HL7Required.True, "RXR")]
        [TorveNor.Design.Properties.PropertyClassification("93 RXR", 93)]
        [System.Runtime.Serialization.DataMember]
        public RXR[] RXR
        {
            get;
            set;
        }
        /// <summary>
        /// The OBX metadata varies: optional and repeating in v27, required and non-repeating in
        /// v28 and v281. The property is an array in every case.
        /// </summary>
        [HL7Field(HL7Version.v27, 37, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 38, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 38, HL7Repeat.False, HL7Required.True, "OBX")]
        [TorveNor.Design.Properties.PropertyClassification("37 OBX", 37)]
        [System.Runtime.Serialization.DataMember]
        public OBX[] OBX
        {
            get;
            set;
        }
        /// <summary>
        /// The three assignments work on a single shared stack, so their order has to match the
        /// group's segment order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            this.RXA = this.PopSegmentParseAndCheckRequiredArray<RXA>(availableData, options, "RXA");
            this.RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
        }
        /// <summary>
        /// Works through RXA, RXR and OBX, returning whether the line matches the first segment
        /// that is either present or required. Example: with RXA required, a line starting "RXR"
        /// gives false before RXR is ever tested. With RXA and RXR both optional, a line starting
        /// "OBX" gives true.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var hasSegment = availableData.StartsWith("RXA", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXA", options.Version) || hasSegment)
                return hasSegment;
            hasSegment = availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXR", options.Version) || hasSegment)
                return hasSegment;
            hasSegment = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBX", options.Version) || hasSegment)
                return hasSegment;
            // Reached only when no segment matched and none along the way was required.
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
        /// The static constructor runs once per type, before first use.
        /// </summary>
        static MEDICATION_ADMINISTRATION_DETAIL_CQU_I19()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.MEDICATION_ADMINISTRATION_DETAIL_CQU_I19));
        }
        /// <summary>
        /// Each array is skipped when it is null, and each element is skipped when its text is null
        /// or empty. Example: one RXA giving "RXA|x" plus one RXR giving "RXR|y" yields
        /// "RXA|x\rRXR|y".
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
            // Uses a bare "\r" between segments with no trailing separator. With no lines the
            // result is "".
            return string.Join("\r", er7Lines.ToArray());
        }
    }
}
