/*
 * Holds one insurance group, named "INSURANCE", as segment objects and converts it between segment
 * text and those objects. CanConsume tests a segment line against the group's tags, and
 * ConsumeTextSegmentsForGroup fills IN1, IN2, IN3, ROL, AUT and RF1 in that fixed order from one
 * shared stack of segment lines. GetER7 writes the same members back in the same order, joined by
 * carriage returns. Whether each tag is required for a given HL7 version is read from a static map
 * that the static constructor builds once and that every instance shares.
 */
namespace FenveLix
{
    using WelriFen.DataTypes;
    using TorveNor.Design.Properties;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    
    
    [DataContract()]
    public class INSURANCE_ADT_A16 : AbstractGroup
    {
        
        /// <summary>
        /// Shared by all instances of this class and exposed through MAP_OF_SEGMENT_TO_REQUIRED; it
        /// stays empty until the static constructor passes it to SetupStaticPropertyMap.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// IN1 is the only member marked HL7Required.True, and it is required in every listed
        /// version from v25 to v281. Its position changes by version, for example 23 under v25 but
        /// 22 under v251.
        /// </summary>
        [DataMember()]
        [PropertyClassification("23 IN1", 23)]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.True, "IN1")]
        public IN1 IN1
        {
            get; set;
        }
        
        [DataMember()]
        [PropertyClassification("24 IN2", 24)]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "IN2")]
        public IN2 IN2
        {
            get; set;
        }
        
        /// <summary>
        /// IN3 repeats in every listed version, which is why the property is an array; GetER7
        /// writes its elements in index order.
        /// </summary>
        [DataMember()]
        [PropertyClassification("25 IN3", 25)]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v26, 28, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.True, HL7Required.False, "IN3")]
        public IN3[] IN3
        {
            get; set;
        }
        
        /// <summary>
        /// ROL is the only member with a v24 entry; AUT and RF1 below have entries only for v28 and
        /// v281.
        /// </summary>
        [DataMember()]
        [PropertyClassification("9 ROL", 9)]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL
        {
            get; set;
        }
        
        [DataMember()]
        [PropertyClassification("29 AUT", 29)]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.True, HL7Required.False, "AUT")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.True, HL7Required.False, "AUT")]
        public AUT[] AUT
        {
            get; set;
        }
        
        [DataMember()]
        [PropertyClassification("30 RF1", 30)]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.True, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.True, HL7Required.False, "RF1")]
        public RF1[] RF1
        {
            get; set;
        }
        
        /// <summary>
        /// Every call receives the same stack, in the order IN1, IN2, IN3, ROL, AUT, RF1. That is
        /// also the order GetER7 writes them, so reordering these lines changes both what the parse
        /// reads and how it lines up with the output.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.IN1 = this.PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
            this.IN2 = this.PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
            // Repeating tags use the array variant, so the result fits the array-typed properties.
            this.IN3 = this.PopSegmentParseAndCheckRequiredArray<IN3>(availableData, options, "IN3");
            this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
            this.AUT = this.PopSegmentParseAndCheckRequiredArray<AUT>(availableData, options, "AUT");
            this.RF1 = this.PopSegmentParseAndCheckRequiredArray<RF1>(availableData, options, "RF1");
        }
        
        /// <summary>
        /// Walks the tags in group order and stops at the first one that is either required for
        /// options.Version or is a prefix of availableData, then returns whether it matched. While
        /// IN1 is required, a line "IN2|..." returns false at the first test, because IN1 must lead
        /// the group. If no tag is required, any of the six tags as a prefix returns true. Matching
        /// ignores case and looks only at the start of the string.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool consume = availableData.StartsWith("IN1", System.StringComparison.OrdinalIgnoreCase);
            // The single | always evaluates IsRequired, even when consume is already true; the
            // branch taken is the same as it would be with ||.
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
            consume = availableData.StartsWith("AUT", System.StringComparison.OrdinalIgnoreCase);
            if ((IsRequired("AUT", options.Version) | consume))
            {
                return consume;
            }
            consume = availableData.StartsWith("RF1", System.StringComparison.OrdinalIgnoreCase);
            if ((IsRequired("RF1", options.Version) | consume))
            {
                return consume;
            }
            // Reached only when no tag matched and none of them was required for this version.
            return false;
        }
        
        /// <summary>
        /// A static constructor runs once, before the type is first used, so the map is filled
        /// before any instance or static member can read it.
        /// </summary>
        static INSURANCE_ADT_A16()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_ADT_A16));
        }
        
        /// <summary>
        /// Gets MAP_OF_SEGMENT_TO_REQUIRED
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            // Returns this class's own static map, so base-class code that reads the property gets
            // this group's entries and not another group's.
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
            // All of the insurance group classes shown here return the same name, so the name
            // alone does not tell which layout produced the object.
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
            // Absent content is skipped. A null segment, a null or empty array, or a segment whose
            // output is null or empty adds nothing, so the result never contains blank lines.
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
            // Elements are written in index order. Each one is called directly, so this loop
            // requires that no element is null.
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
            if (((this.AUT != null) 
                        && (this.AUT.Length > 0)))
            {
                System.Int32 i;
                for (i = 0; (i < this.AUT.Length); i = (i + 1))
                {
                    string theOne = this.AUT[i].GetER7(options);
                    if ((string.IsNullOrEmpty(theOne) == false))
                    {
                        list.Add(theOne);
                    }
                }
            }
            if (((this.RF1 != null) 
                        && (this.RF1.Length > 0)))
            {
                System.Int32 i;
                for (i = 0; (i < this.RF1.Length); i = (i + 1))
                {
                    string theOne = this.RF1[i].GetER7(options);
                    if ((string.IsNullOrEmpty(theOne) == false))
                    {
                        list.Add(theOne);
                    }
                }
            }
            // Segments are separated by a single carriage return, with none after the last one.
            // For example, IN1 plus two IN3 entries gives "IN1...\rIN3...\rIN3...". A group with
            // nothing to write returns an empty string.
            return string.Join("\r", list.ToArray());
        }
    }
}
