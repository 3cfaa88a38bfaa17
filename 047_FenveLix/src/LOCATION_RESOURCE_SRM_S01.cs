/*
 * Represents a location-resource group of up to three kinds of segment in fixed order: one AIL,
 * one APR and a repeatable NTE array, with positions declared for HL7 versions v23 through v281.
 * The static requiredness map is filled once for this class and handed to the base through
 * MAP_OF_SEGMENT_TO_REQUIRED. CanConsume tests the next text line against the members in order,
 * and ConsumeTextSegmentsForGroup pops them from the shared stack in that same order. GetER7
 * writes them back as carriage-return-separated lines.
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
    public class LOCATION_RESOURCE_SRM_S01 : AbstractGroup
    {
        /// <summary>
        /// Static, so one map serves every instance of this group.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        static LOCATION_RESOURCE_SRM_S01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.LOCATION_RESOURCE_SRM_S01));
        }

        /// <summary>
        /// AIL is marked required and single in all nine listed versions. Its number moves between
        /// 62, 28 and 25 by version, and the classification keeps the v23 value 62.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 62, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v231, 62, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v24, 62, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v26, 28, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "AIL")]
        [PropertyClassification("62 AIL", 62)]
        public AIL AIL
        {
            get;
            set;
        }

        /// <summary>
        /// APR is optional and single everywhere, numbered 4 up to v24 and 3 from v25.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "APR")]
        [PropertyClassification("4 APR", 4)]
        public APR APR
        {
            get;
            set;
        }

        /// <summary>
        /// NTE is the only repeating member, numbered 8 up to v24 and 4 afterwards.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [PropertyClassification("8 NTE", 8)]
        public NTE[] NTE
        {
            get;
            set;
        }

        /// <summary>
        /// The order is AIL, then APR, then NTE, the same sequence GetER7 writes. Keep the two
        /// methods in step when members change.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.AIL = PopSegmentParseAndCheckRequired<AIL>(availableData, options, "AIL");
            this.APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {            
            // Branches are tried in member order, and the first one entered decides. A branch is
            // entered when its segment is required or the line starts with it, and it then returns
            // that prefix test alone.
            if (IsRequired("AIL", options.Version) || availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase);
            }
            // Reached only if AIL is optional. With AIL optional and APR required, "NTE|..."
            // returns false here and never reaches the NTE check.
            if (IsRequired("APR", options.Version) || availableData.StartsWith("APR", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("APR", StringComparison.OrdinalIgnoreCase);
            }
            if (IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            }
            // Reached when all three are optional and the line starts with none of them.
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
            if (this.APR != null)
            {
                string val = this.APR.GetER7(options);
                if (!String.IsNullOrEmpty(val))
                    validSegments.Add(val);
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i2 = 0; i2 < this.NTE.Length; i2++)
                {
                    string val = this.NTE[i2].GetER7(options);
                    if (!String.IsNullOrEmpty(val))
                        validSegments.Add(val);
                }
            }

            // The earlier null and empty checks already removed missing segments, so an empty
            // group yields an empty string.
            return String.Join("\r", validSegments.ToArray());
        }
    }
}
