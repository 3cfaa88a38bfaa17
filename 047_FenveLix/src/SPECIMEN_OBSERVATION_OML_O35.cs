/*
 * Represents a specimen observation group made of any number of OBX segments and then any number
 * of PRT segments. CanConsume looks at the next text line to see if the group may begin.
 * ConsumeTextSegmentsForGroup pulls OBX and then PRT off a single shared stack, and GetER7 emits
 * them in that order. A static map filled once per type holds the required flags.
 */
using WelriFen;
using WelriFen.DataTypes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using FenveLix;
using TorveNor.Design.Properties;


namespace FenveLix
{
    [DataContract]
    public class SPECIMEN_OBSERVATION_OML_O35 : AbstractGroup
    {

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Optional and repeating for v25, v251 and v26, required and single for v27, v28 and v281;
        /// the array type serves every version.
        /// </summary>
        [DataMember]
        [PropertyClassification("23 OBX", 23)]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX { get; set; }
        [DataMember]
        [PropertyClassification("8 PRT", 8)]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // Comes before the PRT call since both pop from one stack; swapped, PRT would meet the
            // OBX lines first.
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Because | does not short-circuit, both sides run. With OBX required, a line such as
            // "NTE|1" gives false and the PRT branch is never tried.
            if ((this.IsRequired("OBX", options.Version) | availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase)))
            {
                return (availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase));
            }
            else
            {
                // Only reached when OBX is optional and the line is not an OBX line; "Prt|2"
                // matches here since case is ignored.
                if ((this.IsRequired("PRT", options.Version) | availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase)))
                {
                    return (availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase));
                }
                else
                    return false;
            }
        }


        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "SPECIMEN_OBSERVATION"; }
        }
        static SPECIMEN_OBSERVATION_OML_O35()
        {

            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_OBSERVATION_OML_O35));
        }
    /// <summary>
    /// Null arrays and empty outputs are skipped and parts joined by "\r", so two PRT lines alone
    /// give "PRT|1\rPRT|2" with no leading separator.
    /// </summary>
    public override string GetER7(HL7ParserOptions options) { var segmentStrings = new System.Collections.Generic.List<string>();if ((this.OBX != null) && (this.OBX.Length > 0)) { for(int i = 0; i < this.OBX.Length; i++) { var s = this.OBX[i].GetER7(options); if (!string.IsNullOrEmpty(s)) { segmentStrings.Add(s); } } }if ((this.PRT != null) && (this.PRT.Length > 0)) { for(int i = 0; i < this.PRT.Length; i++) { var s = this.PRT[i].GetER7(options); if (!string.IsNullOrEmpty(s)) { segmentStrings.Add(s); } } }return string.Join("\r", segmentStrings.ToArray()); }
}
}
