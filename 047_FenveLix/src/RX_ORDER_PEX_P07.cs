/*
 * Reads and rewrites a group of one RXE segment followed by any number of RXR segments. CanConsume
 * decides whether a text line can open the group. ConsumeTextSegmentsForGroup reads RXE and then
 * the RXR array from the shared stack of lines, and GetER7 writes them back in that order. Which
 * segments are required for each version comes from a static map that the static constructor
 * builds once from the HL7Field attributes below.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [System.Runtime.Serialization.DataContract]
    public class RX_ORDER_PEX_P07 : WelriFen.DataTypes.AbstractGroup
    {
        #region Properties

        /// <summary>
        /// Required in every listed version. The numeric argument varies, for example 25 in v23 and
        /// 18 in v25.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PropertyClassification("25 RXE", 25)] 
        [HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v231, 25, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v24, 25, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.True, "RXE")]
        public RXE RXE { get; set; }


        /// <summary>
        /// Repeating and optional in every listed version, so it is an array, and GetER7 handles it
        /// being null or empty.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PropertyClassification("28 RXR", 28)]
        [HL7Field(HL7Version.v23, 28, HL7Repeat.True, HL7Required.False, "RXR")]
        [HL7Field(HL7Version.v231, 28, HL7Repeat.True, HL7Required.False, "RXR")]
        [HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "RXR")]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "RXR")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "RXR")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "RXR")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "RXR")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.True, HL7Required.False, "RXR")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.True, HL7Required.False, "RXR")]
        public RXR[] RXR { get; set; }

        #endregion
        #region Methods
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // RXE is read first and RXR second. Both use one stack, so this order is the segment
            // order the group expects.
            this.RXE = PopSegmentParseAndCheckRequired<RXE>(availableData, options, "RXE");
            this.RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
        }

        /// <summary>
        /// When RXE is required, the decision rests on the RXE prefix alone. A line such as 'RXR|1'
        /// then returns false without reaching the RXR test. Matching ignores case and tests only
        /// the start, so 'rxe|...' matches.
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
            // Reached only when neither segment is required and the line starts with neither name,
            // for example an empty string.
            return false;
        }

        #endregion
        /// <summary>
        /// Each group class has its own map, shared by all its instances. The initializer runs
        /// before the static constructor body, so the map exists when it is filled.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
        static RX_ORDER_PEX_P07()
        {
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RX_ORDER_PEX_P07));
        }

        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "RX_ORDER"; }
        }

        #region To ER7

        /// <summary>
        /// Null or empty outputs are skipped, and the rest are joined by '\r' with no trailing
        /// separator. RXE 'RXE|x' and RXRs '' and 'RXR|b' give 'RXE|x\rRXR|b'. With nothing set,
        /// the result is an empty string.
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
