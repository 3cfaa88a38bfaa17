/*
 * Reads and rewrites a group of one required RXA and one required RXR, with attributes for v23
 * only. CanConsume checks a single line. ConsumeTextSegmentsForGroup reads RXA then RXR from a
 * stack shared with the caller. GetER7 rebuilds the text in that order. Required flags come from a
 * static map built once for this class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [System.Runtime.Serialization.DataContract]
    public class RX_ADMIN_CSU_C12 : WelriFen.DataTypes.AbstractGroup
    {
        #region Properties

        /// <summary>
        /// Required; only v23 is listed.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PropertyClassification("43 RXA", 43)] 
        [HL7Field(HL7Version.v23, 43, HL7Repeat.False, HL7Required.True, "RXA")]
        public RXA RXA { get; set; }


        /// <summary>
        /// A single required segment, not repeating.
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
            // Second read from the shared stack, after RXA.
            this.RXR = PopSegmentParseAndCheckRequired<RXR>(availableData, options, "RXR");
        }

        /// <summary>
        /// When RXA is required, only a line starting with RXA, matched without regard to case,
        /// gives true. 'RXR|...' gives false there. RXR is checked only when RXA is not required
        /// and the line does not start with RXA.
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
        /// The initializer creates this map before the static constructor runs, and the constructor
        /// fills it once for the class.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
        static RX_ADMIN_CSU_C12()
        {
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RX_ADMIN_CSU_C12));
        }

        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "RX_ADMIN"; }
        }

        #region To ER7

        /// <summary>
        /// Drops null or empty segment outputs, then joins RXA and RXR with '\r'. 'RXA|x' and
        /// 'RXR|y' give 'RXA|x\rRXR|y'.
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
