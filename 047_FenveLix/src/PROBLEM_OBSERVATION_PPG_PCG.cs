/*
 * Handles a problem-observation group of one OBX segment followed by repeating NTE segments. The
 * parser calls CanConsume to see whether the next line fits, and then ConsumeTextSegmentsForGroup,
 * which pops the OBX and afterwards the NTE run from the stack. GetER7 emits the same segments in
 * the same order, joined by carriage returns. The per-version layout is held in the property
 * attributes, and the required flags are held in a static map built once by the static
 * constructor.
 */
#pragma warning disable 1591 // disable warnings on missing comments from generated code
namespace FenveLix
{
    using System.Runtime.Serialization;
    using TorveNor.Design.Properties;
    using System.Collections.Generic;
    using WelriFen.DataTypes;
    using TorveNor;
    [DataContract]
    public class PROBLEM_OBSERVATION_PPG_PCG 
        : AbstractGroup
    {
        /// <summary>
        /// This property holds a single segment, marked required and non-repeating in every listed
        /// version. Its position is 56 up to v24, 25 in v25 and v251, and 26 from v26 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("56 OBX", 56)]
        [HL7Field(HL7Version.v23, 56, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v231, 56, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v24, 56, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX OBX { get; set; }

        /// <summary>
        /// NTE is optional and repeating in every listed version. Its position is 13 up to v24, 10
        /// in v25 and v251, and 11 from v26 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("13 NTE", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[]  NTE { get; set; }

        /// <summary>
        /// One copy serves all instances of this class; the static constructor fills it before
        /// first use.
        /// </summary>
        private static readonly Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The single-segment helper for OBX comes before the array helper for NTE, matching
            // the order in which the segments sit on the stack.
            OBX  = PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            NTE  = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// If IsRequired reports OBX as required for the version, a line like "NTE|..." returns
        /// false, so the group must begin with OBX. Only when OBX is not reported required does the
        /// NTE check get a chance.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {

            bool isHere_OBX = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBX", options.Version) || isHere_OBX)
            {
                return isHere_OBX;
            }

            bool isHere_NTE = availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || isHere_NTE)
            {
                return isHere_NTE;
            }
    
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "PROBLEM_OBSERVATION";

        static PROBLEM_OBSERVATION_PPG_PCG ()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_OBSERVATION_PPG_PCG));
        }

        /// <summary>
        /// Returns the OBX text and then each NTE text joined by carriage returns. Null or empty
        /// pieces are skipped, so an empty group returns "".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> returnData = new List<string>();

            if( OBX != null  )
            {
                string val = OBX.GetER7(options);
                if( !string.IsNullOrEmpty(val) )
                {
                    returnData.Add(val);
                }
            }

            if( NTE != null  && NTE.Length > 0 )
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    string val = NTE[i].GetER7(options);
                    if( !string.IsNullOrEmpty(val) )
                    {
                        returnData.Add(val);
                    }
                }
            }


            return string.Join("\r", returnData.ToArray());

        }
    }
}
#pragma warning restore 1591
