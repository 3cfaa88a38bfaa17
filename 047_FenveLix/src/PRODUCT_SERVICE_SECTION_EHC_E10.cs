/*
 * Parses and writes one PSS segment followed by a repeating PRODUCT_SERVICE_GROUP_EHC_E10 group,
 * working on a stack of segment lines. CanConsume inspects the next line to tell a caller whether
 * this section begins there. ConsumeTextSegmentsForGroup fills PSS first and then the group array,
 * and GetER7 joins their text back together in the same order. The per-class dictionary that the
 * static constructor builds from the attributes is shared by all instances through
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class PRODUCT_SERVICE_SECTION_EHC_E10: AbstractGroup
    {
        /// <summary>
        /// Required and single in all four listed versions, each with the number 14.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] {
            "14 PSS"}, 14)]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "PSS")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "PSS")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "PSS")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "PSS")]
        public PSS  PSS  { get; set; }
        
        /// <summary>
        /// Attributes here cover only v26 and v27, where the group is marked required and
        /// repeating.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] {
            "15 PRODUCT_SERVICE_GROUP"}, 15)]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.True, "PRODUCT_SERVICE_GROUP_EHC_E10")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.True, "PRODUCT_SERVICE_GROUP_EHC_E10")]
        public PRODUCT_SERVICE_GROUP_EHC_E10 [] PRODUCT_SERVICE_GROUP  { get; set; }
        
        

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The order matters: the group array is read from whatever lines remain once PSS is
            // popped off the top.
            PSS = PopSegmentParseAndCheckRequired<PSS>(availableData, options, "PSS");
            
            PRODUCT_SERVICE_GROUP = ProcessGroupArray<PRODUCT_SERVICE_GROUP_EHC_E10>(availableData, options, "PRODUCT_SERVICE_GROUP");
        }

        /// <summary>
        /// If PSS is required or the line starts with "PSS", that test alone decides; otherwise a
        /// fresh group instance answers for the line.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool hasSegment = availableData.StartsWith("PSS", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("PSS", options.Version) || hasSegment)
            {
                return hasSegment;
            }
            // The new instance serves only as a probe and is not kept.
            PRODUCT_SERVICE_GROUP_EHC_E10 newItemcheck = new PRODUCT_SERVICE_GROUP_EHC_E10();
            bool hasgroup = newItemcheck.CanConsume(availableData, options);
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
        /// Fills the shared map once, before the first instance or static member is used.
        /// </summary>
        static PRODUCT_SERVICE_SECTION_EHC_E10()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PRODUCT_SERVICE_SECTION_EHC_E10));
        }



        /// <summary>
        /// Skips the null and empty parts so that the separator never ends up doubled.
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
            
            // Each array entry's text is added in array order, and entries that return empty text
            // are left out.
            if(PRODUCT_SERVICE_GROUP != null && PRODUCT_SERVICE_GROUP.Length > 0)
            {
                for (int r = 0; r < PRODUCT_SERVICE_GROUP.Length; r++)
                {
                    string currentString = PRODUCT_SERVICE_GROUP[r].GetER7(options);
                    if(!string.IsNullOrEmpty(currentString))
                        text.Add(currentString);
                }
            }
            
            // Example: "PSS|9" plus groups "B" and "C" gives "PSS|9\rB\rC".
            return string.Join("\r", text.ToArray());
        }
    }
}
