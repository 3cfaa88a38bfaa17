/*
 * Models a timing group in which one required TQ1 is followed by optional repeated TQ2 segments.
 * CanConsume accepts a line by its three-letter prefix. ConsumeTextSegmentsForGroup then takes TQ1
 * and the TQ2 run from the top of the shared stack, and GetER7 joins the non-empty segment text
 * with carriage returns. The static map of required flags is filled once per class and handed to
 * the base class by MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class TIMING_OMS_O05 : AbstractGroup
    {

        /// <summary>
        /// One map for the whole class, filled in the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;


        #region Data Members And Groups

        /// <summary>
        /// Required and not repeating. The number is 23 for v25 and v251, 24 for v26, 25 for v27,
        /// and 28 for v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("23 TQ1", 23)]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "TQ1")]
        public TQ1 TQ1 { get; set; }

        /// <summary>
        /// Optional and repeating, null when absent. Its number is TQ1's plus one in each listed
        /// version.
        /// </summary>
        [DataMember]
        [PropertyClassification("24 TQ2", 24)]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.True, HL7Required.False, "TQ2")]
        public TQ2[] TQ2 { get; set; }

        #endregion

        #region Segment/Group Methods

        /// <summary>
        /// The call order must stay TQ1 then TQ2, since both take lines off the stack top and TQ1
        /// precedes the TQ2 run.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {

            TQ1 = PopSegmentParseAndCheckRequired<TQ1>  (availableData, options, "TQ1");
            TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
        }


        #endregion

        #region Child segments/groups

        /// <summary>
        /// The prefix comparison ignores case and looks at three characters only. If TQ1 is
        /// required for options.Version, a TQ2 line enters the first branch and returns false, so
        /// the group starts only at a TQ1 line.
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

        static TIMING_OMS_O05()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TIMING_OMS_O05));
        }

        #endregion
        
        #region ER7 Serialize


        /// <summary>
        /// TQ1 comes first, then each TQ2 in array order, with null or empty segment output left
        /// out. For example, "TQ1|1", "TQ2|a" and "" give "TQ1|1\rTQ2|a".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> lines = new List<string>();
            // A null TQ1 adds nothing, even though it is marked required.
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

            // With no lines the join returns "". Otherwise a single carriage return separates the
            // segments.
            return string.Join("\r", lines);
        }
        #endregion
        
    }
}
