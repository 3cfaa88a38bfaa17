/*
 * Holds one PSS segment followed by a repeating nested PRODUCT_SERVICE_GROUP_EHC_E04 group, reads
 * them from a stack of segment lines and writes them back as text. A parent first calls CanConsume
 * on the next line to decide whether this group starts there. ConsumeTextSegmentsForGroup then
 * takes PSS before the nested groups, and GetER7 writes them out in that same order. The static
 * constructor builds one dictionary for the class from the property attributes, and every instance
 * returns that shared dictionary through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class PRODUCT_SERVICE_SECTION_EHC_E04: AbstractGroup
    {
        /// <summary>
        /// PSS is marked required and non-repeating in each of the four listed versions; its number
        /// is 8 under v26 and v27 and 9 under v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] {
            "8 PSS"}, 8)]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "PSS")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "PSS")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PSS")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PSS")]
        public PSS  PSS  { get; set; }
        
        /// <summary>
        /// Marked repeating and optional in every listed version, so it may stay null or empty, and
        /// GetER7 then writes nothing for it.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] {
            "9 PRODUCT_SERVICE_GROUP"}, 9)]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PRODUCT_SERVICE_GROUP_EHC_E04")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PRODUCT_SERVICE_GROUP_EHC_E04")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "PRODUCT_SERVICE_GROUP_EHC_E04")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "PRODUCT_SERVICE_GROUP_EHC_E04")]
        public PRODUCT_SERVICE_GROUP_EHC_E04 [] PRODUCT_SERVICE_GROUP  { get; set; }
        
        

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // PSS has to come off first because the stack hands out lines from the top, so the
            // nested groups can only be read after it.
            PSS = PopSegmentParseAndCheckRequired<PSS>(availableData, options, "PSS");
            
            PRODUCT_SERVICE_GROUP = ProcessGroupArray<PRODUCT_SERVICE_GROUP_EHC_E04>(availableData, options, "PRODUCT_SERVICE_GROUP");
        }

        /// <summary>
        /// Decides from the first line alone: when PSS is required or the line starts with it, that
        /// prefix test is the answer, and only otherwise is the nested group probed. Example:
        /// "PSS|1" gives true, while "ABC|1" gives false whenever PSS counts as required.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The comparison ignores case, so a line starting with "pss" also matches.
            bool hasSegment = availableData.StartsWith("PSS", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("PSS", options.Version) || hasSegment)
            {
                return hasSegment;
            }
            // A throwaway instance exists only to ask the nested group's own CanConsume; it is
            // dropped right after.
            PRODUCT_SERVICE_GROUP_EHC_E04 newItemcheck = new PRODUCT_SERVICE_GROUP_EHC_E04();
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
        /// Runs once per class before first use, so all instances share one map that is filled a
        /// single time.
        /// </summary>
        static PRODUCT_SERVICE_SECTION_EHC_E04()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PRODUCT_SERVICE_SECTION_EHC_E04));
        }



        public override string GetER7(HL7ParserOptions options)
        {
            var text = new System.Collections.Generic.List<string>();
            if(PSS != null)
            {
                string currentString = PSS.GetER7(options);
                if(!string.IsNullOrEmpty(currentString))
                    text.Add(currentString);
            }
            
            // A null or zero-length array skips this block and adds nothing.
            if(PRODUCT_SERVICE_GROUP != null && PRODUCT_SERVICE_GROUP.Length > 0)
            {
                for (int r = 0; r < PRODUCT_SERVICE_GROUP.Length; r++)
                {
                    string currentString = PRODUCT_SERVICE_GROUP[r].GetER7(options);
                    if(!string.IsNullOrEmpty(currentString))
                        text.Add(currentString);
                }
            }
            
            // Example: PSS yields "PSS|1" and two groups yield "A" and "", so the result is
            // "PSS|1\rA"; with nothing set it is an empty string.
            return string.Join("\r", text.ToArray());
        }
    }
}
