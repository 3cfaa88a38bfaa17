/*
 * Models a location-resource group with one AIL segment and a repeatable NTE array, with field
 * positions declared for HL7 versions v23 to v26. CanConsume asks whether the next line fits, and
 * ConsumeTextSegmentsForGroup pops AIL followed by the NTE array. GetER7 reverses the process,
 * emitting AIL then each NTE on its own carriage-return-separated line. Requiredness data lives in
 * a static map filled once for this type.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class LOCATION_RESOURCE_SQR_S25 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        static LOCATION_RESOURCE_SQR_S25()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.LOCATION_RESOURCE_SQR_S25));
        }

        /// <summary>
        /// Field numbers vary by version: 61 for v23, v231 and v24, 33 for v25 and v26, and 30 for
        /// v251. The classification keeps 61.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 61, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v231, 61, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v24, 61, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v25, 33, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v26, 33, HL7Repeat.False, HL7Required.True, "AIL")]
        [PropertyClassification("61 AIL", 61)]
        public AIL AIL
        {
            get;
            set;
        }

        /// <summary>
        /// NTE is repeatable and not required in every listed version, hence the array type. Its
        /// numbers drop from 12 to 8 from v25 on.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [PropertyClassification("12 NTE", 12)]
        public NTE[] NTE
        {
            get;
            set;
        }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.AIL = PopSegmentParseAndCheckRequired<AIL>(availableData, options, "AIL");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {            
            // A required AIL makes this the only branch that can answer, so "NTE|..." is rejected.
            // StartsWith is case-insensitive here, so lowercase prefixes also match.
            if (IsRequired("AIL", options.Version) || availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase);
            }
            if (IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            }
            // Reached when neither the AIL nor the NTE branch applies, that is, both are optional
            // and the line starts with neither.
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
                return "LOCATION_RESOURCE";
            }
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> validSegments = new List<string>();
            if (this.AIL != null)
            {
                string val = this.AIL.GetER7(options);
                if (!String.IsNullOrEmpty(val))
                    validSegments.Add(val);
            }
            // Each NTE entry is rendered in array order. Entries whose output is null or empty are
            // left out rather than producing blank lines.
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i2 = 0; i2 < this.NTE.Length; i2++)
                {
                    string val = this.NTE[i2].GetER7(options);
                    if (!String.IsNullOrEmpty(val))
                        validSegments.Add(val);
                }
            }

            return String.Join("\r", validSegments.ToArray());
        }
    }
}
