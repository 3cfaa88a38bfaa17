/*
 * Keeps an insurance group of one IN1, IN2 and IN3 segment and moves it between HL7 segment text
 * and objects. CanConsume checks whether one line can start the group. ConsumeTextSegmentsForGroup
 * fills IN1, IN2 and IN3 in that order from one shared stack of lines. GetER7 writes the present
 * segments back in the same order, separated by carriage returns. A single required-segment map,
 * set up once in the static constructor, serves every instance.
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
    public  class INSURANCE_CCR_I16 : AbstractGroup
    {
        /// <summary>
        /// Static, so all instances read the same map; it is only assigned in the static
        /// constructor.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The number differs by version here: 37 under v27 but 40 under v28 and v281, and the
        /// other two properties shift the same way (38/41, 39/42); IN1 alone is marked required.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{ "37 IN1" }, 37)]
        [HL7Field(HL7Version.v27, 37, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v28, 40, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v281, 40, HL7Repeat.False, HL7Required.True, "IN1")]
        public  IN1 IN1 {get;set;}

        [DataMember]
        [PropertyClassificationAttribute(new string[]{ "38 IN2" }, 38)]
        [HL7Field(HL7Version.v27, 38, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v28, 41, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v281, 41, HL7Repeat.False, HL7Required.False, "IN2")]
        public  IN2 IN2 {get;set;}

        [DataMember]
        [PropertyClassificationAttribute(new string[]{ "39 IN3" }, 39)]
        [HL7Field(HL7Version.v27, 39, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v28, 42, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v281, 42, HL7Repeat.False, HL7Required.False, "IN3")]
        public  IN3 IN3 {get;set;}

//------------------------------------------------------------------------------
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // Keep this order: each call gets the same stack object, so what one call takes from
            // it is no longer available to the next.
            this.IN1 = this.PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
            this.IN2 = this.PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
            this.IN3 = this.PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");
        }
//------------------------------------------------------------------------------
        internal override Boolean CanConsume(String availableData, HL7ParserOptions options)
        {
            Boolean RetVal = availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase);
            // Stops at the first name that is required for the version or starts the line,
            // case-insensitively. Example: IN1 required and a line "IN2|..." returns false without
            // IN2 being checked; IN1 optional and the same line returns true at IN2.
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

            // Reached only when no name matches and none is required.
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
        static INSURANCE_CCR_I16() 
        {
            // Created first because SetupStaticPropertyMap receives this dictionary to fill; the
            // static constructor executes once, before first use of the type.
            INSURANCE_CCR_I16.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            AbstractHL7ParseableEntity.SetupStaticPropertyMap(INSURANCE_CCR_I16.SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_CCR_I16));
        }
//------------------------------------------------------------------------------
        public override string GetER7(HL7ParserOptions options)
        {
            List<String> segments = new List<String>();

            if (this.IN1 != null)
            {
                string retVal = this.IN1.GetER7(options);

                // Skipping both null segments and empty text keeps blank entries out of the joined
                // result.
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

            // Example: IN1 writes "IN1|1" and IN3 writes "IN3|1" with IN2 null, giving
            // "IN1|1\rIN3|1"; nothing trails the last segment, and an empty group returns an empty
            // string.
            return string.Join("\r", segments.ToArray());
        }
    }
}
