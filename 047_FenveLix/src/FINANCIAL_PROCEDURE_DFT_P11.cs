/*
 * Holds a PR1 segment with its following ROL segments as one group in a larger HL7 message. It
 * parses the group from segment text and serializes it back to ER7. CanConsume lets a parent
 * parser check whether a line can start the group. ConsumeTextSegmentsForGroup then takes PR1 and
 * the ROL lines, in that order, from a shared stack. The required flags come from a static map
 * built once per class, which the base class reads through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class FINANCIAL_PROCEDURE_DFT_P11 : AbstractGroup
    {
        /// <summary>
        /// One instance of this map serves all objects of the class; the static constructor fills
        /// it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Required and non-repeating in every entry from v24 through v281. The position differs by
        /// version, for example 204 in v24 and 39 in v25.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{"204 PR1"}, 204)]
        [global::WelriFen.HL7Field(HL7Version.v24, 204, HL7Repeat.False, HL7Required.True, "PR1")]
        [global::WelriFen.HL7Field(HL7Version.v25, 39, HL7Repeat.False, HL7Required.True, "PR1")]
        [global::WelriFen.HL7Field(HL7Version.v251, 39, HL7Repeat.False, HL7Required.True, "PR1")]
        [global::WelriFen.HL7Field(HL7Version.v26, 40, HL7Repeat.False, HL7Required.True, "PR1")]
        [global::WelriFen.HL7Field(HL7Version.v27, 40, HL7Repeat.False, HL7Required.True, "PR1")]
        [global::WelriFen.HL7Field(HL7Version.v28, 43, HL7Repeat.False, HL7Required.True, "PR1")]
        [global::WelriFen.HL7Field(HL7Version.v281, 43, HL7Repeat.False, HL7Required.True, "PR1")]
        public PR1 PR1{ get; set; }

        /// <summary>
        /// Optional and repeating in every listed version, so the array may be null or empty.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(new string[]{"9 ROL"}, 9)]
        [global::WelriFen.HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "ROL")]
        [global::WelriFen.HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ROL")]
        [global::WelriFen.HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ROL")]
        [global::WelriFen.HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ROL")]
        [global::WelriFen.HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ROL")]
        [global::WelriFen.HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [global::WelriFen.HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL{ get; set; }


        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // PR1 comes off the shared stack first, then the ROL lines.
            this.PR1 = PopSegmentParseAndCheckRequired<PR1>(availableData, options, "PR1");
            this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
        }

        /// <summary>
        /// The first segment that is required, or that matches, decides the result. Because PR1 is
        /// required, a line such as 'ROL|1' returns false. ROL is tested only when PR1 is optional
        /// for the version and the line isn't PR1.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options){
            // The prefix test ignores case, so 'pr1|1' counts as PR1.
            bool canConsumePR1 = availableData.StartsWith("PR1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PR1", options.Version) || canConsumePR1) {
                return canConsumePR1;
            }bool canConsumeROL = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ROL", options.Version) || canConsumeROL) {
                return canConsumeROL;
            }
            return false;
        }

        /// <summary>
        /// Points the base class at this class's map, not the P03 group's.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED{
            get{ return FINANCIAL_PROCEDURE_DFT_P11.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Identical to the P03 procedure group's name.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME{
            get{ return "FINANCIAL_PROCEDURE";
            }
        }
        /// <summary>
        /// Filled once before any instance exists or any static member is used.
        /// </summary>
        static FINANCIAL_PROCEDURE_DFT_P11(){
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(global::FenveLix.FINANCIAL_PROCEDURE_DFT_P11));
        }
        /// <summary>
        /// Collects the non-empty segment strings in order and joins them with carriage returns.
        /// For example, 'PR1|1' plus one role 'ROL|1' gives 'PR1|1\rROL|1'; with nothing set the
        /// result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options){
            List<string> segments = new List<string>();

            if (this.PR1 != null) {
                string rawForSegment = this.PR1.GetER7(options);
                if (!string.IsNullOrEmpty(rawForSegment)) {
                    segments.Add(rawForSegment);
                }
            }
            // A null array and a zero-length array both skip the loop.
            if (this.ROL != null && this.ROL.Length > 0) {
                for (int i = 0; i < this.ROL.Length;i++) {
                    string rawForSegment = this.ROL[i].GetER7(options);
                    if (!string.IsNullOrEmpty(rawForSegment)) {
                        segments.Add(rawForSegment);
                    }
                }
            }
            return string.Join("\r", segments.ToArray());
        }
    }
}
