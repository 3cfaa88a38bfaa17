/*
 * Holds an insurance group of single IN1, IN2 and IN3 segments and converts it between HL7 segment
 * text and objects. CanConsume decides from one segment line whether the group can start there.
 * ConsumeTextSegmentsForGroup fills the three properties from a shared stack of lines. GetER7
 * writes them back in the same order as carriage-return-joined text. All instances share one
 * required-segment map, built once by the static constructor.
 */
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;


#pragma warning disable

namespace FenveLix
{
    [DataContract]
    public  class INSURANCE_CCI_I22 : AbstractGroup
    {
        /// <summary>
        /// Shared by every instance; assigned only in the static constructor and handed out by
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Only v27, v28 and v281 are listed, all with the number 10; IN1 is the one property
        /// marked required, and IN2 and IN3 are optional and non-repeating, which is why all three
        /// are single objects rather than arrays.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{ "10 IN1" }, 10)]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "IN1")]
        public  IN1 IN1 {get;set;}

        [DataMember]
        [PropertyClassificationAttribute(new string[]{ "11 IN2" }, 11)]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "IN2")]
        public  IN2 IN2 {get;set;}

        [DataMember]
        [PropertyClassificationAttribute(new string[]{ "12 IN3" }, 12)]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "IN3")]
        public  IN3 IN3 {get;set;}

//------------------------------------------------------------------------------
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // Order matters: all three calls share one stack object, so whatever an earlier call
            // takes from it is gone for the later ones.
            this.IN1 = this.PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
            this.IN2 = this.PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
            this.IN3 = this.PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");
        }
//------------------------------------------------------------------------------
        internal override Boolean CanConsume(String availableData, HL7ParserOptions options)
        {
            Boolean RetVal = availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase);
            // For each name in order, return as soon as the name is required for the version or
            // the line starts with it. With IN1 required, a line starting "IN2|" gives false
            // without IN2 being tested; with IN1 optional, the same line gives true at the second
            // test. Matching is ordinal and ignores case.
            if (IsRequired("IN1", options.Version) || RetVal)
            {
                return RetVal;
            }
            RetVal = availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("IN2", options.Version) || RetVal)
            {
                return RetVal;
            }
            RetVal = availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("IN3", options.Version) || RetVal)
            {
                return RetVal;
            }

            // Reached only if no name matched and none was required.
            return false;
        }
//------------------------------------------------------------------------------
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
//------------------------------------------------------------------------------
        public override string HL7ENTITY_TYPE_NAME 
        { 
            get { return "INSURANCE"; } 
        }
 //-----------------------------------------------------------------------------
        static INSURANCE_CCI_I22() 
        {
            // Created before SetupStaticPropertyMap, which receives it to fill; the static
            // constructor runs once, before the type is first used.
            INSURANCE_CCI_I22.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            AbstractHL7ParseableEntity.SetupStaticPropertyMap(INSURANCE_CCI_I22.SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_CCI_I22));
        }
//------------------------------------------------------------------------------
        public override string GetER7(HL7ParserOptions options)
        {
            List<String> segments = new List<String>();

            if (this.IN1 != null)
            {
                string retVal = this.IN1.GetER7(options);

                // Null segments and empty text are both skipped, so the output has no blank
                // entries.
                if (!String.IsNullOrEmpty(retVal))
                {
                    segments.Add(retVal);
                }
            }

            if (this.IN2 != null)
            {
                string retVal = this.IN2.GetER7(options);

                if (!String.IsNullOrEmpty(retVal))
                {
                    segments.Add(retVal);
                }
            }

            if (this.IN3 != null)
            {
                string retVal = this.IN3.GetER7(options);

                if (!String.IsNullOrEmpty(retVal))
                {
                    segments.Add(retVal);
                }
            }

            // Example: IN1 writes "IN1|1", IN2 is null and IN3 writes "IN3|1", giving
            // "IN1|1\rIN3|1" with no trailing separator; a group with nothing set yields an empty
            // string.
            return string.Join("\r", segments.ToArray());
        }
    }
}
