/*
 * Pairs a PSH segment with a PDC segment and moves them between a stack of segment lines and ER7
 * text. CanConsume looks at the next line to let a parent decide whether this group starts there.
 * ConsumeTextSegmentsForGroup then pops PSH first and PDC second, and GetER7 writes them in that
 * order. The static constructor builds one attribute-derived dictionary for the class, which every
 * instance returns through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class PRODUCT_SUR_P09: AbstractGroup
    {
        /// <summary>
        /// Required and single in every listed version from v23 to v26; its number varies between
        /// 5, 8 and 11 by version.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] {
            "5 PSH"}, 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "PSH")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "PSH")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "PSH")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.True, "PSH")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.True, "PSH")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "PSH")]
        public PSH  PSH  { get; set; }
        
        /// <summary>
        /// Also required and single; its number is 6 in most listed versions and 8 in v25 and v251.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] {
            "6 PDC"}, 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "PDC")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "PDC")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "PDC")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PDC")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PDC")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PDC")]
        public PDC  PDC  { get; set; }
        
        

        /// <summary>
        /// Neither field repeats, so each call takes at most one line per segment type, in the
        /// order PSH and then PDC.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            PSH = PopSegmentParseAndCheckRequired<PSH>(availableData, options, "PSH");
            
            PDC = PopSegmentParseAndCheckRequired<PDC>(availableData, options, "PDC");
            
        }

        /// <summary>
        /// If PSH is required or leads the line, the PSH test decides; a PDC line is considered
        /// only when PSH is optional and absent.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool hasSegment = availableData.StartsWith("PSH", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("PSH", options.Version) || hasSegment)
            {
                return hasSegment;
            }
            // hasNotSegment is the PDC prefix test, and it is case-insensitive like the PSH test.
            bool hasNotSegment = availableData.StartsWith("PDC", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("PDC", options.Version) || hasNotSegment)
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
                return "PRODUCT";
            }
        }
        /// <summary>
        /// Executes once per class so that the map is shared and is never rebuilt per instance.
        /// </summary>
        static PRODUCT_SUR_P09()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PRODUCT_SUR_P09));
        }



        /// <summary>
        /// Writes PSH and then PDC, leaving out any that is null or yields empty text.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var text = new System.Collections.Generic.List<string>();
            if(PSH != null)
            {
                string currentString = PSH.GetER7(options);
                if(!string.IsNullOrEmpty(currentString))
                    text.Add(currentString);
            }
            
            if(PDC != null)
            {
                string currentString = PDC.GetER7(options);
                if(!string.IsNullOrEmpty(currentString))
                    text.Add(currentString);
            }
            
            // Example: PSH "PSH|x" with PDC unset gives "PSH|x"; if both are unset the result is
            // an empty string.
            return string.Join("\r", text.ToArray());
        }
    }
}
