/*
 * Reads and rewrites a group of exactly one RXA and one RXR, both marked required in every listed
 * version. CanConsume looks at one text line to decide whether the group starts there.
 * ConsumeTextSegmentsForGroup then takes RXA and then RXR from the shared stack, and GetER7 writes
 * them back in that order. Required flags per version come from a static map that the static
 * constructor builds once from the attributes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [System.Runtime.Serialization.DataContract]
    public class RX_ADMIN_CSU_C09 : WelriFen.DataTypes.AbstractGroup
    {
        #region Properties

        /// <summary>
        /// Required in all versions listed. The numeric argument shifts by version, from 43 in v23
        /// to 32 in v25.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PropertyClassification("43 RXA", 43)] 
        [HL7Field(HL7Version.v23, 43, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v231, 41, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v24, 41, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v25, 32, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v251, 32, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v27, 36, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v28, 40, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v281, 40, HL7Repeat.False, HL7Required.True, "RXA")]
        public RXA RXA { get; set; }


        /// <summary>
        /// Unlike the repeating RXR of some other groups, this one is a single required segment.
        /// That is why it is read with the non-array helper.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PropertyClassification("44 RXR", 44)] 
        [HL7Field(HL7Version.v23, 44, HL7Repeat.False, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v231, 42, HL7Repeat.False, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v24, 42, HL7Repeat.False, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v25, 33, HL7Repeat.False, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v251, 33, HL7Repeat.False, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v27, 37, HL7Repeat.False, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v28, 41, HL7Repeat.False, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v281, 41, HL7Repeat.False, HL7Required.True, "RXR")]
        public RXR RXR { get; set; }

        #endregion
        #region Methods
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.RXA = PopSegmentParseAndCheckRequired<RXA>(availableData, options, "RXA");
            // Uses the single-segment helper to match the non-array property. Because the stack is
            // shared, it runs after RXA.
            this.RXR = PopSegmentParseAndCheckRequired<RXR>(availableData, options, "RXR");
        }

        /// <summary>
        /// With RXA required, only a line beginning with RXA, in any case, returns true. A leading
        /// RXR line is refused before the RXR test. The RXR branch only matters when RXA is not
        /// required for the version.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            if (IsRequired("RXA", options.Version) || availableData.StartsWith("RXA", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("RXA", StringComparison.OrdinalIgnoreCase);
            }
            if (IsRequired("RXR", options.Version) || availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
            }
            // Reached when neither segment is required and the line starts with neither name.
            return false;
        }

        #endregion
        /// <summary>
        /// One map per class, shared by its instances. It is created by the initializer before the
        /// static constructor fills it.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
        static RX_ADMIN_CSU_C09()
        {
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RX_ADMIN_CSU_C09));
        }

        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "RX_ADMIN"; }
        }

        #region To ER7

        /// <summary>
        /// Output is RXA then RXR, joined by one '\r', skipping null or empty parts. For example,
        /// RXA null and RXR 'RXR|c' give just 'RXR|c'.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var result = new List<string>();
            if (this.RXA != null)
            {
                string segmentER7 = this.RXA.GetER7(options);
                if (!string.IsNullOrEmpty(segmentER7))
                {
                    result.Add(segmentER7);
                }
            }
            if (this.RXR != null)
            {
                string segmentER7 = this.RXR.GetER7(options);
                if (!string.IsNullOrEmpty(segmentER7))
                {
                    result.Add(segmentER7);
                }
            }
            return String.Join("\r", result.ToArray());
        }

        #endregion


    }
}
