/*
 * Holds one HL7 group whose entity name is INSURANCE, made of an IN1 segment, an optional IN2, and
 * repeating IN3, ROL and PRT segments, declared for v24 onward. CanConsume decides from the next
 * segment line whether this group may start there. ConsumeTextSegmentsForGroup then pops segments
 * from the shared stack in IN1, IN2, IN3, ROL, PRT order, and GetER7 writes them back in that same
 * order. Required flags for each version are looked up through a static map that belongs to this
 * class alone.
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
    public class INSURANCE_DFT_P11 : AbstractGroup
    {
        /// <summary>
        /// The field initializer runs before the static constructor body, so the dictionary exists
        /// when SetupStaticPropertyMap receives it. It is shared by all instances of this class
        /// only.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// Required for every listed version, from v24 to v281. For those versions a group can only
        /// begin on a line starting with IN1.
        /// </summary>
        [DataMember]
        [PropertyClassification("137 IN1", 137)]
        [HL7Field(HL7Version.v24, 137, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v28, 33, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v281, 33, HL7Repeat.False, HL7Required.True, "IN1")]
        public IN1 IN1
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("139 IN2", 139)]
        [HL7Field(HL7Version.v24, 139, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v25, 31, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v251, 31, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.False, "IN2")]
        public IN2 IN2
        {
            get;
            set;
        }

        /// <summary>
        /// Repeatable in every listed version, unlike some other groups where IN3 is a single
        /// segment, so it is read with the array helper.
        /// </summary>
        [DataMember]
        [PropertyClassification("143 IN3", 143)]
        [HL7Field(HL7Version.v24, 143, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v25, 32, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v251, 32, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v26, 33, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v27, 33, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v28, 35, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v281, 35, HL7Repeat.True, HL7Required.False, "IN3")]
        public IN3[] IN3
        {
            get;
            set;
        }

        /// <summary>
        /// Declared for v24 through v281; PRT below has attributes only for v28 and v281. Both are
        /// optional and repeating.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 ROL", 9)]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("7 PRT", 7)]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT
        {
            get;
            set;
        }

        /// <summary>
        /// Each helper reads from the top of the same stack, so this call order must match the
        /// order of segments in the text. With a different order, a helper would be handed a
        /// segment meant for another member. Repeating members go through the Array variant.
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
        /// Returns at the first segment in group order that either begins the line or is required
        /// for options.Version, answering whether the line begins with it. Example: when IN1 is
        /// required, "ROL|..." yields false at once and the ROL test is never reached. When
        /// IsRequired reports false for IN1, IN2 and IN3, the same line yields true. The prefix
        /// test ignores case, and a line matching no segment yields false.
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
        /// Hands the base class this class's own map rather than a shared one.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => INSURANCE_DFT_P11.SEGMENT_VERSION_REQUIRED_MAP;
        public override String HL7ENTITY_TYPE_NAME => "INSURANCE";
        /// <summary>
        /// Runs once, before the first instance or static member access, so the map is ready for
        /// every instance method.
        /// </summary>
        static INSURANCE_DFT_P11()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_DFT_P11));
        }

        /// <summary>
        /// Appends each non-null member's ER7 text in consumption order, dropping empty results.
        /// Example: IN1 "IN1|1" and one ROL "ROL|1" with the rest null give "IN1|1\rROL|1". An
        /// all-empty group gives an empty string.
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
            // The loop calls GetER7 on each element, so elements must be non-null. A null or empty
            // array contributes nothing.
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
            // Separates segments with a carriage return, as HL7 v2 does, and adds none after the
            // last.
            return String.Join("\r", parts);
        }
    }
}
