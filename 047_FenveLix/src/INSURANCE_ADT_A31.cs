/*
 * Holds an insurance group of IN1, IN2 and IN3 segments for HL7 versions v23 and v231, with the
 * same attributes and logic as the other insurance groups here, and converts it between segment
 * text and objects. CanConsume decides whether a line can start the group,
 * ConsumeTextSegmentsForGroup reads the members in order from a shared stack, and GetER7 writes
 * them back in the same order. Required flags per version come from one static map shared by all
 * instances.
 */
namespace FenveLix
{
    using WelriFen.DataTypes;
    using TorveNor.Design.Properties;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    
    
    [DataContract()]
    public class INSURANCE_ADT_A31 : AbstractGroup
    {
        
        /// <summary>
        /// Built once in the static constructor; every instance reads it through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        [DataMember()]
        [PropertyClassification("56 IN1", 56)]
        [HL7Field(HL7Version.v23, 56, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v231, 56, HL7Repeat.False, HL7Required.True, "IN1")]
        public IN1 IN1
        {
            get; set;
        }
        
        [DataMember()]
        [PropertyClassification("58 IN2", 58)]
        [HL7Field(HL7Version.v23, 58, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v231, 58, HL7Repeat.False, HL7Required.False, "IN2")]
        public IN2 IN2
        {
            get; set;
        }
        
        /// <summary>
        /// The repeat flag differs by version, False under v23 and True under v231, so the array
        /// may hold one element or several.
        /// </summary>
        [DataMember()]
        [PropertyClassification("61 IN3", 61)]
        [HL7Field(HL7Version.v23, 61, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v231, 62, HL7Repeat.True, HL7Required.False, "IN3")]
        public IN3[] IN3
        {
            get; set;
        }
        
        /// <summary>
        /// IN1, then IN2, then IN3 from one stack; keep this order in step with GetER7 and with
        /// CanConsume.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.IN1 = this.PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
            this.IN2 = this.PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
            this.IN3 = this.PopSegmentParseAndCheckRequiredArray<IN3>(availableData, options, "IN3");
        }
        
        /// <summary>
        /// The first tag that is required or matches as a case-insensitive prefix decides the
        /// result. With IN1 required, "in1|..." returns true, while "IN2|..." returns false without
        /// the IN2 test being reached.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool consume = availableData.StartsWith("IN1", System.StringComparison.OrdinalIgnoreCase);
            if ((IsRequired("IN1", options.Version) | consume))
            {
                return consume;
            }
            consume = availableData.StartsWith("IN2", System.StringComparison.OrdinalIgnoreCase);
            if ((IsRequired("IN2", options.Version) | consume))
            {
                return consume;
            }
            consume = availableData.StartsWith("IN3", System.StringComparison.OrdinalIgnoreCase);
            if ((IsRequired("IN3", options.Version) | consume))
            {
                return consume;
            }
            // Reached only when no tag matched and no tag was required for this version.
            return false;
        }
        
        /// <summary>
        /// Fills the static map once, before this type is first used.
        /// </summary>
        static INSURANCE_ADT_A31()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_ADT_A31));
        }
        
        /// <summary>
        /// Gets MAP_OF_SEGMENT_TO_REQUIRED
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        /// <summary>
        /// Gets HL7ENTITY_TYPE_NAME
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "INSURANCE";
            }
        }
        
        /// <summary>
        /// Method used to write the entire structure represented by this object to be used in the body of an HL7 message
        /// </summary>
        /// <returns>ER7 string</returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Skips null members, null or empty arrays and segments whose output is null or empty,
            // so only real content is joined.
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            if ((this.IN1 != null))
            {
                string theOne = this.IN1.GetER7(options);
                if ((string.IsNullOrEmpty(theOne) == false))
                {
                    list.Add(theOne);
                }
            }
            if ((this.IN2 != null))
            {
                string theOne = this.IN2.GetER7(options);
                if ((string.IsNullOrEmpty(theOne) == false))
                {
                    list.Add(theOne);
                }
            }
            if (((this.IN3 != null) 
                        && (this.IN3.Length > 0)))
            {
                System.Int32 i;
                for (i = 0; (i < this.IN3.Length); i = (i + 1))
                {
                    string theOne = this.IN3[i].GetER7(options);
                    if ((string.IsNullOrEmpty(theOne) == false))
                    {
                        list.Add(theOne);
                    }
                }
            }
            // Joined with carriage returns and no trailing one; an empty group gives an empty
            // string.
            return string.Join("\r", list.ToArray());
        }
    }
}
