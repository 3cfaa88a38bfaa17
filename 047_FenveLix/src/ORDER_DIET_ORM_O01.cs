/*
 * Models a diet-order group: one ORC segment followed by any number of nested DIET_OMD_O01 groups.
 * It converts that group between segment text and objects. Parsing fills ORC and then DIET from
 * one shared stack of lines. CanConsume judges from a single line whether the group can start
 * there, and GetER7 writes the members back in the same order.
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
    /// Order for Diet ORM_O01
    /// </summary>
    [DataContract]
    public class ORDER_DIET_ORM_O01 : AbstractGroup
    {
        /// <summary>
        /// Shared by every instance, filled once by the static constructor and exposed to the base
        /// class through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        [DataMember]
        [PropertyClassification("48 ORC", 48)]
        [HL7Field(HL7Version.v23, 48, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v231, 44, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }


        /// <summary>
        /// Declared as an array even though the v231 attribute marks it non-repeating, so one
        /// property type serves both versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("49 DIET", 49)]
        [HL7Field(HL7Version.v23, 49, HL7Repeat.True, HL7Required.False, "DIET_OMD_O01")]
        [HL7Field(HL7Version.v231, 45, HL7Repeat.False, HL7Required.False, "DIET_OMD_O01")]
        public DIET_OMD_O01[] DIET { get; set; }



        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // ORC is read before DIET because both calls draw from the same stack, so the order of
            // the calls is the order in which segments are matched.
            ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            DIET = ProcessGroupArray<DIET_OMD_O01>(availableData, options, "DIET");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool beginnerStringMatches = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ORC", options.Version) || beginnerStringMatches)
                return beginnerStringMatches;
            // DIET is a group, so the test is handed to a fresh DIET_OMD_O01. It is reached only
            // when ORC is optional for the version and the line does not start with "ORC" (case
            // ignored).
            DIET_OMD_O01 d = new DIET_OMD_O01();
            bool b_DIET = d.CanConsume(availableData, options);
            if (IsRequired("DIET", options.Version) || b_DIET)
                return b_DIET;
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "ORDER_DIET";


        static ORDER_DIET_ORM_O01()
        {

            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DIET_ORM_O01));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segmentStrings = new List<string>();
            if (ORC != null)
            {
                string stringValue = ORC.GetER7(options);
                if (!string.IsNullOrEmpty(stringValue))
                {
                    segmentStrings.Add(stringValue);
                }
            }
            if (DIET != null && DIET.Length > 0)
            {
                for (int index = 0; index < DIET.Length; index++)
                {
                    string stringValue = DIET[index].GetER7(options);
                    if (!string.IsNullOrEmpty(stringValue))
                    {
                        segmentStrings.Add(stringValue);
                    }
                }
            }
            // Null members and empty texts are skipped, so a group with nothing set yields an
            // empty string.
            return string.Join("\r", segmentStrings);
        }
    }
}
