/*
 * Reads and writes one block of a dispense response: a single RXD segment, then one or more RXR
 * segments, then any number of RXC segments. CanConsume checks whether the next text line can open
 * this block. ConsumeTextSegmentsForGroup then pops and parses the segments from the shared stack
 * in that fixed order, and GetER7 writes them back out in the same order. A static map, filled
 * once for the type, is handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class DISPENSE_RSP_Z86 : AbstractGroup
    {
        private static readonly Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Exactly one RXD. There is one HL7Field line per supported version, and each marks it
        /// non-repeating and required, so a newly supported version needs its own line here.
        /// </summary>
        [DataMember]
        [PropertyClassification("49 RXD", 49)]
        [HL7Field(HL7Version.v24, 49, HL7Repeat.False, HL7Required.True, "RXD")]
        [HL7Field(HL7Version.v25, 35, HL7Repeat.False, HL7Required.True, "RXD")]
        [HL7Field(HL7Version.v251, 35, HL7Repeat.False, HL7Required.True, "RXD")]
        [HL7Field(HL7Version.v26, 36, HL7Repeat.False, HL7Required.True, "RXD")]
        [HL7Field(HL7Version.v27, 36, HL7Repeat.False, HL7Required.True, "RXD")]
        [HL7Field(HL7Version.v28, 36, HL7Repeat.False, HL7Required.True, "RXD")]
        [HL7Field(HL7Version.v281, 36, HL7Repeat.False, HL7Required.True, "RXD")]
        public RXD RXD { get; set; }

        /// <summary>
        /// Every listed version marks RXR as repeating and required, so it is held as an array and
        /// written out in array order.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("29 RXR", 29)]
        [HL7Field(HL7Version.v24, 29, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.True, "RXR")]
        public RXR[] RXR { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("33 RXC", 33)]
        [HL7Field(HL7Version.v24, 33, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "RXC")]
        public RXC[] RXC { get; set; }

        /// <summary>
        /// The three helpers share one stack, so each sees only what the one before it left on top.
        /// Changing the order of the calls changes which segments each one finds.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.RXD = this.PopSegmentParseAndCheckRequired<RXD>(availableData, options, "RXD");
            this.RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            this.RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
            }
        /// <summary>
        /// Checks the children in order and returns at the first one that either starts the line (a
        /// three-letter prefix, case-insensitive) or is reported required for options.Version. A
        /// required child that does not match therefore ends the search with false. For example, if
        /// RXD is reported required, "RXC|..." returns false at the first test, while "rxd|..."
        /// returns true.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
            {
            bool result = availableData.StartsWith("RXD", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("RXD", options.Version) || result)
                {
                return result;
                }
            result = availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("RXR", options.Version) || result)
                {
                return result;
                }
            result = availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("RXC", options.Version) || result)
                {
                return result;
                }
            // Reached only when no child matched and none was reported required.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "DISPENSE"; }
        }

        /// <summary>
        /// Runs once, before the type is first used, so every instance shares this map.
        /// SetupStaticPropertyMap is given the map and this type to fill it from.
        /// </summary>
        static DISPENSE_RSP_Z86()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DISPENSE_RSP_Z86));

            }
        /// <summary>
        /// Appends each segment's text in field order, skipping null fields and empty output, and
        /// joins the pieces with carriage returns. For example, RXD giving "RXD|a", one RXR giving
        /// "" and two RXC giving "RXC|x" and "RXC|y" produce "RXD|a\rRXC|x\rRXC|y". No carriage
        /// return follows the last piece, and with nothing to write the result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            var result = new List<string>();

            if (RXD != null) {
                var value = RXD.GetER7(options);
                if (!string.IsNullOrEmpty(value)) {
                    result.Add(value);
                }
            }
                        if (RXR != null && RXR.Length > 0) {
                for (int i = 0; i < RXR.Length; i++) {
                    var value = RXR[i].GetER7(options);
                    if (!string.IsNullOrEmpty(value)) {
                        result.Add(value);
                    }
                }
            }
                        if (RXC != null && RXC.Length > 0) {
                for (int i = 0; i < RXC.Length; i++) {
                    var value = RXC[i].GetER7(options);
                    if (!string.IsNullOrEmpty(value)) {
                        result.Add(value);
                    }
                }
            }
                        return string.Join("\r", result.ToArray());
        }

        }
}
