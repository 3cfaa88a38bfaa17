/*
 * Holds one insurance group (an IN1, an optional IN2, and IN3 and ROL arrays) and converts it
 * between parsed segment objects and ER7 text. CanConsume looks at a single text line to decide
 * whether the group can start there. ConsumeTextSegmentsForGroup then fills the four properties,
 * in a fixed order, from a shared stack of lines. The per-version required flags live in the
 * HL7Field attributes and a static map set up for this type, which is exposed through
 * MAP_OF_SEGMENT_TO_REQUIRED. GetER7 writes the properties back out in the same order that parsing
 * reads them.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class INSURANCE_ADT_A06 :  AbstractGroup 
    {
 
        /// <summary>
        /// Runs once, before this type is first used, so the map exists before any instance can be
        /// asked about required segments. It hands the empty dictionary and this exact type to
        /// SetupStaticPropertyMap, so the entries come from the attributes declared on this class.
        /// </summary>
        static INSURANCE_ADT_A06()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_ADT_A06));
        }
        /// <summary>
        /// Static and private per group class, so each insurance group variant keeps its own
        /// required flags rather than sharing one map.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
      
        #region public accessers to the segments 
        /// <summary>
        /// Every version listed marks IN1 as required and not repeating. The first argument after
        /// the version differs by version, and the v23 value, 62, is the one repeated in
        /// PropertyClassification.
        /// </summary>
        [DataMember, HL7Field(HL7Version.v23, 62, HL7Repeat.False, HL7Required.True,"IN1"), HL7Field(HL7Version.v231, 59, HL7Repeat.False, HL7Required.True,"IN1"),
        HL7Field(HL7Version.v24, 69, HL7Repeat.False, HL7Required.True,"IN1"), HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.True,"IN1"),
        HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.True,"IN1"), HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.True,"IN1"),
        HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.True,"IN1"), HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.True,"IN1"),
        HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.True,"IN1")]
        [TorveNor.Design.Properties.PropertyClassification("62 IN1", 62)]
        public  FenveLix.IN1  IN1 { get;  set; } 
        [DataMember, HL7Field(HL7Version.v23, 64, HL7Repeat.False, HL7Required.False,"IN2"), HL7Field(HL7Version.v231, 61, HL7Repeat.False, HL7Required.False,"IN2"),
        HL7Field(HL7Version.v24, 71, HL7Repeat.False, HL7Required.False,"IN2"), HL7Field(HL7Version.v25, 24, HL7Repeat.False, HL7Required.False,"IN2"),
        HL7Field(HL7Version.v251, 24, HL7Repeat.False, HL7Required.False,"IN2"), HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.False,"IN2"),
        HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.False,"IN2"), HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.False,"IN2"),
        HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.False,"IN2")]
        [TorveNor.Design.Properties.PropertyClassification("64 IN2", 64)]
        public  FenveLix.IN2  IN2 { get;  set; } 
        /// <summary>
        /// Repeat is False under v23 but True from v231 on. The property is an array in all cases,
        /// so one type covers every version.
        /// </summary>
        [DataMember, HL7Field(HL7Version.v23, 67, HL7Repeat.False, HL7Required.False,"IN3"), HL7Field(HL7Version.v231, 65, HL7Repeat.True, HL7Required.False,"IN3"),
        HL7Field(HL7Version.v24, 75, HL7Repeat.True, HL7Required.False,"IN3"), HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False,"IN3"),
        HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False,"IN3"), HL7Field(HL7Version.v26, 28, HL7Repeat.True, HL7Required.False,"IN3"),
        HL7Field(HL7Version.v27, 28, HL7Repeat.True, HL7Required.False,"IN3"), HL7Field(HL7Version.v28, 28, HL7Repeat.True, HL7Required.False,"IN3"),
        HL7Field(HL7Version.v281, 28, HL7Repeat.True, HL7Required.False,"IN3")]
        [TorveNor.Design.Properties.PropertyClassification("67 IN3", 67)]
        public  FenveLix.IN3 [] IN3 { get;  set; } 
        /// <summary>
        /// ROL is the only segment here that is repeating in every listed version and required in
        /// none.
        /// </summary>
        [DataMember, HL7Field(HL7Version.v23, 50, HL7Repeat.True, HL7Required.False,"ROL"), HL7Field(HL7Version.v231, 47, HL7Repeat.True, HL7Required.False,"ROL"),
        HL7Field(HL7Version.v24, 57, HL7Repeat.True, HL7Required.False,"ROL"), HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.False,"ROL"),
        HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False,"ROL"), HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False,"ROL"),
        HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False,"ROL"), HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False,"ROL"),
        HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False,"ROL")]
        [TorveNor.Design.Properties.PropertyClassification("50 ROL", 50)]
        public  FenveLix.ROL [] ROL { get;  set; } 
        #endregion
              
        /// <summary>
        /// The order of these four calls is the order the lines are taken from the top of the
        /// stack. The top of the stack must therefore hold the line that comes next in the message,
        /// and reordering the calls would change which line each property receives.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            IN1 = PopSegmentParseAndCheckRequired<FenveLix.IN1>(availableData, options, "IN1");
            IN2 = PopSegmentParseAndCheckRequired<FenveLix.IN2>(availableData, options, "IN2");
            IN3 = PopSegmentParseAndCheckRequiredArray<FenveLix.IN3>(availableData, options, "IN3");
            ROL = PopSegmentParseAndCheckRequiredArray<FenveLix.ROL>(availableData, options, "ROL");
        }
        
        
        /// <summary>
        /// Checks the segments in group order. The first segment that is either required for the
        /// version or matched by the line settles the answer, and that answer is whether the line
        /// matches it. For example, if IN1 is required and the line is "IN2|...", the result is
        /// false, because a group cannot begin without its IN1. Matching is a case-insensitive
        /// prefix test, so "in1|..." is accepted as well.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool IS_IN1 =  availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("IN1", options.Version) || IS_IN1 ) {
                 return IS_IN1; 
            } 
            bool IS_IN2 =  availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("IN2", options.Version) || IS_IN2 ) {
                 return IS_IN2; 
            } 
            bool IS_IN3 =  availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("IN3", options.Version) || IS_IN3 ) {
                 return IS_IN3; 
            } 
            bool IS_ROL =  availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ROL", options.Version) || IS_ROL ) {
                 return IS_ROL; 
            } 
            // Reached only when none of the four segments is required for the version and the line
            // starts with none of their IDs.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME {  get { return "INSURANCE"; } }
        /// <summary>
        /// Segments that are null, or that render to null or empty text, are dropped and leave no
        /// blank line behind. If nothing remains, the result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> returnValue = new List<string>();
            if (this.IN1 != null)
            {
                string strIN1 = IN1.GetER7(options);
                if (!string.IsNullOrEmpty(strIN1))
                {
                    returnValue.Add(strIN1);
                }
            }
            if (this.IN2 != null)
            {
                string strIN2 = IN2.GetER7(options);
                if (!string.IsNullOrEmpty(strIN2))
                {
                    returnValue.Add(strIN2);
                }
            }
            // A null array and an empty array are handled the same way: both add nothing.
            if (this.IN3 != null && this.IN3.Length > 0)
            {
                for(int i = 0; i < this.IN3.Length; i++)
                {
                    string strIN3 = IN3[i].GetER7(options);
                    if (!string.IsNullOrEmpty(strIN3))
                    {
                        returnValue.Add(strIN3);
                    }
                }
            }
            if (this.ROL != null && this.ROL.Length > 0)
            {
                for(int i = 0; i < this.ROL.Length; i++)
                {
                    string strROL = ROL[i].GetER7(options);
                    if (!string.IsNullOrEmpty(strROL))
                    {
                        returnValue.Add(strROL);
                    }
                }
            }
            // For example, IN1 rendering "IN1|a", IN2 null and IN3 holding "IN3|b" produce
            // "IN1|a\rIN3|b". Segments are joined with a carriage return and no trailing
            // separator.
            return string.Join("\r", returnValue.ToArray());
        }

    }

}
