/*
 * Reads and rewrites a group of one RXA segment followed by repeating RXR segments, with
 * attributes listed for v23 only. CanConsume tests a single line as a possible start,
 * ConsumeTextSegmentsForGroup fills RXA then RXR from the shared stack, and GetER7 emits the
 * segments in that order. Required flags come from a static map built once per class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [System.Runtime.Serialization.DataContract]
    public class RX_ADMINISTRATION_PEX_P08 : WelriFen.DataTypes.AbstractGroup
    {
        #region Properties

        /// <summary>
        /// Declared required, with only a v23 entry.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PropertyClassification("34 RXA", 34)] 
        [HL7Field(HL7Version.v23, 34, HL7Repeat.False, HL7Required.True, "RXA")]
        public RXA RXA { get; set; }


        /// <summary>
        /// Repeating and optional for v23, so it is held as an array.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PropertyClassification("28 RXR", 28)]
        [HL7Field(HL7Version.v23, 28, HL7Repeat.True, HL7Required.False, "RXR")]
        public RXR[] RXR { get; set; }

        #endregion
        #region Methods
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // RXA is read before the RXR run, and both take from the same stack.
            this.RXA = PopSegmentParseAndCheckRequired<RXA>(availableData, options, "RXA");
            this.RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
        }

        /// <summary>
        /// If RXA is required or the line starts with RXA, the answer depends on the RXA prefix
        /// alone. Otherwise the same rule is applied to RXR. Case is ignored: 'rxr|2' with RXA not
        /// required gives true.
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
        /// Filled by the static constructor before any instance exists. Its field initializer runs
        /// first, so the map is never null there.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
        static RX_ADMINISTRATION_PEX_P08()
        {
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RX_ADMINISTRATION_PEX_P08));
        }

        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "RX_ADMINISTRATION"; }
        }

        #region To ER7

        /// <summary>
        /// Segments whose output is null or empty are left out. The rest are joined by '\r', RXA
        /// first and then each RXR in index order.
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
