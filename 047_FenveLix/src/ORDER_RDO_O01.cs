/*
 * Holds an ORC segment followed by repeating nested detail groups. It parses them from a stack of
 * segment lines, tests whether a line can start the group, and writes the group back as
 * carriage-return-joined ER7 text. Required flags for v23 and v231 sit in a static map shared by
 * all instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using System.Collections;
using FenveLix;

namespace FenveLix
{
    [DataContract]
    public class ORDER_RDO_O01 : AbstractGroup
    {
        
        
        /// <summary>
        /// Filled once by the static constructor and shared by every instance through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Required single ORC, listed for v23 and v231 only. It is parsed, probed and written
        /// first.
        /// </summary>
        [DataMember]
		[PropertyClassificationAttribute("48 ORC", 48)]
		[HL7Field(HL7Version.v23, 48, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v231, 44, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }

        /// <summary>
        /// Repeating nested group, marked optional in both listed versions.
        /// </summary>
        [DataMember]
		[PropertyClassificationAttribute("49 ORDER_DETAIL", 49)]
		[HL7Field(HL7Version.v23, 49, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RDO_O01")]
		[HL7Field(HL7Version.v231, 45, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_RDO_O01")]
        public ORDER_DETAIL_RDO_O01[] ORDER_DETAIL { get; set; }

        /// <summary>
        /// Pops ORC and then the detail groups from the top of the stack, in that order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            {
                ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            }
            {
                 ORDER_DETAIL = this.ProcessGroupArray<ORDER_DETAIL_RDO_O01>(availableData, options, "ORDER_DETAIL");
            }
        }

        /// <summary>
        /// If ORC is required or the line starts with ORC, the result is that match. Only otherwise
        /// does a fresh detail group decide. Example: "ORC|NW" gives true, and "RXO|x" with ORC
        /// required gives false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            {
                bool firstSegmentMatches = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
                if (IsRequired("ORC", options.Version) == true || firstSegmentMatches)
                    return firstSegmentMatches;
            }
            {
                ORDER_DETAIL_RDO_O01 child = new ORDER_DETAIL_RDO_O01();
                bool firstChildMatches = child.CanConsume(availableData, options);
                if (IsRequired("ORDER_DETAIL", options.Version) == true || firstChildMatches)
                    return firstChildMatches;
            }
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override String HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "ORDER";
            }
        }
        
        /// <summary>
        /// Runs once before the type is first used and fills the shared map for this class.
        /// </summary>
        static ORDER_RDO_O01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.ORDER_RDO_O01));
            
        }
        /// <summary>
        /// Joins the non-empty text of ORC and of each detail group with carriage returns, skipping
        /// nulls. An empty group yields an empty string.
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            List<String> parsedSegments = new List<String>();
            {
                if(ORC != null)
                {
                    String r = ORC.GetER7(options);
                    if (String.IsNullOrEmpty(r) == false)
                    {
                        parsedSegments.Add(r);
                    }
                }
            }
            if (ORDER_DETAIL != null && ORDER_DETAIL.Length > 0)
            {
                for (int i = 0; i < ORDER_DETAIL.Length; i++)
                {
                    String r = ORDER_DETAIL[i].GetER7(options);
                    if (String.IsNullOrEmpty(r) == false)
                    {
                        parsedSegments.Add(r);
                    }
                }
            }
            return String.Join("\r", parsedSegments.ToArray());
        }
    }
}
