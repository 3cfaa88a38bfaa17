/*
 * Holds one insurance group made of an IN1 segment, an optional IN2, and lists of IN3 and ROL
 * segments, and converts it between HL7 segment text and objects. CanConsume tests one segment
 * line against the group's four segment names. ConsumeTextSegmentsForGroup fills the properties
 * from a shared stack of lines in declaration order. GetER7 goes the other way, writing each
 * present segment in that same order joined by carriage returns. The static constructor builds one
 * required-segment map for the class, which every instance returns from
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
    public  class INSURANCE_BAR_P05 : AbstractGroup
    {
        /// <summary>
        /// Static, so a single map serves all instances; it is assigned only in the static
        /// constructor.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Each HL7Field attribute pairs an HL7 version with a number, a repeat flag and a required
        /// flag; IN1 is marked required in all nine versions listed, while IN2, IN3 and ROL are
        /// optional in every version.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{ "23 IN1" }, 23)]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v23, 61, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v231, 59, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v24, 69, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.True, "IN1")]
        public  IN1 IN1 {get;set;}

        [DataMember]
        [PropertyClassificationAttribute(new string[]{ "24 IN2" }, 24)]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v23, 63, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v231, 61, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v24, 71, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.False, "IN2")]
        public  IN2 IN2 {get;set;}

        /// <summary>
        /// An array because the segment may repeat; eight of the nine listed versions mark IN3
        /// repeatable, v23 marks it non-repeating.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(new string[]{ "25 IN3" }, 25)]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v23, 66, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v231, 65, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v24, 75, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.True, HL7Required.False, "IN3")]
        public  IN3[] IN3 {get;set;}

        /// <summary>
        /// Every listed version marks ROL repeatable and optional, matching its array type.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(new string[]{ "44 ROL" }, 44)]
        [HL7Field(HL7Version.v23, 44, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v231, 42, HL7Repeat.True, HL7Required.False, "ROL")]
        public  ROL[] ROL {get;set;}

//------------------------------------------------------------------------------
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // Keep the order IN1, IN2, IN3, ROL: all four calls receive the same stack object, so
            // whatever one call takes from it is no longer there for the next, and the order
            // decides which text each property is built from.
            this.IN1 = this.PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
            this.IN2 = this.PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
            // The repeatable IN3 and ROL use the array variant; IN1 and IN2 use the single-segment
            // one.
            this.IN3 = this.PopSegmentParseAndCheckRequiredArray<IN3>(availableData, options, "IN3");
            this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
        }
//------------------------------------------------------------------------------
        internal override Boolean CanConsume(String availableData, HL7ParserOptions options)
        {
            // The prefix test is ordinal and ignores case, so "in1|" matches as well as "IN1|"; an
            // empty line matches none of the names.
            Boolean RetVal = availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase);
            // For each name in turn, stop and report the match result once the name either matched
            // or is required for the parser's version. Example: if IN1 is required and the line
            // starts "IN2|", this returns false at once and IN2 is never tested; if IN1 is
            // optional, the check moves on and returns true at IN2.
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
            RetVal = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ROL", options.Version) || RetVal)
            {
                return RetVal;
            }

            // Reached only when none of the four names matched and none was reported required.
            return false;
        }
//------------------------------------------------------------------------------
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            // Returns the static map itself, not a copy, so anything done through this reference
            // affects every instance.
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
//------------------------------------------------------------------------------
        public override string HL7ENTITY_TYPE_NAME 
        { 
            get { return "INSURANCE"; } 
        }
 //-----------------------------------------------------------------------------
        static INSURANCE_BAR_P05() 
        {
            // The dictionary must exist before SetupStaticPropertyMap receives it to fill; a
            // static constructor runs once, before the type's first use.
            INSURANCE_BAR_P05.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            AbstractHL7ParseableEntity.SetupStaticPropertyMap(INSURANCE_BAR_P05.SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_BAR_P05));
        }
//------------------------------------------------------------------------------
        public override string GetER7(HL7ParserOptions options)
        {
            List<String> segments = new List<String>();

            if (this.IN1 != null)
            {
                string retVal = this.IN1.GetER7(options);

                // Null members and empty segment text are both left out, so no blank entry appears
                // between segments.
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

            // Null and zero-length arrays are both skipped; elements are written in array order,
            // so two IN3 entries produce two consecutive segments.
            if (this.IN3 != null && this.IN3.Length > 0)
            {
                for (int i = 0; i < this.IN3.Length; i++)
                {
                    string retVal = this.IN3[i].GetER7(options);
                    if (!String.IsNullOrEmpty(retVal))
                    {
                        segments.Add(retVal);
                    }
                }
            }

            if (this.ROL != null && this.ROL.Length > 0)
            {
                for (int i = 0; i < this.ROL.Length; i++)
                {
                    string retVal = this.ROL[i].GetER7(options);
                    if (!String.IsNullOrEmpty(retVal))
                    {
                        segments.Add(retVal);
                    }
                }
            }

            // Example: IN1 writes "IN1|1", IN2 is null, and IN3 holds entries writing "IN3|1" and
            // "IN3|2", giving "IN1|1\rIN3|1\rIN3|2" with no trailing separator; a group with
            // nothing set gives an empty string.
            return string.Join("\r", segments.ToArray());
        }
    }
}
