/*
 * Reads and rewrites a group of one RXA followed by one RXR, with attributes for v23 only, where
 * both are required. CanConsume checks one text line as a possible start.
 * ConsumeTextSegmentsForGroup reads RXA and then RXR from the shared stack, and GetER7 writes them
 * in that order. Required flags come from a static map built once for the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [System.Runtime.Serialization.DataContract]
    public class RX_ADMIN_CSU_C10 : WelriFen.DataTypes.AbstractGroup
    {
        #region Properties

        /// <summary>
        /// Required for v23, the only version listed.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PropertyClassification("43 RXA", 43)] 
        [HL7Field(HL7Version.v23, 43, HL7Repeat.False, HL7Required.True, "RXA")]
        public RXA RXA { get; set; }


        /// <summary>
        /// A single required segment, not an array.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PropertyClassification("44 RXR", 44)] 
        [HL7Field(HL7Version.v23, 44, HL7Repeat.False, HL7Required.True, "RXR")]
        public RXR RXR { get; set; }

        #endregion
        #region Methods
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.RXA = PopSegmentParseAndCheckRequired<RXA>(availableData, options, "RXA");
            // Read second because both calls take from the same stack in turn.
            this.RXR = PopSegmentParseAndCheckRequired<RXR>(availableData, options, "RXR");
        }

        /// <summary>
        /// A required RXA, or a line that starts with RXA, makes the RXA prefix test decide. So
        /// when RXA is required, 'RXR|...' returns false. Matching ignores case.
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
            return false;
        }

        #endregion
        /// <summary>
        /// Filled once in the static constructor. The initializer has already run by then, so the
        /// map is not null.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
        static RX_ADMIN_CSU_C10()
        {
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RX_ADMIN_CSU_C10));
        }

        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "RX_ADMIN"; }
        }

        #region To ER7

        /// <summary>
        /// Joins the RXA and RXR outputs with '\r' and drops any that are null or empty. An empty
        /// result means neither segment produced text.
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
