/*
 * Handles one donation block: a required DON segment, optional repeating OBX and NTE segments,
 * then zero or more nested BLOOD_UNIT_DPR_O48 groups. CanConsume decides whether the next line
 * opens the block, and for the nested group it asks a throwaway instance.
 * ConsumeTextSegmentsForGroup fills the fields from the shared stack in that same order, and
 * GetER7 flattens everything, including the nested groups' text, into carriage-return-separated
 * lines.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class DONATION_DPR_O48 : AbstractGroup
    {
        private static readonly Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The single DON segment, marked required for both listed versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("21 DON", 21)]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.True, "DON")]
        [HL7Field(HL7Version.v281, 149, HL7Repeat.False, HL7Required.True, "DON")]
        public DON DON { get; set; }

        [DataMember]
        [PropertyClassification("7 OBX", 7)]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 135, HL7Repeat.True, HL7Required.False, "OBX")]
        public OBX[] OBX { get; set; }

        [DataMember]
        [PropertyClassification("8 NTE", 8)]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 136, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// The v28 line marks this group as repeating and the v281 line does not, yet it is stored
        /// as an array either way.
        /// </summary>
        [DataMember]
        [PropertyClassification("24 BLOOD_UNIT", 24)]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "BLOOD_UNIT_DPR_O48")]
        [HL7Field(HL7Version.v281, 152, HL7Repeat.False, HL7Required.False, "BLOOD_UNIT_DPR_O48")]
        public BLOOD_UNIT_DPR_O48[] BLOOD_UNIT { get; set; }

        /// <summary>
        /// Plain segments are popped first and the nested groups last, mirroring CanConsume.
        /// ProcessGroupArray receives the property name "BLOOD_UNIT" rather than a segment name.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.DON = this.PopSegmentParseAndCheckRequired<DON>(availableData, options, "DON");
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            BLOOD_UNIT = this.ProcessGroupArray<BLOOD_UNIT_DPR_O48>(availableData, options, "BLOOD_UNIT");
            }
        /// <summary>
        /// Returns at the first child that either matches the line or is reported required. A
        /// required DON that does not match therefore gives false before OBX, NTE or the nested
        /// group are checked.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
            {
            bool result = availableData.StartsWith("DON", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("DON", options.Version) || result)
                {
                return result;
                }
            result = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("OBX", options.Version) || result)
                {
                return result;
                }
            result = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("NTE", options.Version) || result)
                {
                return result;
                }
            // The nested group is asked through a new empty instance, because its own CanConsume
            // applies the same first-match-or-required walk to its children. Creating the instance
            // also triggers that type's static setup on first use.
            BLOOD_UNIT_DPR_O48 g_BLOOD_UNIT = new BLOOD_UNIT_DPR_O48();
            result = g_BLOOD_UNIT.CanConsume(availableData, options);
            // The nested group is looked up by its property name, which is the same key passed to
            // ProcessGroupArray.
            if (this.IsRequired("BLOOD_UNIT", options.Version) || result)
                {
                return result;
                }
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "DONATION"; }
        }

        /// <summary>
        /// Fills the shared required-segment map once per type, before any instance is used.
        /// </summary>
        static DONATION_DPR_O48()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DONATION_DPR_O48));

            }
        /// <summary>
        /// Each nested group's GetER7 already returns carriage-return-joined text, so joining again
        /// yields one flat list of lines with no group boundaries. Null arrays and empty strings
        /// add nothing.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            var result = new List<string>();

            if (DON != null) {
                var value = DON.GetER7(options);
                if (!string.IsNullOrEmpty(value)) {
                    result.Add(value);
                }
            }
                        if (OBX != null && OBX.Length > 0) {
                for (int i = 0; i < OBX.Length; i++) {
                    var value = OBX[i].GetER7(options);
                    if (!string.IsNullOrEmpty(value)) {
                        result.Add(value);
                    }
                }
            }
                        if (NTE != null && NTE.Length > 0) {
                for (int i = 0; i < NTE.Length; i++) {
                    var value = NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(value)) {
                        result.Add(value);
                    }
                }
            }
                        if (BLOOD_UNIT != null && BLOOD_UNIT.Length > 0) {
                for (int i = 0; i < BLOOD_UNIT.Length; i++) {
                    var value = BLOOD_UNIT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(value)) {
                        result.Add(value);
                    }
                }
            }
                        return string.Join("\r", result.ToArray());
        }

        }
}
