/*
 * Parses and re-emits a problem-observation group of one OBX segment followed by repeating NTE
 * segments, with field attributes only for v23. CanConsume tests whether a line can start the
 * group. ConsumeTextSegmentsForGroup takes the OBX and then the NTE run from the stack, and GetER7
 * rebuilds the text in that order. The required flags live in a static map that the static
 * constructor builds once for this class.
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
    public class PROBLEM_OBSERVATION_PGL_PC7 
        : AbstractGroup
    {
        /// <summary>
        /// This property is a single segment: required, non-repeating, at position 43 in v23.
        /// </summary>
        [DataMember]
        [PropertyClassification("43 OBX", 43)]
        [HL7Field(HL7Version.v23, 43, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX OBX { get; set; }

        /// <summary>
        /// Optional and repeating at position 13 in v23.
        /// </summary>
        [DataMember]
        [PropertyClassification("13 NTE", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[]  NTE { get; set; }

        private static readonly Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The OBX read comes first because both reads consume the same stack in arrival order.
            OBX  = PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            NTE  = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// With OBX reported required, any line that does not start with OBX, compared without
        /// regard to case, returns false before NTE is checked.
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

        static PROBLEM_OBSERVATION_PGL_PC7 ()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_OBSERVATION_PGL_PC7));
        }

        /// <summary>
        /// Emits the OBX text, then each non-empty NTE text, separated by carriage returns. Empty
        /// pieces are dropped, so an OBX giving "" and no NTE yield "".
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
