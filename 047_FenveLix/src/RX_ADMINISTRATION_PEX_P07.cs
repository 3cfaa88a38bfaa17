/*
 * Reads and rewrites a group of one RXA segment followed by any number of RXR segments. CanConsume
 * checks whether a text line can open the group. ConsumeTextSegmentsForGroup then fills RXA and
 * then RXR from one shared stack of lines, and GetER7 writes them back in that order. Which
 * segments are required for a version comes from a per-class static map, built once from the
 * HL7Field attributes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [System.Runtime.Serialization.DataContract]
    public class RX_ADMINISTRATION_PEX_P07 : WelriFen.DataTypes.AbstractGroup
    {
        #region Properties

        /// <summary>
        /// Required in every version listed, but the numeric argument changes with the version: 34
        /// for v23, 26 for v25.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PropertyClassification("34 RXA", 34)] 
        [HL7Field(HL7Version.v23, 34, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v231, 34, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v24, 34, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.True, "RXA")]
        public RXA RXA { get; set; }


        /// <summary>
        /// Repeats and is optional in every listed version, which is why it is an array and GetER7
        /// accepts null or empty.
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
            // Both calls share one stack, so this call order fixes the order the group expects:
            // RXA, then RXR.
            this.RXA = PopSegmentParseAndCheckRequired<RXA>(availableData, options, "RXA");
            this.RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
        }

        /// <summary>
        /// When RXA is required, a line that does not start with RXA ends the decision as false.
        /// For example, 'RXR|1' is then refused without reaching the RXR test. Matching ignores
        /// case and only checks the prefix.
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
            // Reached only when neither segment is required and the line starts with neither name,
            // as with an empty string.
            return false;
        }

        #endregion
        /// <summary>
        /// Each group class has its own static map, shared by all its instances. The initializer
        /// runs before the static constructor body, so the map exists when it is filled.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
        static RX_ADMINISTRATION_PEX_P07()
        {
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RX_ADMINISTRATION_PEX_P07));
        }

        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "RX_ADMINISTRATION"; }
        }

        #region To ER7

        /// <summary>
        /// Null or empty segment outputs are dropped before joining with '\r', with no trailing
        /// separator. RXA 'RXA|x' and RXRs 'RXR|a' and '' give 'RXA|x\rRXR|a'. If nothing is set,
        /// the result is an empty string.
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
