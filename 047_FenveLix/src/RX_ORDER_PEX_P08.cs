/*
 * Reads and rewrites a group of one RXE segment followed by repeating RXR segments, with
 * attributes listed for v23 only. CanConsume tests a single line as a start,
 * ConsumeTextSegmentsForGroup fills RXE then RXR from the shared stack, and GetER7 emits them in
 * that order. Required flags come from a static map built once per class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [System.Runtime.Serialization.DataContract]
    public class RX_ORDER_PEX_P08 : WelriFen.DataTypes.AbstractGroup
    {
        #region Properties

        /// <summary>
        /// Required, with a v23 entry only.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PropertyClassification("25 RXE", 25)] 
        [HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.True, "RXE")]
        public RXE RXE { get; set; }


        /// <summary>
        /// Repeating and optional for v23, so it is an array.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PropertyClassification("28 RXR", 28)]
        [HL7Field(HL7Version.v23, 28, HL7Repeat.True, HL7Required.False, "RXR")]
        public RXR[] RXR { get; set; }

        #endregion
        #region Methods
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // RXE is read before the RXR run, and both take from the same stack.
            this.RXE = PopSegmentParseAndCheckRequired<RXE>(availableData, options, "RXE");
            this.RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
        }

        /// <summary>
        /// If RXE is required or the line starts with RXE, the RXE prefix alone decides. Otherwise
        /// RXR gets the same test. Case is ignored: 'rxr|2' with RXE not required gives true.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            if (IsRequired("RXE", options.Version) || availableData.StartsWith("RXE", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("RXE", StringComparison.OrdinalIgnoreCase);
            }
            if (IsRequired("RXR", options.Version) || availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
            }
            return false;
        }

        #endregion
        /// <summary>
        /// Filled by the static constructor after the initializer has created it, before any
        /// instance uses it.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
        static RX_ORDER_PEX_P08()
        {
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RX_ORDER_PEX_P08));
        }

        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "RX_ORDER"; }
        }

        #region To ER7

        /// <summary>
        /// Drops null or empty segment outputs, then joins RXE and each RXR in index order with
        /// '\r'.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var result = new List<string>();
            if (this.RXE != null)
            {
                string segmentER7 = this.RXE.GetER7(options);
                if (!string.IsNullOrEmpty(segmentER7))
                {
                    result.Add(segmentER7);
                }
            }
            if (this.RXR != null && this.RXR.Length > 0)
            {
                for (int i = 0; (i < this.RXR.Length); i = (i + 1))
                {
                    string segmentER7 = this.RXR[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentER7))
                    {
                        result.Add(segmentER7);
                    }
                }
            }
            return String.Join("\r", result.ToArray());
        }

        #endregion


    }
}
