/*
 * Represents an insurance group of single IN1, IN2 and IN3 segments, parsed from and written back
 * to HL7 segment text. CanConsume tests one line to see whether the group can start there.
 * ConsumeTextSegmentsForGroup assigns the properties in order from a stack of lines that the three
 * calls share. GetER7 turns the present segments back into text separated by carriage returns. The
 * static constructor builds, once, the required-segment map that every instance returns.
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
    public  class INSURANCE_CQU_I19 : AbstractGroup
    {
        /// <summary>
        /// Shared by all instances and set only in the static constructor.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The numbers 17, 18 and 19 are used for IN1, IN2 and IN3 in each of v27, v28 and v281;
        /// IN1 is the only required one, and no property repeats, so each holds one segment.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{ "17 IN1" }, 17)]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.True, "IN1")]
        public  IN1 IN1 {get;set;}

        [DataMember]
        [PropertyClassificationAttribute(new string[]{ "18 IN2" }, 18)]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "IN2")]
        public  IN2 IN2 {get;set;}

        [DataMember]
        [PropertyClassificationAttribute(new string[]{ "19 IN3" }, 19)]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "IN3")]
        public  IN3 IN3 {get;set;}

//------------------------------------------------------------------------------
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // The same stack object is passed to all three calls, so their order decides which
            // text each property receives; what one call takes is not seen by the next.
            this.IN1 = this.PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
            this.IN2 = this.PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
            this.IN3 = this.PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");
        }
//------------------------------------------------------------------------------
        internal override Boolean CanConsume(String availableData, HL7ParserOptions options)
        {
            Boolean RetVal = availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase);
            // Returns at the first name that is either required for the version or starts the
            // line, ignoring case. Example: IN1 required with line "IN2|..." returns false
            // immediately; IN1 optional with the same line returns true at the second test.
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

            // Reached only when no name is required for the version and none starts the line.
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
        static INSURANCE_CQU_I19() 
        {
            // Created before SetupStaticPropertyMap receives it to fill; the static constructor
            // runs a single time, before the class is first used.
            INSURANCE_CQU_I19.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            AbstractHL7ParseableEntity.SetupStaticPropertyMap(INSURANCE_CQU_I19.SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_CQU_I19));
        }
//------------------------------------------------------------------------------
        public override string GetER7(HL7ParserOptions options)
        {
            List<String> segments = new List<String>();

            if (this.IN1 != null)
            {
                string retVal = this.IN1.GetER7(options);

                // Null segments and empty text are skipped alike, so the joined output has no
                // blank entries.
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

            // Example: only IN1 and IN3 set, writing "IN1|1" and "IN3|1", gives "IN1|1\rIN3|1"; no
            // separator follows the last segment, and a group with nothing set returns an empty
            // string.
            return string.Join("\r", segments.ToArray());
        }
    }
}
