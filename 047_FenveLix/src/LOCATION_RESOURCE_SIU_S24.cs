/*
 * Holds one location-resource group of an HL7 message, a single AIL segment and a repeatable NTE
 * array, and converts it to and from ER7 text. CanConsume checks whether the next line can open
 * the group, ConsumeTextSegmentsForGroup pops AIL then NTE from the shared stack, and GetER7
 * writes them back in that same order.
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
    public class LOCATION_RESOURCE_SIU_S24 : AbstractGroup
    {
        /// <summary>
        /// Built once per class in the static constructor and shared by every instance.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        static LOCATION_RESOURCE_SIU_S24()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.LOCATION_RESOURCE_SIU_S24));
        }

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

        /// <summary>
        /// AIL must be popped before NTE, matching the order in which GetER7 writes them.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.AIL = PopSegmentParseAndCheckRequired<AIL>(availableData, options, "AIL");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {            
            // When AIL is required for options.Version, only a line starting with AIL qualifies,
            // so "NTE|..." yields false. The test ignores case, so "ail|..." yields true.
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

            // Null members and empty renderings are dropped. AIL "AIL|1" with NTEs "NTE|1" and ""
            // gives "AIL|1\rNTE|1", and with nothing to write the result is an empty string.
            return String.Join("\r", validSegments.ToArray());
        }
    }
}
