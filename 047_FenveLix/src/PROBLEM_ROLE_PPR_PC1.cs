/*
 * Models one problem-role group: a required, single ROL segment and an optional, repeating list of
 * VAR segments, with attributes from v23 through v281. CanConsume looks at the prefix of the next
 * segment text to decide whether the group may begin there. ConsumeTextSegmentsForGroup then pops
 * ROL and VAR off the shared stack in that order. GetER7 joins the segments' own ER7 output with
 * carriage returns. Requirement flags per version are kept in a static map filled by the static
 * constructor and read by the base class through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class PROBLEM_ROLE_PPR_PC1 : AbstractGroup
    {
        /// <summary>
        /// Per-class static map, so every instance of this group reads the same flags.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        #region Properties

        /// <summary>
        /// Every listed version marks ROL as required and non-repeating. The numeric argument is 23
        /// through v24, 13 for v25 and v251, and 14 from v26 to v281, so changes have to be made
        /// version by version.
        /// </summary>
        [DataMember]
        [PropertyClassification("23 ROL", 23)]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "ROL")]
        public ROL ROL { get; set; }

        /// <summary>
        /// Optional and repeating in every version, which is why the property is an array.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("18 VAR", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "VAR")]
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
            // Compares three characters without regard to case, so "Rol|..." counts. With ROL
            // required, the answer depends only on this prefix; "VAR|..." then returns false. A
            // null string throws in StartsWith.
            if(IsRequired("ROL",options.Version) || availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            }
            // Only reached when ROL is optional and not at the front of the text; true then
            // requires a VAR prefix.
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
                return PROBLEM_ROLE_PPR_PC1.SEGMENT_VERSION_REQUIRED_MAP;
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
        /// Fills the map once, before the type is first used, by handing this class's type to the
        /// shared helper.
        /// </summary>
        static PROBLEM_ROLE_PPR_PC1() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_ROLE_PPR_PC1));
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
                // Null or empty segment text is left out, so there are no blank lines.
                if(!String.IsNullOrEmpty(line))
                {
                    lines.Add(line);
                }
            }
            // Null and zero-length arrays fall through alike; each element present must be
            // non-null.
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
            // Example: "ROL|a" plus VARs rendering "VAR|b" and "VAR|c" gives
            // "ROL|a\rVAR|b\rVAR|c"; an empty list gives "".
            return String.Join("\r", lines.ToArray());
        }
    }
}
