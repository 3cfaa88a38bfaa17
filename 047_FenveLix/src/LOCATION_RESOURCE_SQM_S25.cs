/*
 * Represents a location-resource group pairing an AIL segment marked required with a single APR
 * segment marked optional, for HL7 versions v23 through v26. The static map is filled once from
 * this type and exposed to the base class by MAP_OF_SEGMENT_TO_REQUIRED. Parsing pops AIL and then
 * APR off the shared text stack, and GetER7 writes them back in the same order, joined by carriage
 * returns.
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
    public class LOCATION_RESOURCE_SQM_S25 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        static LOCATION_RESOURCE_SQM_S25()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.LOCATION_RESOURCE_SQM_S25));
        }

        /// <summary>
        /// The same AIL property carries a different field number per version: 42 for v23, v231 and
        /// v24, 26 for v25 and v26, and 23 for v251. The classification uses 42, the v23 value.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 42, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v231, 42, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v24, 42, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.True, "AIL")]
        [PropertyClassification("42 AIL", 42)]
        public AIL AIL
        {
            get;
            set;
        }

        /// <summary>
        /// APR is marked not required and not repeating in every listed version, so it stays a
        /// single object rather than an array.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "APR")]
        [PropertyClassification("9 APR", 9)]
        public APR APR
        {
            get;
            set;
        }

        /// <summary>
        /// Both members use the single-segment pop, since neither property is an array.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.AIL = PopSegmentParseAndCheckRequired<AIL>(availableData, options, "AIL");
            this.APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {            
            // With AIL required, the method returns true only for a line starting with AIL. The
            // APR branch is reached only when AIL is optional for options.Version and absent, and
            // "APR|..." then returns true.
            if (IsRequired("AIL", options.Version) || availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase);
            }
            if (IsRequired("APR", options.Version) || availableData.StartsWith("APR", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("APR", StringComparison.OrdinalIgnoreCase);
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
            if (this.APR != null)
            {
                string val = this.APR.GetER7(options);
                if (!String.IsNullOrEmpty(val))
                    validSegments.Add(val);
            }

            return String.Join("\r", validSegments.ToArray());
        }
    }
}
