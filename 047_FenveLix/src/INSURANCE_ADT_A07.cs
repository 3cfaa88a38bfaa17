/*
 * Models the insurance group with IN1, IN2 and IN3 segments, with attributes only for v23 and
 * v231. CanConsume tests one line to see whether the group can start there.
 * ConsumeTextSegmentsForGroup pops lines from a stack into the properties. GetER7 joins the
 * rendered segments back into text, in the same order parsing reads them.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class INSURANCE_ADT_A07 :  AbstractGroup 
    {
 
        /// <summary>
        /// Fills this type's own required map once, from the attributes on this class, before any
        /// instance is used.
        /// </summary>
        static INSURANCE_ADT_A07()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_ADT_A07));
        }
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
      
        #region public accessers to the segments 
        [DataMember, HL7Field(HL7Version.v23, 62, HL7Repeat.False, HL7Required.True,"IN1"), HL7Field(HL7Version.v231, 59, HL7Repeat.False, HL7Required.True,"IN1")]
        [TorveNor.Design.Properties.PropertyClassification("62 IN1", 62)]
        public  FenveLix.IN1  IN1 { get;  set; } 
        [DataMember, HL7Field(HL7Version.v23, 64, HL7Repeat.False, HL7Required.False,"IN2"), HL7Field(HL7Version.v231, 61, HL7Repeat.False, HL7Required.False,"IN2")]
        [TorveNor.Design.Properties.PropertyClassification("64 IN2", 64)]
        public  FenveLix.IN2  IN2 { get;  set; } 
        /// <summary>
        /// IN3 is non-repeating under v23 and repeating under v231. The array property covers both.
        /// </summary>
        [DataMember, HL7Field(HL7Version.v23, 67, HL7Repeat.False, HL7Required.False,"IN3"), HL7Field(HL7Version.v231, 65, HL7Repeat.True, HL7Required.False,"IN3")]
        [TorveNor.Design.Properties.PropertyClassification("67 IN3", 67)]
        public  FenveLix.IN3 [] IN3 { get;  set; } 
        #endregion
              
        /// <summary>
        /// Segments are taken from the top of the stack in this fixed order. Swapping the calls
        /// would hand a line to the wrong property.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            IN1 = PopSegmentParseAndCheckRequired<FenveLix.IN1>(availableData, options, "IN1");
            IN2 = PopSegmentParseAndCheckRequired<FenveLix.IN2>(availableData, options, "IN2");
            IN3 = PopSegmentParseAndCheckRequiredArray<FenveLix.IN3>(availableData, options, "IN3");
        }
        
        
        /// <summary>
        /// The first segment that is required for the version, or whose ID starts the line, decides
        /// the result. For example, with IN1 required, an "IN3|..." line returns false right away,
        /// and IN2 and IN3 are never tested.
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
            // Reached only when no segment is required and none matches the line's prefix.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME {  get { return "INSURANCE"; } }
        /// <summary>
        /// Segments that are null or render empty are skipped. The rest are joined with a carriage
        /// return, and an empty group yields an empty string.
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
            // Each element of IN3 is rendered in array order, so the repeats come out in the order
            // they are stored.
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
            return string.Join("\r", returnValue.ToArray());
        }

    }

}
