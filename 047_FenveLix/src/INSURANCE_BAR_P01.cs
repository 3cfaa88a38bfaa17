/*
 * Holds an insurance group of IN1, IN2, IN3 and ROL segments, with field entries for versions v23
 * through v281, and converts it between segment text and objects. CanConsume decides from one
 * segment line whether the group can start there. ConsumeTextSegmentsForGroup then fills the
 * members in order from the shared stack, and GetER7 writes them back in that order, separated by
 * carriage returns. A static map built once per class holds the required flags that CanConsume
 * looks up by version.
 */
namespace FenveLix
{
    using WelriFen.DataTypes;
    using TorveNor.Design.Properties;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    
    
    [DataContract()]
    public class INSURANCE_BAR_P01 : AbstractGroup
    {
        
        /// <summary>
        /// Filled once by the static constructor and returned through MAP_OF_SEGMENT_TO_REQUIRED,
        /// so all instances share the same flags.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// IN1 is required in all nine listed versions. Its position varies widely, for example 61
        /// under v23, 69 under v24 and 23 under v25.
        /// </summary>
        [DataMember()]
        [PropertyClassification("23 IN1", 23)]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v23, 61, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v231, 59, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v24, 69, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.True, "IN1")]
        public IN1 IN1
        {
            get; set;
        }
        
        [DataMember()]
        [PropertyClassification("24 IN2", 24)]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v23, 63, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v231, 61, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v24, 71, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.False, "IN2")]
        public IN2 IN2
        {
            get; set;
        }
        
        /// <summary>
        /// IN3 is non-repeating only under v23 and repeats in every other listed version; the array
        /// type serves both.
        /// </summary>
        [DataMember()]
        [PropertyClassification("25 IN3", 25)]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v23, 66, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v231, 65, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v24, 75, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.True, HL7Required.False, "IN3")]
        public IN3[] IN3
        {
            get; set;
        }
        
        /// <summary>
        /// ROL is optional and repeating in every listed version. Its position shifts from 44 under
        /// v23 to 10 under v25, and the attribute for v231 is listed last.
        /// </summary>
        [DataMember()]
        [PropertyClassification("44 ROL", 44)]
        [HL7Field(HL7Version.v23, 44, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v231, 42, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL
        {
            get; set;
        }
        
        /// <summary>
        /// Members are read from the same stack in IN1, IN2, IN3, ROL order, matching both the
        /// order CanConsume tests and the order GetER7 writes.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.IN1 = this.PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
            this.IN2 = this.PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
            this.IN3 = this.PopSegmentParseAndCheckRequiredArray<IN3>(availableData, options, "IN3");
            this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
        }
        
        /// <summary>
        /// Stops at the first tag that is required for options.Version or prefixes availableData,
        /// ignoring case, and returns whether it matched. With IN1 required, "ROL|..." returns
        /// false at once. If IN1 were not required, IN2 and IN3 would be tested next, and a "ROL"
        /// prefix would return true at the fourth test.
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
            consume = availableData.StartsWith("ROL", System.StringComparison.OrdinalIgnoreCase);
            if ((IsRequired("ROL", options.Version) | consume))
            {
                return consume;
            }
            // Only reached when none of the four tags matched and none was required.
            return false;
        }
        
        /// <summary>
        /// Runs once per type, before first use, so CanConsume never sees an unfilled map.
        /// </summary>
        static INSURANCE_BAR_P01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_BAR_P01));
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
            // The same name is used by the other insurance groups, so it does not identify this
            // particular layout.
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
            // Null members, null or empty arrays and null or empty segment output are all skipped,
            // leaving no blank lines.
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
            // ROL elements are written last, in index order; each element must be non-null,
            // because it is called directly.
            if (((this.ROL != null) 
                        && (this.ROL.Length > 0)))
            {
                System.Int32 i;
                for (i = 0; (i < this.ROL.Length); i = (i + 1))
                {
                    string theOne = this.ROL[i].GetER7(options);
                    if ((string.IsNullOrEmpty(theOne) == false))
                    {
                        list.Add(theOne);
                    }
                }
            }
            // Separated by single carriage returns with none trailing. For example, IN1 and one
            // ROL with nothing else gives "IN1...\rROL...", and an empty group gives an empty
            // string.
            return string.Join("\r", list.ToArray());
        }
    }
}
