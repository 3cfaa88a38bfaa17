/*
 * Models one insurance group of an HL7 message for v2.3 through v2.6: a required IN1, an optional
 * IN2, then repeating IN3 and ROL segments. CanConsume decides whether a line can open the group
 * by testing the members in declared order. ConsumeTextSegmentsForGroup fills the four members
 * from one shared stack in that same order, and GetER7 writes them back likewise. The static
 * constructor builds the required-flags table once per type, and the base class reaches it through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class INSURANCE_ADR_A19 : AbstractGroup
    {

        /// <summary>
        /// Static, so every instance shares one table; it is filled once by the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// The second argument differs between versions (28 for v2.5 and v2.5.1, 67 for v2.3, 70
        /// for v2.3.1, 80 for v2.4, 31 for v2.6). IN1 stays required and non-repeating in all six.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "28 IN1" }, 28)]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v23, 67, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v231, 70, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v24, 80, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.True, "IN1")]
        public IN1 IN1 { get; set; }

        [DataMember]
        [PropertyClassification(new string[] { "29 IN2" }, 29)]
        [HL7Field(HL7Version.v25, 29, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v23, 69, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v231, 72, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v24, 82, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "IN2")]
        public IN2 IN2 { get; set; }

        /// <summary>
        /// IN3 is marked non-repeating for v2.3 but repeating for the other five versions; the
        /// property is an array either way.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "30 IN3" }, 30)]
        [HL7Field(HL7Version.v25, 30, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v23, 72, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v231, 76, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v24, 86, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v26, 33, HL7Repeat.True, HL7Required.False, "IN3")]
        public IN3[] IN3 { get; set; }

        [DataMember]
        [PropertyClassification(new string[] { "55 ROL" }, 55)]
        [HL7Field(HL7Version.v23, 55, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v231, 58, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL { get; set; }
    

        /// <summary>
        /// Order matters: each call takes the same stack, so IN1, IN2, IN3 and ROL are read in
        /// sequence, matching the order used by CanConsume and GetER7.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // IN1 and IN2 are single segments and use the non-array helper; IN3 and ROL repeat and
            // use the array helper.
            this.IN1 = PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
            this.IN2 = PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
            this.IN3 = PopSegmentParseAndCheckRequiredArray<IN3>(availableData, options, "IN3");
            this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
        }

        /// <summary>
        /// The chain tests one member at a time. A member that is required, or that the line starts
        /// with (ignoring case), ends the search with that prefix result. Only an optional,
        /// unmatched member lets the next one be tried. availableData must not be null.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canConsumeSegment = availableData.StartsWith("IN1", System.StringComparison.OrdinalIgnoreCase);
            // Example: with IN1 required, a line starting "ROL" gives false here. If IN1, IN2 and
            // IN3 were all optional, the same line would reach the ROL test and give true.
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
                    }
                }
            }
            // Reached only when all four members are optional and none matches the line.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        
        public override string HL7ENTITY_TYPE_NAME { get { return "INSURANCE"; } }

        /// <summary>
        /// The field initializer runs before this body, so the dictionary passed to
        /// SetupStaticPropertyMap already exists.
        /// </summary>
        static INSURANCE_ADR_A19()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_ADR_A19));
        }

        /// <summary>
        /// Single segments need only a null check, while arrays are walked in order. Null members
        /// and empty renderings are skipped, so an empty group gives an empty string. Example: IN1
        /// as A, no IN2, and IN3 as B and C yields A, B and C joined by SEGMENT_SEPARATOR.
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

            
            return string.Join(HL7ParserConstants.SEGMENT_SEPARATOR, segments.ToArray());
        }
    }
}
