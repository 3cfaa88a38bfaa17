/*
 * Handles a donation order block containing a required OBR and then optional repeated NTE
 * segments. Whether a block starts is decided by CanConsume on the next line. The consume step
 * pops OBR and then the NTE run off the shared stack, and GetER7 joins their text with carriage
 * returns.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class DONATION_ORDER_DPR_O48 : AbstractGroup
    {
        private static readonly Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassification("17 OBR", 17)]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v281, 145, HL7Repeat.False, HL7Required.True, "OBR")]
        public OBR OBR { get; set; }

        [DataMember]
        [PropertyClassification("8 NTE", 8)]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 136, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// The call order matches the segment order, since both helpers read from the top of one
        /// stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
        /// <summary>
        /// The first test that matches, or the first child reported required, decides the answer.
        /// For example, with OBR required, "obr|..." gives true and "NTE|..." gives false.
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
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "DONATION_ORDER"; }
        }

        /// <summary>
        /// The static constructor fills the map once, and that map is shared by every instance
        /// through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static DONATION_ORDER_DPR_O48()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DONATION_ORDER_DPR_O48));

            }
        /// <summary>
        /// NTE lines follow OBR in array order, and empty output is dropped. For example, OBR
        /// "OBR|1" plus NTE "" and "NTE|b" give "OBR|1\rNTE|b".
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
                        return string.Join("\r", result.ToArray());
        }

        }
}
