/*
 * Models one insurance group of an HL7 message for v2.3 through v2.8.1: a required IN1, an
 * optional IN2, then repeating IN3, ROL, AUT and RF1 segments. AUT and RF1 carry attributes only
 * for v2.8 and v2.8.1. CanConsume walks the six members in declared order to decide whether a line
 * can open the group. ConsumeTextSegmentsForGroup fills them from a single shared stack in that
 * order, and GetER7 renders them back in the same order. The static required-flags table is built
 * once per type and reached by the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class INSURANCE_ADT_A01 : AbstractGroup
    {

        /// <summary>
        /// Static, so all instances share one table; the static constructor fills it before the
        /// type is first used.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// IN1 is required and non-repeating in all nine listed versions. The second argument
        /// changes between versions, for example 56 for v2.3, 66 for v2.4 and 25 from v2.6 on.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "56 IN1" }, 56)]
        [HL7Field(HL7Version.v23, 56, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v231, 56, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v24, 66, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.True, "IN1")]
        public IN1 IN1 { get; set; }

        [DataMember]
        [PropertyClassification(new string[] { "58 IN2" }, 58)]
        [HL7Field(HL7Version.v23, 58, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v231, 58, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v24, 68, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "IN2")]
        public IN2 IN2 { get; set; }

        /// <summary>
        /// IN3 is non-repeating only in the v2.3 attribute, whose second argument (61) also differs
        /// from the one for v2.3.1 (62). The property stays an array.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "61 IN3" }, 61)]
        [HL7Field(HL7Version.v23, 61, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v231, 62, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v24, 72, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.True, HL7Required.False, "IN3")]
        public IN3[] IN3 { get; set; }

        [DataMember]
        [PropertyClassification(new string[] { "44 ROL" }, 44)]
        [HL7Field(HL7Version.v23, 44, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v231, 44, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v24, 54, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL { get; set; }

        /// <summary>
        /// AUT and RF1 are described only for v2.8 and v2.8.1, unlike the four members above.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "29 AUT" }, 29)]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.True, HL7Required.False, "AUT")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.True, HL7Required.False, "AUT")]
        public AUT[] AUT { get; set; }

        [DataMember]
        [PropertyClassification(new string[] { "30 RF1" }, 30)]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.True, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.True, HL7Required.False, "RF1")]
        public RF1[] RF1 { get; set; }
    

        /// <summary>
        /// All six calls share one stack, so their order fixes which lines each member takes. Keep
        /// this order aligned with CanConsume and GetER7 when adding a member.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // IN1 and IN2 are single segments and use the non-array helper; the other four repeat
            // and use the array helper.
            this.IN1 = PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
            this.IN2 = PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
            this.IN3 = PopSegmentParseAndCheckRequiredArray<IN3>(availableData, options, "IN3");
            this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
            this.AUT = PopSegmentParseAndCheckRequiredArray<AUT>(availableData, options, "AUT");
            this.RF1 = PopSegmentParseAndCheckRequiredArray<RF1>(availableData, options, "RF1");
        }

        /// <summary>
        /// Each level of the chain tests one prefix. If that member is required for
        /// options.Version, or the line starts with it (ignoring case), the result is that prefix
        /// test and deeper members are never checked. availableData must not be null, since
        /// StartsWith is called on it.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canConsumeSegment = availableData.StartsWith("IN1", System.StringComparison.OrdinalIgnoreCase);
            // Example: with IN1 required, a line starting "AUT" returns false here. If IN1 through
            // ROL were all optional, that line would reach the AUT test and return true.
            if (IsRequired("IN1", options.Version) || canConsumeSegment)
            {
                return canConsumeSegment;
            }
            else
            {
                canConsumeSegment = availableData.StartsWith("IN2", System.StringComparison.OrdinalIgnoreCase);
                if (IsRequired("IN2", options.Version) || canConsumeSegment)
                {
                    return canConsumeSegment;
                }
                else
                {
                    canConsumeSegment = availableData.StartsWith("IN3", System.StringComparison.OrdinalIgnoreCase);
                    if (IsRequired("IN3", options.Version) || canConsumeSegment)
                    {
                        return canConsumeSegment;
                    }
                    else
                    {
                        canConsumeSegment = availableData.StartsWith("ROL", System.StringComparison.OrdinalIgnoreCase);
                        if (IsRequired("ROL", options.Version) || canConsumeSegment)
                        {
                            return canConsumeSegment;
                        }
                        else
                        {
                            canConsumeSegment = availableData.StartsWith("AUT", System.StringComparison.OrdinalIgnoreCase);
                            if (IsRequired("AUT", options.Version) || canConsumeSegment)
                            {
                                return canConsumeSegment;
                            }
                            else
                            {
                                // Last member: if it too is optional and unmatched, control falls
                                // through to return false.
                                canConsumeSegment = availableData.StartsWith("RF1", System.StringComparison.OrdinalIgnoreCase);
                                if (IsRequired("RF1", options.Version) || canConsumeSegment)
                                {
                                    return canConsumeSegment;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        
        public override string HL7ENTITY_TYPE_NAME { get { return "INSURANCE"; } }

        /// <summary>
        /// The field initializer runs before this body, so the dictionary handed to
        /// SetupStaticPropertyMap already exists.
        /// </summary>
        static INSURANCE_ADT_A01()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_ADT_A01));
        }

        /// <summary>
        /// The two single members get a null check, and the four arrays are walked in order. Null
        /// members and empty renderings are skipped, and a group with nothing to write returns an
        /// empty string. Array elements must be non-null, since GetER7 is called on each.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();

            if (this.IN1 != null)
            {
                string innerER7IN1 = this.IN1.GetER7(options);
                if (!string.IsNullOrEmpty(innerER7IN1))
                {
                    segments.Add(innerER7IN1);
                }
            }

            if (this.IN2 != null)
            {
                string innerER7IN2 = this.IN2.GetER7(options);
                if (!string.IsNullOrEmpty(innerER7IN2))
                {
                    segments.Add(innerER7IN2);
                }
            }

            if (this.IN3 != null && this.IN3.Length > 0)
            {
                for (int i = 0; i < this.IN3.Length; i++) { 
                    string innerER7 = this.IN3[i].GetER7(options);
                    if (!string.IsNullOrEmpty(innerER7))
                    {
                        segments.Add(innerER7);
                    }
                }
            }

            if (this.ROL != null && this.ROL.Length > 0)
            {
                for (int i = 0; i < this.ROL.Length; i++) { 
                    string innerER7 = this.ROL[i].GetER7(options);
                    if (!string.IsNullOrEmpty(innerER7))
                    {
                        segments.Add(innerER7);
                    }
                }
            }

            if (this.AUT != null && this.AUT.Length > 0)
            {
                for (int i = 0; i < this.AUT.Length; i++) { 
                    string innerER7 = this.AUT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(innerER7))
                    {
                        segments.Add(innerER7);
                    }
                }
            }

            if (this.RF1 != null && this.RF1.Length > 0)
            {
                for (int i = 0; i < this.RF1.Length; i++) { 
                    string innerER7 = this.RF1[i].GetER7(options);
                    if (!string.IsNullOrEmpty(innerER7))
                    {
                        segments.Add(innerER7);
                    }
                }
            }

            
            // Example: IN1 rendering as A, IN3 as B, and RF1 as C and D give A, B, C and D joined
            // by SEGMENT_SEPARATOR, with no gaps for the absent IN2, ROL and AUT.
            return string.Join(HL7ParserConstants.SEGMENT_SEPARATOR, segments.ToArray());
        }
    }
}
