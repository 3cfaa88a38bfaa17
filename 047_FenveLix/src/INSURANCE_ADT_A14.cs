/*
 * Represents the insurance group of IN1, optional IN2 and repeatable IN3, described for v23 and
 * v231. CanConsume decides from one line whether parsing may enter the group.
 * ConsumeTextSegmentsForGroup then reads the segments from a stack of lines in a fixed order.
 * GetER7 writes them back as carriage-return-separated text.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class INSURANCE_ADT_A14 :  AbstractGroup 
    {
 
        /// <summary>
        /// Sets up this type's own required map once, from its HL7Field attributes, before any
        /// parsing call uses it.
        /// </summary>
        static INSURANCE_ADT_A14()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_ADT_A14));
        }
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
      
        #region public accessers to the segments 
        [DataMember, HL7Field(HL7Version.v23, 56, HL7Repeat.False, HL7Required.True,"IN1"), HL7Field(HL7Version.v231, 56, HL7Repeat.False, HL7Required.True,"IN1")]
        [TorveNor.Design.Properties.PropertyClassification("56 IN1", 56)]
        public  FenveLix.IN1  IN1 { get;  set; } 
        [DataMember, HL7Field(HL7Version.v23, 58, HL7Repeat.False, HL7Required.False,"IN2"), HL7Field(HL7Version.v231, 58, HL7Repeat.False, HL7Required.False,"IN2")]
        [TorveNor.Design.Properties.PropertyClassification("58 IN2", 58)]
        public  FenveLix.IN2  IN2 { get;  set; } 
        /// <summary>
        /// Under v231 IN3 is repeating, so it is held as an array regardless of the version in use.
        /// </summary>
        [DataMember, HL7Field(HL7Version.v23, 61, HL7Repeat.False, HL7Required.False,"IN3"), HL7Field(HL7Version.v231, 62, HL7Repeat.True, HL7Required.False,"IN3")]
        [TorveNor.Design.Properties.PropertyClassification("61 IN3", 61)]
        public  FenveLix.IN3 [] IN3 { get;  set; } 
        #endregion
              
        /// <summary>
        /// The order of these calls must follow the message's segment order, because each call
        /// works on whatever line is on top of the stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            IN1 = PopSegmentParseAndCheckRequired<FenveLix.IN1>(availableData, options, "IN1");
            IN2 = PopSegmentParseAndCheckRequired<FenveLix.IN2>(availableData, options, "IN2");
            IN3 = PopSegmentParseAndCheckRequiredArray<FenveLix.IN3>(availableData, options, "IN3");
        }
        
        
        /// <summary>
        /// Only the first segment that is required or matched is consulted. For example, with IN1
        /// required, "IN1|x" returns true and "ROL|x" returns false.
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
            // Reached only if none of IN1, IN2 or IN3 is required for the version and the line
            // starts with none of them.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME {  get { return "INSURANCE"; } }
        /// <summary>
        /// Renders IN1, IN2 and each IN3 in turn. Empty results are dropped, so the join never
        /// produces blank lines, and a fully empty group yields an empty string.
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
