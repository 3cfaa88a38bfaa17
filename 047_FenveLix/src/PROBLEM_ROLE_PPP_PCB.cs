/*
 * Holds one problem-role group of an HL7 message: a single required ROL segment followed by an
 * optional, repeating run of VAR segments. Parsing goes through CanConsume, which checks whether
 * the next raw segment text can open the group, and then ConsumeTextSegmentsForGroup, which pops
 * ROL and then VAR off the shared stack. GetER7 goes the other way and joins each segment's ER7
 * text with carriage returns. Which segments are required in each version comes from a static map,
 * built once by the static constructor and exposed to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class PROBLEM_ROLE_PPP_PCB : AbstractGroup
    {
        /// <summary>
        /// One map per class, shared by every instance and filled once by the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        #region Properties

        /// <summary>
        /// ROL is required and non-repeating for every listed version from v23 to v281. The numeric
        /// argument changes by version: 23 up to v24, 13 for v25 and v251, and 14 from v26. Each
        /// version line must therefore be edited on its own.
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
            // Only the first three characters are compared, ignoring case, so "rol|..." matches.
            // When ROL is required for options.Version, this branch alone decides the result, and
            // "VAR|..." gives false. A null availableData throws from StartsWith.
            if(IsRequired("ROL",options.Version) || availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            }
            // Reached only when ROL is optional and the text lacks the ROL prefix; the result is
            // then true only for text starting with VAR.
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
                return PROBLEM_ROLE_PPP_PCB.SEGMENT_VERSION_REQUIRED_MAP;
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
        /// Runs once before the type is first used, so the map is filled before
        /// MAP_OF_SEGMENT_TO_REQUIRED is read.
        /// </summary>
        static PROBLEM_ROLE_PPP_PCB() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_ROLE_PPP_PCB));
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
                // Null or empty renderings are dropped, so the join adds no blank line.
                if(!String.IsNullOrEmpty(line))
                {
                    lines.Add(line);
                }
            }
            // A null array and an empty array are skipped alike; a null element would throw when
            // GetER7 is called on it.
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
            // Example: ROL rendering "ROL|a" and VARs rendering "VAR|b" and "" give
            // "ROL|a\rVAR|b". When nothing renders, the result is the empty string.
            return String.Join("\r", lines.ToArray());
        }
    }
}
