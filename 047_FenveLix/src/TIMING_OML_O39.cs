/*
 * Holds one required TQ1 and any number of optional TQ2 segments for a timing group that is
 * versioned only for v27, v28 and v281. CanConsume decides from a line's prefix whether the group
 * can begin there. ConsumeTextSegmentsForGroup then pops TQ1 and the TQ2 run from the shared
 * stack, and GetER7 joins the non-empty segment text with carriage returns.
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
    public class TIMING_OML_O39 : AbstractGroup
    {

        /// <summary>
        /// One dictionary per class, built in the static constructor and read by every instance.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;


        #region Data Members And Groups

        /// <summary>
        /// Attributes exist only for v27 (28) and for v28 and v281 (29).
        /// </summary>
        [DataMember]
        [PropertyClassification("28 TQ1", 28)]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.True, "TQ1")]
        public TQ1 TQ1 { get; set; }

        /// <summary>
        /// Repeating and optional. Its number is always one above TQ1's for the same version.
        /// </summary>
        [DataMember]
        [PropertyClassification("29 TQ2", 29)]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.True, HL7Required.False, "TQ2")]
        public TQ2[] TQ2 { get; set; }

        #endregion

        #region Segment/Group Methods

        /// <summary>
        /// The order matters: each call takes lines from the stack top, and TQ1 precedes the TQ2
        /// run.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {

            TQ1 = PopSegmentParseAndCheckRequired<TQ1>  (availableData, options, "TQ1");
            TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
        }


        #endregion

        #region Child segments/groups

        /// <summary>
        /// Compares the line's first three characters, ignoring case, so "tq1|..." is accepted.
        /// When TQ1 is required for the version, a TQ2 line is rejected in the first branch. The
        /// TQ2 branch is reached only when TQ1 is not required.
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

        static TIMING_OML_O39()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TIMING_OML_O39));
        }

        #endregion
        
        #region ER7 Serialize


        /// <summary>
        /// Writes TQ1 first and then every TQ2 in array order, leaving out segments whose ER7 is
        /// null or empty. An object with nothing set returns "".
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

            // Segments are separated by a single carriage return, with none at the end.
            return string.Join("\r", lines);
        }
        #endregion
        
    }
}
