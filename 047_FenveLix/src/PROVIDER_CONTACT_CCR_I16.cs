/*
 * Stores a PRD segment followed by repeating CTD segments, reading them from a stack of segment
 * lines and writing them back as ER7 text. A parent calls CanConsume on the next line before
 * ConsumeTextSegmentsForGroup pops PRD and then the CTD lines. GetER7 writes them out in the same
 * sequence, separated by carriage returns. One dictionary per class, filled from the attributes by
 * the static constructor, is what MAP_OF_SEGMENT_TO_REQUIRED returns.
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
    public class PROVIDER_CONTACT_CCR_I16: AbstractGroup
    {
        /// <summary>
        /// Marked required and non-repeating in v27, v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] {
            "6 PRD"}, 6)]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PRD")]
        public PRD  PRD  { get; set; }
        
        /// <summary>
        /// Optional and repeating in the same three versions.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] {
            "7 CTD"}, 7)]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        public CTD [] CTD  { get; set; }
        
        

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The order is fixed: PRD comes off the top of the stack first, then the CTD lines.
            PRD = PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
            
            CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
        }

        /// <summary>
        /// Returns the PRD prefix test whenever PRD is required or found; the CTD test is reached
        /// only when PRD is optional and missing.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool hasSegment = availableData.StartsWith("PRD", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("PRD", options.Version) || hasSegment)
            {
                return hasSegment;
            }
            // The CTD test is also a case-insensitive prefix match.
            bool hasNotSegment = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("CTD", options.Version) || hasNotSegment)
            {
                return hasNotSegment;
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
                return "PROVIDER_CONTACT";
            }
        }
        /// <summary>
        /// Builds the shared map once per class, before first use.
        /// </summary>
        static PROVIDER_CONTACT_CCR_I16()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROVIDER_CONTACT_CCR_I16));
        }



        /// <summary>
        /// A null PRD or a null or empty CTD array simply adds nothing to the output.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var text = new System.Collections.Generic.List<string>();
            if(PRD != null)
            {
                string currentString = PRD.GetER7(options);
                if(!string.IsNullOrEmpty(currentString))
                    text.Add(currentString);
            }
            
            if(CTD != null && CTD.Length > 0)
            {
                for (int r = 0; r < CTD.Length; r++)
                {
                    string currentString = CTD[r].GetER7(options);
                    if(!string.IsNullOrEmpty(currentString))
                        text.Add(currentString);
                }
            }
            
            // Example: with PRD unset and CTD entries "CTD|a" and "CTD|b", the result is
            // "CTD|a\rCTD|b".
            return string.Join("\r", text.ToArray());
        }
    }
}
