/*
 * Models one TQ1 segment followed by any number of TQ2 segments, as a group inside a larger HL7
 * message, in both directions: from segment text and back to ER7. A parent parser tests a line
 * with CanConsume, then calls ConsumeTextSegmentsForGroup to take TQ1 and then the TQ2 lines from
 * the stack it shares with other groups. The required flags are kept in a static map per class.
 * The base class reads that map through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using WelriFen.DataTypes;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class FINANCIAL_TIMING_QUANTITY_DFT_P03 : AbstractGroup
    {
        /// <summary>
        /// Shared across instances and populated in the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Required and non-repeating in each version from v25 onward. The position varies, for
        /// example 36 in v25 and 14 in v251.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{"36 TQ1"}, 36)]
        [global::WelriFen.HL7Field(HL7Version.v25, 36, HL7Repeat.False, HL7Required.True, "TQ1")]
        [global::WelriFen.HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.True, "TQ1")]
        [global::WelriFen.HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.True, "TQ1")]
        [global::WelriFen.HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.True, "TQ1")]
        [global::WelriFen.HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.True, "TQ1")]
        [global::WelriFen.HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.True, "TQ1")]
        public TQ1 TQ1{ get; set; }

        /// <summary>
        /// Optional and repeating in every entry, so null and an empty array are both valid.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(new string[]{"37 TQ2"}, 37)]
        [global::WelriFen.HL7Field(HL7Version.v25, 37, HL7Repeat.True, HL7Required.False, "TQ2")]
        [global::WelriFen.HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "TQ2")]
        [global::WelriFen.HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "TQ2")]
        [global::WelriFen.HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "TQ2")]
        [global::WelriFen.HL7Field(HL7Version.v28, 18, HL7Repeat.True, HL7Required.False, "TQ2")]
        [global::WelriFen.HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "TQ2")]
        public TQ2[] TQ2{ get; set; }


        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // TQ1 is taken before TQ2 because both helpers draw from one stack.
            this.TQ1 = PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
            this.TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
        }

        /// <summary>
        /// Only the first required-or-matching segment is considered. With TQ1 required, a line
        /// 'TQ2|1' returns false. TQ2 is tested only when TQ1 is optional for the version and
        /// missing.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options){
            // A case-insensitive check on the line's start only.
            bool canConsumeTQ1 = availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("TQ1", options.Version) || canConsumeTQ1) {
                return canConsumeTQ1;
            }bool canConsumeTQ2 = availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("TQ2", options.Version) || canConsumeTQ2) {
                return canConsumeTQ2;
            }
            return false;
        }

        /// <summary>
        /// Gives the base class this group's own flags.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED{
            get{ return FINANCIAL_TIMING_QUANTITY_DFT_P03.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// The same name is used by the P11 timing group.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME{
            get{ return "FINANCIAL_TIMING_QUANTITY";
            }
        }
        /// <summary>
        /// Builds the map once, before any IsRequired call through an instance.
        /// </summary>
        static FINANCIAL_TIMING_QUANTITY_DFT_P03(){
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(global::FenveLix.FINANCIAL_TIMING_QUANTITY_DFT_P03));
        }
        /// <summary>
        /// Writes TQ1 and then each TQ2, dropping empty strings and joining with carriage returns.
        /// For example, 'TQ1|1' plus 'TQ2|1' gives 'TQ1|1\rTQ2|1'; with nothing set the result is
        /// an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options){
            List<string> segments = new List<string>();

            if (this.TQ1 != null) {
                string rawForSegment = this.TQ1.GetER7(options);
                if (!string.IsNullOrEmpty(rawForSegment)) {
                    segments.Add(rawForSegment);
                }
            }
            // Both a null array and an empty array add no lines.
            if (this.TQ2 != null && this.TQ2.Length > 0) {
                for (int i = 0; i < this.TQ2.Length;i++) {
                    string rawForSegment = this.TQ2[i].GetER7(options);
                    if (!string.IsNullOrEmpty(rawForSegment)) {
                        segments.Add(rawForSegment);
                    }
                }
            }
            return string.Join("\r", segments.ToArray());
        }
    }
}
