/*
 * Holds one HL7 group whose entity name is INSURANCE: one IN1 segment, one optional IN2 segment,
 * and repeating IN3, ROL and PRT segments. The parser first asks CanConsume whether the next
 * segment line can open this group. It then calls ConsumeTextSegmentsForGroup, which takes
 * segments off the shared stack in the fixed order IN1, IN2, IN3, ROL, PRT. GetER7 walks the same
 * members in the same order to write the group back out. Which segments count as required for a
 * given version is looked up through a per-class static map, filled once from this type.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class INSURANCE_DFT_P03 : AbstractGroup
    {
        /// <summary>
        /// One map for the class, shared by every instance. The field initializer creates the empty
        /// dictionary before the static constructor body runs, so SetupStaticPropertyMap always
        /// receives a non-null map. Each group class here declares its own map, so required flags
        /// never mix between groups.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// Marked HL7Required.True for every version listed, which is why CanConsume turns away any
        /// line not starting with IN1 for those versions. The second HL7Field argument changes from
        /// version to version, so each version needs its own attribute.
        /// </summary>
        [DataMember]
        [PropertyClassification("51 IN1", 51)]
        [HL7Field(HL7Version.v23, 51, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v231, 51, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v24, 105, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v25, 53, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v251, 53, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v26, 54, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v27, 54, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v28, 59, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v281, 59, HL7Repeat.False, HL7Required.True, "IN1")]
        public IN1 IN1
        {
            get;
            set;
        }

        /// <summary>
        /// Optional in every listed version. When missing it stays null, and GetER7 then writes
        /// nothing for it.
        /// </summary>
        [DataMember]
        [PropertyClassification("53 IN2", 53)]
        [HL7Field(HL7Version.v23, 53, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v231, 53, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v24, 107, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v25, 54, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v251, 54, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v26, 55, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v27, 55, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v28, 60, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v281, 60, HL7Repeat.False, HL7Required.False, "IN2")]
        public IN2 IN2
        {
            get;
            set;
        }

        /// <summary>
        /// Typed as an array for all versions, although the v23 attribute says HL7Repeat.False and
        /// from v231 on it is repeatable. ConsumeTextSegmentsForGroup always fills it through the
        /// array helper.
        /// </summary>
        [DataMember]
        [PropertyClassification("56 IN3", 56)]
        [HL7Field(HL7Version.v23, 56, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v231, 57, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v24, 111, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v25, 55, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v251, 55, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v26, 56, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v27, 56, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v28, 61, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v281, 61, HL7Repeat.True, HL7Required.False, "IN3")]
        public IN3[] IN3
        {
            get;
            set;
        }

        /// <summary>
        /// Declared for v23 through v27 and for v28 and v281, always repeating and optional. PRT
        /// below has attributes only for v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("30 ROL", 30)]
        [HL7Field(HL7Version.v23, 30, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 32, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 32, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v231, 30, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("31 PRT", 31)]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT
        {
            get;
            set;
        }

        /// <summary>
        /// The order of the calls matters. Each helper works from the top of the same stack, so IN1
        /// must be taken before IN2, and so on down to PRT. Swapping two calls would make a helper
        /// meet a segment meant for another member. Single members use
        /// PopSegmentParseAndCheckRequired and repeating ones use the Array variant, each given its
        /// segment name as a string.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            this.IN1 = PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
            this.IN2 = PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
            this.IN3 = PopSegmentParseAndCheckRequiredArray<IN3>(availableData, options, "IN3");
            this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
            this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
        }

        /// <summary>
        /// Tests segments in group order and stops at the first one that either starts the line or
        /// is required for options.Version, then answers whether the line starts with that segment.
        /// Example: with IN1 required, "IN2|..." returns false without testing IN2, so the group
        /// can only open with IN1. Only when IsRequired reports false for a segment the line does
        /// not start with does the test move on. If none match and none are required, the answer is
        /// false. Matching is a case-insensitive prefix test.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            if (availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase) || IsRequired("IN1", options.Version))
            {
                return availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase);
            }
            if (availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase) || IsRequired("IN2", options.Version))
            {
                return availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase);
            }
            if (availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase) || IsRequired("IN3", options.Version))
            {
                return availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase);
            }
            if (availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase) || IsRequired("ROL", options.Version))
            {
                return availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            }
            if (availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase) || IsRequired("PRT", options.Version))
            {
                return availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            }
            return false;
        }

        /// <summary>
        /// Gives the base class this type's own static map rather than a map shared with other
        /// groups.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => INSURANCE_DFT_P03.SEGMENT_VERSION_REQUIRED_MAP;
        public override String HL7ENTITY_TYPE_NAME => "INSURANCE";
        /// <summary>
        /// The runtime runs this once, before the first instance is created or a static member is
        /// used, so the map is filled before any instance method can run.
        /// </summary>
        static INSURANCE_DFT_P03()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_DFT_P03));
        }

        /// <summary>
        /// Writes members in the same order ConsumeTextSegmentsForGroup reads them. Null members
        /// and empty results are skipped, so absent segments leave no blank lines. Example: IN1
        /// gives "IN1|1", IN2 is null and IN3 holds two entries giving "IN3|1" and "IN3|2"; the
        /// result is "IN1|1\rIN3|1\rIN3|2". With nothing set, the result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> parts = new List<string>();
            if (this.IN1 != null)
            {
                string part = this.IN1.GetER7(options);
                if (!String.IsNullOrEmpty(part))
                {
                    parts.Add(part);
                }
            }
            if (this.IN2 != null)
            {
                string part = this.IN2.GetER7(options);
                if (!String.IsNullOrEmpty(part))
                {
                    parts.Add(part);
                }
            }
            // GetER7 is called on each element directly, so every element must be non-null. An
            // empty array adds nothing, the same as a null one.
            if (this.IN3 != null && this.IN3.Length > 0)
            {
                for (int i = 0; i < this.IN3.Length; i++)
                {
                    string part = this.IN3[i].GetER7(options);
                    if (!String.IsNullOrEmpty(part))
                    {
                        parts.Add(part);
                    }
                }
            }
            if (this.ROL != null && this.ROL.Length > 0)
            {
                for (int i = 0; i < this.ROL.Length; i++)
                {
                    string part = this.ROL[i].GetER7(options);
                    if (!String.IsNullOrEmpty(part))
                    {
                        parts.Add(part);
                    }
                }
            }
            if (this.PRT != null && this.PRT.Length > 0)
            {
                for (int i = 0; i < this.PRT.Length; i++)
                {
                    string part = this.PRT[i].GetER7(options);
                    if (!String.IsNullOrEmpty(part))
                    {
                        parts.Add(part);
                    }
                }
            }
            // A carriage return, the HL7 v2 segment terminator, goes only between segments, never
            // after the last one.
            return String.Join("\r", parts);
        }
    }
}
