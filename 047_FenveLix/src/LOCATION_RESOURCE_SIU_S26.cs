/*
 * Models the location-resource group made of one AIL segment and an optional run of NTE segments,
 * parsed from and rendered to ER7 text. Reading checks the next line with CanConsume and takes the
 * segments off a shared stack in ConsumeTextSegmentsForGroup. Writing in GetER7 emits them in the
 * same AIL-then-NTE order, separated by carriage returns.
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
    public class LOCATION_RESOURCE_SIU_S26 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Runs once before first use of the type. SetupStaticPropertyMap is given this class so
        /// the map is filled for it rather than for another group.
        /// </summary>
        static LOCATION_RESOURCE_SIU_S26()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.LOCATION_RESOURCE_SIU_S26));
        }

        /// <summary>
        /// Tagged for v23 only, and the PropertyClassification number repeats the v23 value.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 53, HL7Repeat.False, HL7Required.True, "AIL")]
        [PropertyClassification("53 AIL", 53)]
        public AIL AIL
        {
            get;
            set;
        }

        [DataMember]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [PropertyClassification("5 NTE", 5)]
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
            // Each if either decides the result or falls through. The AIL branch is taken when AIL
            // is required or present, and only then returns the prefix test, so an optional AIL
            // lets an NTE line open the group.
            if (IsRequired("AIL", options.Version) || availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase);
            }
            if (IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            }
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

        /// <summary>
        /// Builds one line per non-null, non-empty segment and joins them with \r. An all-null
        /// group produces an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> validSegments = new List<string>();
            if (this.AIL != null)
            {
                string val = this.AIL.GetER7(options);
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

            return String.Join("\r", validSegments.ToArray());
        }
    }
}
