/*
 * Carries one BTX segment followed by any number of NTE segments, read from a stack of segment
 * lines and written back as ER7 text. A parent calls CanConsume on the next line, and then
 * ConsumeTextSegmentsForGroup takes BTX before the repeating NTE lines. GetER7 emits BTX and then
 * each NTE, separated by carriage returns. A class-wide dictionary built once from the attributes
 * is handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class PRODUCT_STATUS_BTS_O31: AbstractGroup
    {
        /// <summary>
        /// Required and single in all six listed versions; its number grows from 22 under v25 to 26
        /// under v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] {
            "22 BTX"}, 22)]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.True, "BTX")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True, "BTX")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.True, "BTX")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.True, "BTX")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.True, "BTX")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.True, "BTX")]
        public BTX  BTX  { get; set; }
        
        /// <summary>
        /// Repeating and optional everywhere listed, so it may be null or empty after parsing.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] {
            "3 NTE"}, 3)]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE [] NTE  { get; set; }
        
        

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // BTX is popped first, so the NTE lines read next are the ones that follow it.
            BTX = PopSegmentParseAndCheckRequired<BTX>(availableData, options, "BTX");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// Checks BTX first and then NTE, both directly against the line, without probing any
        /// nested group. Example: "NTE|1" is accepted only when BTX is not treated as required for
        /// the version.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool hasSegment = availableData.StartsWith("BTX", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("BTX", options.Version) || hasSegment)
            {
                return hasSegment;
            }
            // hasNotSegment holds the NTE prefix test despite its name.
            bool hasNotSegment = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("NTE", options.Version) || hasNotSegment)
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
                return "PRODUCT_STATUS";
            }
        }
        /// <summary>
        /// Runs once before first use and fills the map shared by every instance.
        /// </summary>
        static PRODUCT_STATUS_BTS_O31()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PRODUCT_STATUS_BTS_O31));
        }



        /// <summary>
        /// Emits BTX first and then the notes, which mirrors the parse order.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var text = new System.Collections.Generic.List<string>();
            if(BTX != null)
            {
                string currentString = BTX.GetER7(options);
                if(!string.IsNullOrEmpty(currentString))
                    text.Add(currentString);
            }
            
            // A null or empty NTE array contributes nothing.
            if(NTE != null && NTE.Length > 0)
            {
                for (int r = 0; r < NTE.Length; r++)
                {
                    string currentString = NTE[r].GetER7(options);
                    if(!string.IsNullOrEmpty(currentString))
                        text.Add(currentString);
                }
            }
            
            // Example: BTX "BTX|1" with notes "NTE|a" and "NTE|b" gives "BTX|1\rNTE|a\rNTE|b".
            return string.Join("\r", text.ToArray());
        }
    }
}
