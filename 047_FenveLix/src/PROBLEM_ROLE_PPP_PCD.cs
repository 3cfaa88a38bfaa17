/*
 * Carries one problem-role group: a mandatory ROL segment followed by optional repeated VAR
 * segments, with attributes for v23 only. Parsing first asks CanConsume whether the next raw
 * segment text begins this group. It then calls ConsumeTextSegmentsForGroup to take ROL and then
 * VAR off the shared stack. GetER7 turns the parsed segments back into carriage-return-separated
 * text, and the per-version required flags sit in a static map set up once.
 */
namespace FenveLix
{
    using TorveNor.Design.Properties;
    using TorveNor.Design.Properties.Attributes;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;

    [DataContract]
    public class PROBLEM_ROLE_PPP_PCD : AbstractGroup
    {
        /// <summary>
        /// A single static map for this class, reached by the base class through the
        /// MAP_OF_SEGMENT_TO_REQUIRED override.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        #region Properties

        [DataMember]
        [PropertyClassification("23 ROL", 23)]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "ROL")]
        public ROL ROL { get; set; }

        /// <summary>
        /// VAR repeats and is optional, hence the array. GetER7 treats a null array the same as an
        /// empty one.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("18 VAR", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }

        #endregion
        #region Base Interface Implementation

        /// <summary>
        /// Take in a stack of "available data". Top one is the one to start parsing.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            this.VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
        }

        /// <summary>
        /// Take in a string that begins with the Segment and determine if the Segment
        /// matches the Group/Segment.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Case-insensitive three-letter prefix test. When ROL is required, only text beginning
            // with ROL returns true; for instance "var|..." returns false.
            if(IsRequired("ROL",options.Version) || availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            }
            // Reached only when ROL is not required and missing. The result is then true exactly
            // when the text starts with VAR.
            if(IsRequired("VAR",options.Version) || availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            }
            return false;
        }

        /// <summary>
        /// Static ordered map of all segment names to whether they are
        /// required.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return PROBLEM_ROLE_PPP_PCD.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Name of this type within HL7.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "PROBLEM_ROLE";
            }
        }
        /// <summary>
        /// The static constructor runs once per type, before first use, so
        /// MAP_OF_SEGMENT_TO_REQUIRED never returns an unfilled map.
        /// </summary>
        static PROBLEM_ROLE_PPP_PCD() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_ROLE_PPP_PCD));
        }
        #endregion
        
        /// <summary>
        /// Get the back the Parsed output (hopefully identical
        /// to the input).
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> lines = new List<string>();;
            if( this.ROL != null )
            {
                string line = this.ROL.GetER7(options);
                // Skips segments whose rendering is null or empty.
                if(!String.IsNullOrEmpty(line))
                {
                    lines.Add(line);
                }
            }
            if(this.VAR != null && this.VAR.Length > 0 )
            {
                for(int i = 0; i < this.VAR.Length; i++)
                {
                    string line = this.VAR[i].GetER7(options);
                    if(!String.IsNullOrEmpty(line))
                    {
                        lines.Add(line);
                    }
                }
            }
            // Example: a lone ROL rendering "ROL|1" gives "ROL|1" with no trailing separator; no
            // segments at all give "".
            return String.Join("\r", lines.ToArray());
        }
    }
}
