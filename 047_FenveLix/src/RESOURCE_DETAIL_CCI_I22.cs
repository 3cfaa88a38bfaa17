/*
 * Models a RESOURCE_DETAIL group: AIS, AIG, AIL and AIP segments followed by a list of OBX
 * segments, converted between ER7 text and objects. A parent parser calls CanConsume to learn
 * whether a segment line can open the group, then ConsumeTextSegmentsForGroup to read the five
 * members from the shared stack in declared order. GetER7 writes them back in that same order,
 * expanding the OBX array into one line per element. Required flags come from a static map built
 * once for the type from the field attributes.
 */
using System;
using System.Collections.Generic;

using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

using System.Runtime.Serialization;
using WelriFen.DataTypes;


namespace FenveLix
{
    [DataContract]
    public class RESOURCE_DETAIL_CCI_I22 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassification(new string[] { "21 AIS" }, 21)]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.True, "AIS")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.True, "AIS")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.True, "AIS")]
        public AIS AIS { get; set; }

        [DataMember]
        [PropertyClassification(new string[] { "23 AIG" }, 23)]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.True, "AIG")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.True, "AIG")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.True, "AIG")]
        public AIG AIG { get; set; }

        [DataMember]
        [PropertyClassification(new string[] { "25 AIL" }, 25)]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.True, "AIL")]
        public AIL AIL { get; set; }

        [DataMember]
        [PropertyClassification(new string[] { "27 AIP" }, 27)]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.True, "AIP")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.True, "AIP")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.True, "AIP")]
        public AIP AIP { get; set; }

        /// <summary>
        /// The attributes differ by version: v27 lists OBX at position 30 as repeating and
        /// optional, while v28 and v281 list it at position 31 as not repeating and required.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "30 OBX" }, 30)]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX { get; set; }


        /// <summary>
        /// The calls share one stack, so their order must match segment order in the message; OBX
        /// is read last, into an array.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            AIS = PopSegmentParseAndCheckRequired<AIS>(availableData, options, "AIS");
            AIG = PopSegmentParseAndCheckRequired<AIG>(availableData, options, "AIG");
            AIL = PopSegmentParseAndCheckRequired<AIL>(availableData, options, "AIL");
            AIP = PopSegmentParseAndCheckRequired<AIP>(availableData, options, "AIP");
            // Uses the array variant, so OBX holds however many OBX segments this call returns.
            OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
        }

        /// <summary>
        /// Each segment name is checked in turn with a case-ignoring prefix match, and the first
        /// one that is required for the version or present decides. Under a version whose map marks
        /// AIS required, the result rests on AIS alone, so "AIG|1" returns false.
        /// </summary>
        internal override Boolean CanConsume(String availableData, HL7ParserOptions options)
        {
            Boolean hasAIS = availableData.StartsWith("AIS", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("AIS", options.Version) || hasAIS)
                return hasAIS;

            Boolean hasAIG = availableData.StartsWith("AIG", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("AIG", options.Version) || hasAIG)
                return hasAIG;

            Boolean hasAIL = availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("AIL", options.Version) || hasAIL)
                return hasAIL;

            Boolean hasAIP = availableData.StartsWith("AIP", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("AIP", options.Version) || hasAIP)
                return hasAIP;

            Boolean hasOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBX", options.Version) || hasOBX)
                return hasOBX;

            // Reached only when all five are optional for the version and none matches the line.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        static RESOURCE_DETAIL_CCI_I22()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Runs once per type, so all instances share the map.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESOURCE_DETAIL_CCI_I22));
        }


        public override string GetER7(HL7ParserOptions options)
        {
            List<string> returnVal = new List<string>();

            if (AIS != null)
            {
                string o = AIS.GetER7(options);
                if (!string.IsNullOrEmpty(o))
                    returnVal.Add(o);
            }

            if (AIG != null)
            {
                string o = AIG.GetER7(options);
                if (!string.IsNullOrEmpty(o))
                    returnVal.Add(o);
            }

            if (AIL != null)
            {
                string o = AIL.GetER7(options);
                if (!string.IsNullOrEmpty(o))
                    returnVal.Add(o);
            }

            if (AIP != null)
            {
                string o = AIP.GetER7(options);
                if (!string.IsNullOrEmpty(o))
                    returnVal.Add(o);
            }

            // Each array element adds its own line; a null or empty array adds nothing.
            if (OBX != null && OBX.Length > 0)
            {
                for (int i = 0; i < OBX.Length; i++)
                {
                    string o = OBX[i].GetER7(options);
                    if (!string.IsNullOrEmpty(o))
                        returnVal.Add(o);
                }
            }

            // For example, AIS "AIS|1", a null AIG, AIL "AIL|1", a null AIP and two OBX give four
            // segments joined by "\r", with no trailing separator.
            return string.Join("\r", returnVal.ToArray());
        }

        public override string HL7ENTITY_TYPE_NAME => "RESOURCE_DETAIL";
    }
}
