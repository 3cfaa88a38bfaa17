/*
 * Groups an optional CONTAINER subgroup with a repeating ORDER subgroup inside a larger HL7
 * message. Unlike the segment groups, it delegates to child groups both when parsing and when
 * writing. CanConsume asks fresh child instances whether a line can start them.
 * ConsumeTextSegmentsForGroup then has ProcessGroup and ProcessGroupArray build the children from
 * the shared stack, CONTAINER before ORDER. A static map per class, reached through
 * MAP_OF_SEGMENT_TO_REQUIRED, holds the required flags that IsRequired checks.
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
    public class GENERAL_ORDER_ORL_O22 : AbstractGroup
    {
        /// <summary>
        /// Shared by all instances and filled in the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Listed only for v24, where it is optional and non-repeating.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(new string[]{"15 CONTAINER"}, 15)]
        [global::WelriFen.HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "CONTAINER_ORL_O22")]
        public CONTAINER_ORL_O22 CONTAINER{ get; set; }

        /// <summary>
        /// Optional and repeating in every listed version. The position is 23 in v24 but 9 to 11 in
        /// later versions.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(new string[]{"23 ORDER"}, 23)]
        [global::WelriFen.HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "ORDER_ORL_O22")]
        [global::WelriFen.HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "ORDER_ORL_O22")]
        [global::WelriFen.HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "ORDER_ORL_O22")]
        [global::WelriFen.HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "ORDER_ORL_O22")]
        [global::WelriFen.HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "ORDER_ORL_O22")]
        [global::WelriFen.HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "ORDER_ORL_O22")]
        [global::WelriFen.HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "ORDER_ORL_O22")]
        public ORDER_ORL_O22[] ORDER{ get; set; }


        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The name strings match the keys passed to IsRequired in CanConsume. CONTAINER is
            // built first because both children read the same stack.
            CONTAINER = ProcessGroup<CONTAINER_ORL_O22>(availableData, options, "CONTAINER");
            ORDER = ProcessGroupArray<ORDER_ORL_O22>(availableData, options, "ORDER");
        }

        /// <summary>
        /// Delegates the test to each child group, creating throwaway instances only to call
        /// CanConsume. The first child that is required or matches decides the result, so when
        /// neither is required and neither matches, the answer is false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options){
            // The local variables shadow the properties of the same names; the properties are left
            // untouched.
            CONTAINER_ORL_O22 CONTAINER = new CONTAINER_ORL_O22();bool canConsumeCONTAINER = CONTAINER.CanConsume(availableData, options);
            if (IsRequired("CONTAINER", options.Version) || canConsumeCONTAINER) {
                return canConsumeCONTAINER;
            }ORDER_ORL_O22 ORDER = new ORDER_ORL_O22();bool canConsumeORDER = ORDER.CanConsume(availableData, options);
            if (IsRequired("ORDER", options.Version) || canConsumeORDER) {
                return canConsumeORDER;
            }
            return false;
        }

        /// <summary>
        /// Exposes this class's own map to the base class.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED{
            get{ return GENERAL_ORDER_ORL_O22.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME{
            get{ return "GENERAL_ORDER";
            }
        }
        /// <summary>
        /// Runs once before any instance exists, so the map is ready for IsRequired.
        /// </summary>
        static GENERAL_ORDER_ORL_O22(){
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(global::FenveLix.GENERAL_ORDER_ORL_O22));
        }
        /// <summary>
        /// Each child's output may already hold several segments joined by carriage returns, so
        /// joining them again gives one flat list of segments. Empty output is skipped, and with no
        /// children the result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options){
            List<string> segments = new List<string>();

            if (this.CONTAINER != null) {
                string rawForSegment = this.CONTAINER.GetER7(options);
                if (!string.IsNullOrEmpty(rawForSegment)) {
                    segments.Add(rawForSegment);
                }
            }
            // A null ORDER array and an empty one both add nothing.
            if (this.ORDER != null && this.ORDER.Length > 0) {
                for (int i = 0; i < this.ORDER.Length;i++) {
                    string rawForSegment = this.ORDER[i].GetER7(options);
                    if (!string.IsNullOrEmpty(rawForSegment)) {
                        segments.Add(rawForSegment);
                    }
                }
            }
            return string.Join("\r", segments.ToArray());
        }
    }
}
