/*
 * Represents a PSS segment followed by a repeating PRODUCT_SERVICE_GROUP_EHC_E15 group, moving
 * them between a stack of segment lines and ER7 text. A caller asks CanConsume whether the next
 * line opens this section. If it does, ConsumeTextSegmentsForGroup pops PSS and then reads the
 * group array, and GetER7 later writes both back in that order, separated by carriage returns. All
 * instances read the one required-map dictionary that the static constructor fills from the
 * property attributes.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class PRODUCT_SERVICE_SECTION_EHC_E15: AbstractGroup
    {
        /// <summary>
        /// Required and single in every listed version; the number is 12 for v26 and v27 and 14 for
        /// v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] {
            "12 PSS"}, 12)]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.True, "PSS")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "PSS")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "PSS")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "PSS")]
        public PSS  PSS  { get; set; }
        
        /// <summary>
        /// Required and repeating in all four listed versions, with the number 13 or 15 depending
        /// on the version.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] {
            "13 PRODUCT_SERVICE_GROUP"}, 13)]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "PRODUCT_SERVICE_GROUP_EHC_E15")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.True, "PRODUCT_SERVICE_GROUP_EHC_E15")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.True, "PRODUCT_SERVICE_GROUP_EHC_E15")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.True, "PRODUCT_SERVICE_GROUP_EHC_E15")]
        public PRODUCT_SERVICE_GROUP_EHC_E15 [] PRODUCT_SERVICE_GROUP  { get; set; }
        
        

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The segment on top of the stack belongs to PSS, so this call must run before the
            // groups are processed.
            PSS = PopSegmentParseAndCheckRequired<PSS>(availableData, options, "PSS");
            
            PRODUCT_SERVICE_GROUP = ProcessGroupArray<PRODUCT_SERVICE_GROUP_EHC_E15>(availableData, options, "PRODUCT_SERVICE_GROUP");
        }

        /// <summary>
        /// The first branch returns as soon as PSS is required or present, so the group probe below
        /// runs only when PSS is optional and missing.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // This is a case-insensitive prefix test on the raw line.
            bool hasSegment = availableData.StartsWith("PSS", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("PSS", options.Version) || hasSegment)
            {
                return hasSegment;
            }
            // A discarded instance lets the nested group apply its own start rules.
            PRODUCT_SERVICE_GROUP_EHC_E15 newItemcheck = new PRODUCT_SERVICE_GROUP_EHC_E15();
            bool hasgroup = newItemcheck.CanConsume(availableData, options);
            // When the group is required or was found, the probe result is the answer; otherwise
            // the line is not accepted.
            if(IsRequired("PRODUCT_SERVICE_GROUP", options.Version) || hasgroup)
            {
                return hasgroup;
            }
            return false;
        }

        private readonly static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "PRODUCT_SERVICE_SECTION";
            }
        }
        /// <summary>
        /// The static constructor runs once per class, so the attribute scan happens a single time
        /// and its result is shared.
        /// </summary>
        static PRODUCT_SERVICE_SECTION_EHC_E15()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PRODUCT_SERVICE_SECTION_EHC_E15));
        }



        /// <summary>
        /// Concatenates the ER7 text of PSS and each group, dropping the parts that are null or
        /// empty.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var text = new System.Collections.Generic.List<string>();
            if(PSS != null)
            {
                string currentString = PSS.GetER7(options);
                if(!string.IsNullOrEmpty(currentString))
                    text.Add(currentString);
            }
            
            if(PRODUCT_SERVICE_GROUP != null && PRODUCT_SERVICE_GROUP.Length > 0)
            {
                for (int r = 0; r < PRODUCT_SERVICE_GROUP.Length; r++)
                {
                    string currentString = PRODUCT_SERVICE_GROUP[r].GetER7(options);
                    if(!string.IsNullOrEmpty(currentString))
                        text.Add(currentString);
                }
            }
            
            // Example: a PSS giving "PSS|2" and no groups returns just "PSS|2".
            return string.Join("\r", text.ToArray());
        }
    }
}
