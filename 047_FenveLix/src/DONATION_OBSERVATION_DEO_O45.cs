/*
 * Holds one donation-observation block made of any number of OBX segments followed by any number
 * of NTE segments, both marked optional for v28 and v281. CanConsume accepts a line only if it
 * starts one of those segments, unless one is reported required. The fields are parsed from the
 * stack in that order and written back as carriage-return-separated text.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class DONATION_OBSERVATION_DEO_O45 : AbstractGroup
    {
        private static readonly Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassification("6 OBX", 6)]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 74, HL7Repeat.True, HL7Required.False, "OBX")]
        public OBX[] OBX { get; set; }

        [DataMember]
        [PropertyClassification("8 NTE", 8)]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 76, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// OBX is taken before NTE because both helpers pop from the same stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
        /// <summary>
        /// If neither segment is reported required, only a line beginning "OBX" or "NTE" in any
        /// letter case returns true; anything else falls through to false. A required OBX that
        /// fails to match returns false without looking at NTE.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
            {
            bool result = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("OBX", options.Version) || result)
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
            get { return "DONATION_OBSERVATION"; }
        }

        /// <summary>
        /// Runs once per type, and the resulting map is shared by every instance through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static DONATION_OBSERVATION_DEO_O45()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DONATION_OBSERVATION_DEO_O45));

            }
        /// <summary>
        /// Writes all OBX lines and then all NTE lines, dropping empty output. For example, two OBX
        /// giving "OBX|1" and "OBX|2" and no NTE give "OBX|1\rOBX|2".
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            var result = new List<string>();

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
                        return string.Join("\r", result.ToArray());
        }

        }
}
