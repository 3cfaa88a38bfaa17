/*
 * Models the guarantor group of an HL7 v2.6, v2.7, v2.8 or v2.8.1 message: one GT1 segment, marked
 * required and non-repeating, followed by any number of optional NTE segments. CanConsume checks
 * whether a line can open the group. ConsumeTextSegmentsForGroup fills GT1 and then NTE from a
 * shared stack of lines. GetER7 renders them back in that order. The static required-flags table
 * is built once per type and exposed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class GUARANTOR_OPL_O37 : AbstractGroup
    {

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        [DataMember]
        [PropertyClassification(new string[] { "7 GT1" }, 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "GT1")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "GT1")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "GT1")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "GT1")]
        public GT1 GT1 { get; set; }

        [DataMember]
        [PropertyClassification(new string[] { "4 NTE" }, 4)]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

    

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // GT1 is single, so the non-array helper is used, while NTE repeats and uses the array
            // helper. Both share the stack, so GT1 must be read first.
            this.GT1 = PopSegmentParseAndCheckRequired<GT1>(availableData, options, "GT1");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canConsumeSegment = availableData.StartsWith("GT1", System.StringComparison.OrdinalIgnoreCase);
            // Example: when IsRequired reports GT1 as required for options.Version, a line
            // starting "NTE" returns false here. The NTE test is reached only when GT1 is neither
            // required nor matched. availableData must not be null.
            if (IsRequired("GT1", options.Version) || canConsumeSegment)
            {
                return canConsumeSegment;
            }
            else
            {
                // The variable is reused for the second prefix test, since the GT1 result is no
                // longer needed.
                canConsumeSegment = availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase);
                if (IsRequired("NTE", options.Version) || canConsumeSegment)
                {
                    return canConsumeSegment;
                }
            }
            // Reached only when both members are optional and neither prefix matches.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        
        public override string HL7ENTITY_TYPE_NAME { get { return "GUARANTOR"; } }

        static GUARANTOR_OPL_O37()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GUARANTOR_OPL_O37));
        }

        /// <summary>
        /// The single GT1 needs only a null check, while NTE is walked element by element. Null
        /// members and empty renderings are dropped, and an all-empty group yields an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();

            if (this.GT1 != null)
            {
                string innerER7GT1 = this.GT1.GetER7(options);
                if (!string.IsNullOrEmpty(innerER7GT1))
                {
                    segments.Add(innerER7GT1);
                }
            }

            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++) { 
                    string innerER7 = this.NTE[i].GetER7(options);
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
