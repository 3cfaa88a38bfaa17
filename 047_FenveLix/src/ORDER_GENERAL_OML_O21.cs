/*
 * Represents a general-order group built from three nested groups: an optional CONTAINER_1,
 * repeating ORDER groups and repeating PRIOR_RESULT groups. It converts the group between segment
 * text and objects. Each member is parsed and tested by its own group type.
 * ConsumeTextSegmentsForGroup hands the shared stack of lines to each nested group in turn,
 * CanConsume asks a fresh instance of each nested type whether it can start at the given line, and
 * GetER7 concatenates the nested groups' text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Order General OML_O21
    /// </summary>
    [DataContract]
    public class ORDER_GENERAL_OML_O21 : AbstractGroup
    {
        /// <summary>
        /// Filled once by SetupStaticPropertyMap in the static constructor and shared by every
        /// instance through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// Has an attribute only for v24, where it is optional and non-repeating.
        /// </summary>
        [DataMember]
        [PropertyClassification("44 CONTAINER_1", 44)]
        [HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.False, "CONTAINER_1_OML_O21")]
        public CONTAINER_1_OML_O21 CONTAINER_1 { get; set; }


        /// <summary>
        /// The attributes mark ORDER required in v251 through v28 but optional in v24, v25 and
        /// v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("52 ORDER", 52)]
        [HL7Field(HL7Version.v24, 52, HL7Repeat.True, HL7Required.False, "ORDER_OML_O21")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "ORDER_OML_O21")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.True, "ORDER_OML_O21")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.True, "ORDER_OML_O21")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.True, "ORDER_OML_O21")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.True, "ORDER_OML_O21")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, "ORDER_OML_O21")]
        public ORDER_OML_O21[] ORDER { get; set; }


        /// <summary>
        /// Non-repeating in v24 and repeating in later versions, yet the property is an array in
        /// all cases.
        /// </summary>
        [DataMember]
        [PropertyClassification("92 PRIOR_RESULT", 92)]
        [HL7Field(HL7Version.v24, 92, HL7Repeat.False, HL7Required.False, "PRIOR_RESULT_OML_O21")]
        [HL7Field(HL7Version.v25, 46, HL7Repeat.True, HL7Required.False, "PRIOR_RESULT_OML_O21")]
        [HL7Field(HL7Version.v251, 46, HL7Repeat.True, HL7Required.False, "PRIOR_RESULT_OML_O21")]
        [HL7Field(HL7Version.v26, 48, HL7Repeat.True, HL7Required.False, "PRIOR_RESULT_OML_O21")]
        [HL7Field(HL7Version.v27, 58, HL7Repeat.True, HL7Required.False, "PRIOR_RESULT_OML_O21")]
        [HL7Field(HL7Version.v28, 59, HL7Repeat.True, HL7Required.False, "PRIOR_RESULT_OML_O21")]
        [HL7Field(HL7Version.v281, 59, HL7Repeat.True, HL7Required.False, "PRIOR_RESULT_OML_O21")]
        public PRIOR_RESULT_OML_O21[] PRIOR_RESULT { get; set; }



        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // CONTAINER_1, ORDER and PRIOR_RESULT share the stack, so this order decides which
            // lines each nested group sees.
            CONTAINER_1 = ProcessGroup<CONTAINER_1_OML_O21>(availableData, options, "CONTAINER_1");
            ORDER = ProcessGroupArray<ORDER_OML_O21>(availableData, options, "ORDER");
            PRIOR_RESULT = ProcessGroupArray<PRIOR_RESULT_OML_O21>(availableData, options, "PRIOR_RESULT");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The fresh instances exist only to ask their CanConsume, and the results are not
            // kept. The first member that is required or accepts the line decides. If CONTAINER_1
            // is optional and rejects the line but ORDER accepts it, the method returns true at
            // the ORDER test.
            CONTAINER_1_OML_O21 containerGroup = new CONTAINER_1_OML_O21();
            bool b_CONTAINER_1 = containerGroup.CanConsume(availableData, options);
            if (IsRequired("CONTAINER_1", options.Version) || b_CONTAINER_1)
                return b_CONTAINER_1;
            ORDER_OML_O21 orderGroup = new ORDER_OML_O21();
            bool b_ORDER = orderGroup.CanConsume(availableData, options);
            if (IsRequired("ORDER", options.Version) || b_ORDER)
                return b_ORDER;
            PRIOR_RESULT_OML_O21 priorResultGroup = new PRIOR_RESULT_OML_O21();
            bool b_PRIOR_RESULT = priorResultGroup.CanConsume(availableData, options);
            if (IsRequired("PRIOR_RESULT", options.Version) || b_PRIOR_RESULT)
                return b_PRIOR_RESULT;
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "ORDER_GENERAL";


        static ORDER_GENERAL_OML_O21()
        {

            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_GENERAL_OML_O21));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            // Each nested group's text is added as one piece, in declared and array order; null
            // groups and empty output are skipped.
            List<string> segmentStrings = new List<string>();
            if (CONTAINER_1 != null)
            {
                string stringValue = CONTAINER_1.GetER7(options);
                if (!string.IsNullOrEmpty(stringValue))
                {
                    segmentStrings.Add(stringValue);
                }
            }
            if (ORDER != null && ORDER.Length > 0)
            {
                for (int index = 0; index < ORDER.Length; index++)
                {
                    string stringValue = ORDER[index].GetER7(options);
                    if (!string.IsNullOrEmpty(stringValue))
                    {
                        segmentStrings.Add(stringValue);
                    }
                }
            }
            if (PRIOR_RESULT != null && PRIOR_RESULT.Length > 0)
            {
                for (int index = 0; index < PRIOR_RESULT.Length; index++)
                {
                    string stringValue = PRIOR_RESULT[index].GetER7(options);
                    if (!string.IsNullOrEmpty(stringValue))
                    {
                        segmentStrings.Add(stringValue);
                    }
                }
            }
            // Pieces are joined with carriage returns, so an empty group yields an empty string.
            return string.Join("\r", segmentStrings);
        }
    }
}
