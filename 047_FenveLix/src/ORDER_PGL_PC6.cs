/*
 * Represents the ORDER group of a PGL PC6 message: one ORC segment followed by nested ORDER_DETAIL
 * groups. CanConsume decides from a segment line whether the group can start there.
 * ConsumeTextSegmentsForGroup fills ORC and then ORDER_DETAIL from a shared stack. GetER7 writes
 * them back in the same order, joined by carriage returns.
 */
using WelriFen.DataTypes;

using TorveNor;

using TorveNor.Design.Properties;

using TorveNor.Utilities;
using System;

using System.Collections.Generic;

using System.Linq;

using System.Runtime.Serialization;



namespace FenveLix {
    [DataContract()]
    public class ORDER_PGL_PC6 : AbstractGroup {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Marked required in all nine listed versions, v23 through v281. Its position is 88 up to
        /// v24 and drops to 38 in v25.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("88 ORC", 88)]
        [HL7Field(HL7Version.v23, 88, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v231, 88, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v24, 88, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v25, 38, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v251, 38, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v26, 39, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v27, 39, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v28, 41, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v281, 41, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC {
            get; set;
        }

        /// <summary>
        /// Marked non-repeating through v27 and repeating in v28 and v281, yet it is always typed
        /// as an array and read through ProcessGroupArray. It is optional in every listed version.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("89 ORDER_DETAIL", 89)]
        [HL7Field(HL7Version.v23, 89, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PGL_PC6")]
        [HL7Field(HL7Version.v231, 89, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PGL_PC6")]
        [HL7Field(HL7Version.v24, 89, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PGL_PC6")]
        [HL7Field(HL7Version.v25, 39, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PGL_PC6")]
        [HL7Field(HL7Version.v251, 39, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PGL_PC6")]
        [HL7Field(HL7Version.v26, 40, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PGL_PC6")]
        [HL7Field(HL7Version.v27, 40, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PGL_PC6")]
        [HL7Field(HL7Version.v28, 42, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_PGL_PC6")]
        [HL7Field(HL7Version.v281, 42, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_PGL_PC6")]
        public ORDER_DETAIL_PGL_PC6[] ORDER_DETAIL {
            get; set;
        }

        /// <summary>
        /// ORC is taken before ORDER_DETAIL because both read from one stack in turn. The name
        /// strings match those that CanConsume passes to IsRequired.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            this.ORDER_DETAIL = this.ProcessGroupArray<ORDER_DETAIL_PGL_PC6>(availableData, options, "ORDER_DETAIL");
        }

        /// <summary>
        /// With ORC required, the answer is simply whether the line starts with ORC, ignoring case,
        /// and the ORDER_DETAIL check is never reached. That check decides only when IsRequired
        /// reports ORC as optional.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            bool hasMatched;
            // Check segment grammar:
            hasMatched = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("ORC", options.Version) || hasMatched) {
                return hasMatched;
            }
            ORDER_DETAIL_PGL_PC6 ORDER_DETAILIncomingModel = new ORDER_DETAIL_PGL_PC6();
            hasMatched = ORDER_DETAILIncomingModel.CanConsume(availableData, options);
            if (this.IsRequired("ORDER_DETAIL", options.Version) || hasMatched) {
                return hasMatched;
            }
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "ORDER";

        static ORDER_PGL_PC6() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_PGL_PC6));
        }


        #region ToString

        /// <summary>
        /// Emits the ORC text, then each detail group's text, skipping nulls and empty text. With
        /// ORC null and no details, the result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            List<string> retVal = new List<string>();
            if (this.ORC != null) {
                string str = this.ORC.GetER7(options);
                if (!string.IsNullOrEmpty(str)) {
                    retVal.Add(str);
                }
            }
            if ((this.ORDER_DETAIL != null)) {
                if ((this.ORDER_DETAIL.Length > 0)) {
                    for (int i = 0; i < this.ORDER_DETAIL.Length; i++) {
                        string str = this.ORDER_DETAIL[i].GetER7(options);
                        if (!string.IsNullOrEmpty(str)) {
                            retVal.Add(str);
                        }
                    }
                }
            }
            return string.Join("\r", retVal.ToArray());
        }
        #endregion
    }
}
