/*
 * Represents one donation order: a required OBR, optional NTE segments, and then any number of
 * nested DONATION_OBSERVATION_DEO_O45 groups. Parsing pops the segments from the shared stack in
 * that order and hands the remainder to ProcessGroupArray for the nested groups. Serialising
 * writes the same three parts in order, separated by carriage returns.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class DONATION_ORDER_DEO_O45 : AbstractGroup
    {
        private static readonly Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassification("15 OBR", 15)]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v281, 83, HL7Repeat.False, HL7Required.True, "OBR")]
        public OBR OBR { get; set; }

        [DataMember]
        [PropertyClassification("8 NTE", 8)]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 76, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// Only a v281 HL7Field line is attached here; v28 has none for this property.
        /// </summary>
        [DataMember]
        [PropertyClassification("85 DONATION_OBSERVATION", 85)]
        [HL7Field(HL7Version.v281, 85, HL7Repeat.True, HL7Required.False, "DONATION_OBSERVATION_DEO_O45")]
        public DONATION_OBSERVATION_DEO_O45[] DONATION_OBSERVATION { get; set; }

        /// <summary>
        /// The nested groups are processed after OBR and NTE have been popped, so they see only
        /// what those two left on the stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            DONATION_OBSERVATION = this.ProcessGroupArray<DONATION_OBSERVATION_DEO_O45>(availableData, options, "DONATION_OBSERVATION");
            }
        /// <summary>
        /// A required OBR is checked first, so a non-matching line returns false there. Only when
        /// OBR is not reported required do NTE and then the nested group get a chance. The nested
        /// check builds a new empty DONATION_OBSERVATION_DEO_O45 and relies on its own CanConsume.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
            {
            bool result = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("OBR", options.Version) || result)
                {
                return result;
                }
            result = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("NTE", options.Version) || result)
                {
                return result;
                }
            DONATION_OBSERVATION_DEO_O45 g_DONATION_OBSERVATION = new DONATION_OBSERVATION_DEO_O45();
            result = g_DONATION_OBSERVATION.CanConsume(availableData, options);
            if (this.IsRequired("DONATION_OBSERVATION", options.Version) || result)
                {
                return result;
                }
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// DONATION_ORDER_DER_O44, DONATION_ORDER_DPR_O48 and DONATION_ORDER_DRC_O47 return this
        /// same name, so it does not tell these classes apart.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "DONATION_ORDER"; }
        }

        /// <summary>
        /// Builds the shared map once for the type; every instance reads the same dictionary.
        /// </summary>
        static DONATION_ORDER_DEO_O45()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DONATION_ORDER_DEO_O45));

            }
        /// <summary>
        /// Each nested observation's text already contains its own carriage returns. For example,
        /// OBR "OBR|1" plus one observation giving "OBX|1\rNTE|a" produces "OBR|1\rOBX|1\rNTE|a".
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            var result = new List<string>();

            if (OBR != null) {
                var value = OBR.GetER7(options);
                if (!string.IsNullOrEmpty(value)) {
                    result.Add(value);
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
                        if (DONATION_OBSERVATION != null && DONATION_OBSERVATION.Length > 0) {
                for (int i = 0; i < DONATION_OBSERVATION.Length; i++) {
                    var value = DONATION_OBSERVATION[i].GetER7(options);
                    if (!string.IsNullOrEmpty(value)) {
                        result.Add(value);
                    }
                }
            }
                        return string.Join("\r", result.ToArray());
        }

        }
}
