/*
 * Represents a timing group of one required TQ1 followed by optional TQ2 segments, with attributes
 * from v26 onward. A line is accepted by CanConsume according to its prefix.
 * ConsumeTextSegmentsForGroup takes TQ1 and then the TQ2 run off the shared stack, and GetER7
 * produces carriage-return-separated ER7 in the same order. A static map of required flags is
 * built once per class and read by the base class through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class TIMING_OPR_O38 : AbstractGroup
    {

        /// <summary>
        /// One shared map per class, filled in the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;


        #region Data Members And Groups

        /// <summary>
        /// The number is 21 for v26, 25 for v27, and 27 for v28 and v281; earlier versions have no
        /// entry.
        /// </summary>
        [DataMember]
        [PropertyClassification("21 TQ1", 21)]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.True, "TQ1")]
        public TQ1 TQ1 { get; set; }

        /// <summary>
        /// Optional and repeating, null when absent. It sits one number after TQ1 in each version.
        /// </summary>
        [DataMember]
        [PropertyClassification("22 TQ2", 22)]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.True, HL7Required.False, "TQ2")]
        public TQ2[] TQ2 { get; set; }

        #endregion

        #region Segment/Group Methods

        /// <summary>
        /// Because both calls pop from the top of the stack, TQ1 has to be read before the TQ2 run.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {

            TQ1 = PopSegmentParseAndCheckRequired<TQ1>  (availableData, options, "TQ1");
            TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
        }


        #endregion

        #region Child segments/groups

        /// <summary>
        /// Case-insensitive on the first three characters. If TQ1 is required for the version, a
        /// TQ2 line returns false from the first branch. TQ2 is checked only when TQ1 is not
        /// required.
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

        static TIMING_OPR_O38()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TIMING_OPR_O38));
        }

        #endregion
        
        #region ER7 Serialize


        /// <summary>
        /// Leaves out null or empty segment output. For example, "TQ1|1", "TQ2|a" and "" give
        /// "TQ1|1\rTQ2|a", and nothing set gives "".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> lines = new List<string>();
            // A null TQ1 is passed over despite being marked required.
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

            // Segments are separated by a single carriage return, with none trailing.
            return string.Join("\r", lines);
        }
        #endregion
        
    }
}
