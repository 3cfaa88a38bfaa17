/*
 * Reads and writes a problem-observation group of repeating OBX segments and optional PRT
 * segments. CanConsume checks whether the next text line belongs here. ConsumeTextSegmentsForGroup
 * pulls the OBX run and then the PRT run from the stack, and GetER7 turns both back into
 * carriage-return-separated text. A static map, filled once by the static constructor, gives the
 * base class the required flags it uses.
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
    public class PROBLEM_OBSERVATION_CQU_I19 
        : AbstractGroup
    {
        /// <summary>
        /// In v27 this sits at position 37 and is optional and repeating. In v28 and v281 it is at
        /// position 38 and required, although the property stays an array.
        /// </summary>
        [DataMember]
        [PropertyClassification("37 OBX", 37)]
        [HL7Field(HL7Version.v27, 37, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 38, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 38, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[]  OBX { get; set; }

        /// <summary>
        /// Attributes exist only for v28 and v281, where PRT is optional and repeating.
        /// </summary>
        [DataMember]
        [PropertyClassification("39 PRT", 39)]
        [HL7Field(HL7Version.v28, 39, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 39, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[]  PRT { get; set; }

        private static readonly Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // OBX must be taken before PRT because both calls pop from the same stack, in the
            // order the segments arrive.
            OBX  = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            PRT  = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
        }

        /// <summary>
        /// The first segment that is required, or present, decides the answer. For example, when
        /// OBX counts as required, a line "PRT|..." gets false even though PRT belongs to the
        /// group.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {

            bool isHere_OBX = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBX", options.Version) || isHere_OBX)
            {
                return isHere_OBX;
            }

            bool isHere_PRT = availableData.StartsWith("PRT", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRT", options.Version) || isHere_PRT)
            {
                return isHere_PRT;
            }
    
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "PROBLEM_OBSERVATION";

        /// <summary>
        /// Runs once, before the class is first used, so the map is filled before any parse reads
        /// it.
        /// </summary>
        static PROBLEM_OBSERVATION_CQU_I19 ()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_OBSERVATION_CQU_I19));
        }

        /// <summary>
        /// Writes the OBX parts before the PRT parts and skips empty ones, so there are no blank
        /// lines. An empty group gives "".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> returnData = new List<string>();

            if( OBX != null  && OBX.Length > 0 )
            {
                for (int i = 0; i < OBX.Length; i++)
                {
                    string val = OBX[i].GetER7(options);
                    if( !string.IsNullOrEmpty(val) )
                    {
                        returnData.Add(val);
                    }
                }
            }

            if( PRT != null  && PRT.Length > 0 )
            {
                for (int i = 0; i < PRT.Length; i++)
                {
                    string val = PRT[i].GetER7(options);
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
