/*
 * Represents an insurance group of one IN1, one IN2 and one IN3 segment, read from and written to
 * HL7 segment text. CanConsume looks at a single line and reports whether this group can begin
 * there. ConsumeTextSegmentsForGroup then assigns the three properties in order from a stack of
 * lines shared across the calls. GetER7 reproduces the segments as text separated by carriage
 * returns. The static constructor prepares one required-segment map used by all instances.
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
    public  class INSURANCE_CCM_I21 : AbstractGroup
    {
        /// <summary>
        /// One map for the whole class, filled once in the static constructor and returned by
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Listed for v27, v28 and v281 with the same number 8 each time; IN1 is required there,
        /// while IN2 and IN3 are optional and non-repeating, hence single-object properties.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{ "8 IN1" }, 8)]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "IN1")]
        public  IN1 IN1 {get;set;}

        [DataMember]
        [PropertyClassificationAttribute(new string[]{ "9 IN2" }, 9)]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "IN2")]
        public  IN2 IN2 {get;set;}

        [DataMember]
        [PropertyClassificationAttribute(new string[]{ "10 IN3" }, 10)]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "IN3")]
        public  IN3 IN3 {get;set;}

//------------------------------------------------------------------------------
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // The three calls share the same stack object, so their order decides which text each
            // property is built from; an earlier call's removals are not seen by later ones.
            this.IN1 = this.PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
            this.IN2 = this.PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
            this.IN3 = this.PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");
        }
//------------------------------------------------------------------------------
        internal override Boolean CanConsume(String availableData, HL7ParserOptions options)
        {
            Boolean RetVal = availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase);
            // Returns at the first name that is either required for the version or a prefix of the
            // line, ignoring case. Example: IN1 optional, IN2 optional, line "IN3|..." gives true
            // at the third test; IN1 required and line "IN3|..." gives false immediately.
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

            // Only reached when all three names are optional for the version and none is a prefix
            // of the line.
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
        static INSURANCE_CCM_I21() 
        {
            // Must be created before being passed to SetupStaticPropertyMap; the static
            // constructor runs once, before the class's first use.
            INSURANCE_CCM_I21.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            AbstractHL7ParseableEntity.SetupStaticPropertyMap(INSURANCE_CCM_I21.SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_CCM_I21));
        }
//------------------------------------------------------------------------------
        public override string GetER7(HL7ParserOptions options)
        {
            List<String> segments = new List<String>();

            if (this.IN1 != null)
            {
                string retVal = this.IN1.GetER7(options);

                // A missing segment or one writing empty text contributes nothing, keeping the
                // joined output free of blank entries.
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

            // Example: only IN2 set, writing "IN2|1", gives "IN2|1" with no separator; IN1 and IN3
            // both set give their two texts joined by one carriage return; nothing set gives an
            // empty string.
            return string.Join("\r", segments.ToArray());
        }
    }
}
