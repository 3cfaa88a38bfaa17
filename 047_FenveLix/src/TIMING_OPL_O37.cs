/*
 * Holds one required TQ1 and an optional repeating TQ2 run for a timing group versioned from v26
 * onward. CanConsume tests a line's prefix. ConsumeTextSegmentsForGroup pops TQ1 and then the TQ2
 * lines off the stack, and GetER7 writes them back out joined by carriage returns. The required
 * flags sit in a static map built once per class and returned to the base class through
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
    public class TIMING_OPL_O37 : AbstractGroup
    {

        /// <summary>
        /// Shared by all instances and built by the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;


        #region Data Members And Groups

        /// <summary>
        /// The number is 35 for v26, 45 for v27, and 47 for v28 and v281; there are no entries for
        /// earlier versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("35 TQ1", 35)]
        [HL7Field(HL7Version.v26, 35, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v27, 45, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v28, 47, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v281, 47, HL7Repeat.False, HL7Required.True, "TQ1")]
        public TQ1 TQ1 { get; set; }

        /// <summary>
        /// Optional and repeating; null when absent. Its number is one above TQ1's for every
        /// version.
        /// </summary>
        [DataMember]
        [PropertyClassification("36 TQ2", 36)]
        [HL7Field(HL7Version.v26, 36, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v27, 46, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v28, 48, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v281, 48, HL7Repeat.True, HL7Required.False, "TQ2")]
        public TQ2[] TQ2 { get; set; }

        #endregion

        #region Segment/Group Methods

        /// <summary>
        /// Both calls pop from the stack top, so TQ1 has to be read before the TQ2 run.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {

            TQ1 = PopSegmentParseAndCheckRequired<TQ1>  (availableData, options, "TQ1");
            TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
        }


        #endregion

        #region Child segments/groups

        /// <summary>
        /// Checks the first three characters of the line, ignoring case. When TQ1 is required for
        /// the version, "TQ2|..." goes into the first branch and returns false. The TQ2 branch runs
        /// only if TQ1 is not required.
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

        static TIMING_OPL_O37()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TIMING_OPL_O37));
        }

        #endregion
        
        #region ER7 Serialize


        /// <summary>
        /// Drops null or empty segment output. For example, TQ1 "TQ1|1" and TQ2 items "TQ2|a" and
        /// "" give "TQ1|1\rTQ2|a", and an empty group gives "".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> lines = new List<string>();
            // Skipped when null even though it is marked required.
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

            // A carriage return goes between segments, with none at the end.
            return string.Join("\r", lines);
        }
        #endregion
        
    }
}
