/*
 * Holds an insurance group of one IN1, IN2 and IN3 segment and converts between this object form
 * and HL7 segment text. CanConsume inspects one line to decide whether the group can start there.
 * ConsumeTextSegmentsForGroup fills the three properties in a fixed order from a stack of lines
 * shared by the calls. GetER7 rebuilds the text, joining the segments with carriage returns. The
 * static constructor builds one required-segment map that all instances expose.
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
    public  class INSURANCE_CCU_I20 : AbstractGroup
    {
        /// <summary>
        /// A single class-wide map, assigned only by the static constructor and returned by
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// All three listed versions use the number 15 for IN1, 16 for IN2 and 17 for IN3; only IN1
        /// is marked required, and none repeats, so each property holds a single segment.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{ "15 IN1" }, 15)]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.True, "IN1")]
        public  IN1 IN1 {get;set;}

        [DataMember]
        [PropertyClassificationAttribute(new string[]{ "16 IN2" }, 16)]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "IN2")]
        public  IN2 IN2 {get;set;}

        [DataMember]
        [PropertyClassificationAttribute(new string[]{ "17 IN3" }, 17)]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "IN3")]
        public  IN3 IN3 {get;set;}

//------------------------------------------------------------------------------
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // Keep IN1, IN2, IN3 in this order: the calls share one stack object, so whatever an
            // earlier call takes is gone for the later ones.
            this.IN1 = this.PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
            this.IN2 = this.PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
            this.IN3 = this.PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");
        }
//------------------------------------------------------------------------------
        internal override Boolean CanConsume(String availableData, HL7ParserOptions options)
        {
            Boolean RetVal = availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase);
            // Walks the names in order and returns at the first one that is required for the
            // version or is a case-insensitive prefix of the line. Example: with IN1 required,
            // "IN3|..." yields false at once; with IN1 and IN2 optional, it yields true at the
            // third test.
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

            // Reached only when every name is optional for the version and none prefixes the line.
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
        static INSURANCE_CCU_I20() 
        {
            // Must exist before SetupStaticPropertyMap receives it to fill; the static constructor
            // runs once, before the type is first used.
            INSURANCE_CCU_I20.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            AbstractHL7ParseableEntity.SetupStaticPropertyMap(INSURANCE_CCU_I20.SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_CCU_I20));
        }
//------------------------------------------------------------------------------
        public override string GetER7(HL7ParserOptions options)
        {
            List<String> segments = new List<String>();

            if (this.IN1 != null)
            {
                string retVal = this.IN1.GetER7(options);

                // Neither a null segment nor one writing empty text adds an entry, so no blank
                // line ends up in the output.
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

            // Example: IN1 writes "IN1|1" and IN2 writes "IN2|1" while IN3 is null, giving
            // "IN1|1\rIN2|1"; there is no trailing separator, and an empty group gives an empty
            // string.
            return string.Join("\r", segments.ToArray());
        }
    }
}
