/*
 * Carries a timing group of one required TQ1 segment and an optional run of TQ2 segments. A text
 * line is accepted by CanConsume based on its prefix. ConsumeTextSegmentsForGroup pops TQ1 and
 * then the TQ2 lines from the shared stack, and GetER7 rebuilds the ER7 text in the same order.
 * The static required-map is filled once per class and reaches the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Collections;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;


namespace FenveLix
{

    [DataContract]
    public class TIMING_OMP_O09 : AbstractGroup
    {

        /// <summary>
        /// Static, so all instances share it; it is set up in the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;


        #region Data Members And Groups

        /// <summary>
        /// Required, non-repeating. The number is 23 for v25 and v251, 24 for v26, 28 for v27, and
        /// 30 for v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("23 TQ1", 23)]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.False, HL7Required.True, "TQ1")]
        public TQ1 TQ1 { get; set; }

        /// <summary>
        /// Optional and repeating; null when no TQ2 lines were taken. For every listed version the
        /// number is one past TQ1's.
        /// </summary>
        [DataMember]
        [PropertyClassification("24 TQ2", 24)]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.True, HL7Required.False, "TQ2")]
        public TQ2[] TQ2 { get; set; }

        #endregion

        #region Segment/Group Methods

        /// <summary>
        /// TQ1 is read first because both calls pop from the stack top. Reversing them would hand
        /// the TQ1 line to the TQ2 reader.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {

            TQ1 = PopSegmentParseAndCheckRequired<TQ1>  (availableData, options, "TQ1");
            TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
        }


        #endregion

        #region Child segments/groups

        /// <summary>
        /// Only the leading three characters matter, compared without case. While TQ1 is required
        /// for the version, the first branch always runs and any non-TQ1 line, "TQ2|..." included,
        /// returns false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            if ( availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase) 
                || IsRequired("TQ1", options.Version))
            {
                return availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase);
            }
            if ( availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase) 
                || IsRequired("TQ2", options.Version))
            {
                return availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase);
            }
            return false;
        }

        #endregion

        #region Segment Field Map Methods

        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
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
                return "TIMING";
            }
        }

        static TIMING_OMP_O09()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TIMING_OMP_O09));
        }

        #endregion
        
        #region ER7 Serialize


        /// <summary>
        /// Skips a null TQ1, a null or empty TQ2 array, and any segment whose ER7 is null or empty.
        /// For example, "TQ1|1" plus TQ2 output "TQ2|a" and "" gives "TQ1|1\rTQ2|a", and nothing
        /// set gives "".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> lines = new List<string>();
            if(TQ1 != null)
            {
                string temp = TQ1.GetER7(options);
                if(!string.IsNullOrEmpty(temp))
                {
                    lines.Add(temp);
                }
            }
            if(TQ2 != null && TQ2.Length > 0)
            {
                for(int i = 0; i < TQ2.Length; i++)
                {
                    string temp = TQ2[i].GetER7(options);
                    if(!string.IsNullOrEmpty(temp))
                    {
                        lines.Add(temp);
                    }
                }
            }

            // A single carriage return goes between segments, with no trailing one.
            return string.Join("\r", lines);
        }
        #endregion
        
    }
}
