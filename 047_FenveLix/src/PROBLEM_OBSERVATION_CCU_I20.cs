/*
 * Parses and re-emits one problem-observation group: OBX segments followed by PRT segments. The
 * parser asks CanConsume whether a text line may open the group. ConsumeTextSegmentsForGroup then
 * pops the OBX and PRT segments off the shared stack, and GetER7 writes them back in the same
 * order. The rules for each version come from the property attributes and from a per-class static
 * map that the static constructor fills once.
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
    public class PROBLEM_OBSERVATION_CCU_I20 
        : AbstractGroup
    {
        /// <summary>
        /// This property is an array, yet v28 and v281 mark it non-repeating. It is optional in v27
        /// and required in v28 and v281, and its position moves from 35 to 36.
        /// </summary>
        [DataMember]
        [PropertyClassification("35 OBX", 35)]
        [HL7Field(HL7Version.v27, 35, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 36, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 36, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[]  OBX { get; set; }

        [DataMember]
        [PropertyClassification("37 PRT", 37)]
        [HL7Field(HL7Version.v28, 37, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 37, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[]  PRT { get; set; }

        /// <summary>
        /// One map serves every instance of this class; it is not shared with the other group
        /// classes.
        /// </summary>
        private static readonly Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Both calls take from one stack, so OBX segments are read before PRT segments.
            // Swapping the calls would change which segments each property gets.
            OBX  = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            PRT  = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
        }

        /// <summary>
        /// Trace for a line "PRT|...": isHere_OBX is false. If IsRequired reports OBX as required
        /// for options.Version, the method returns false at once. Otherwise the PRT test returns
        /// true. A line starting with neither code returns false.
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

        static PROBLEM_OBSERVATION_CCU_I20 ()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_OBSERVATION_CCU_I20));
        }

        /// <summary>
        /// Joins the text of each OBX, then each PRT, with carriage returns and drops null or empty
        /// pieces. For example, OBX parts "OBX|1" and "OBX|2" with no PRT give "OBX|1\rOBX|2", and
        /// no parts at all give an empty string.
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
