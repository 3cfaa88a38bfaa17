/*
 * Holds a specimen observation group of one OBX segment followed by any number of PRT segments.
 * CanConsume tests the next text line, and ConsumeTextSegmentsForGroup takes OBX and then the PRT
 * run from one shared stack. GetER7 writes them back in that order. Required flags come from a
 * static map built once per type.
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
    public class SPECIMEN_OBSERVATION_OML_O39 : AbstractGroup
    {

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Single and marked required in v27, v28 and v281, so it is read with the non-array call.
        /// </summary>
        [DataMember]
        [PropertyClassification("39 OBX", 39)]
        [HL7Field(HL7Version.v27, 39, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 40, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 40, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX OBX { get; set; }
        [DataMember]
        [PropertyClassification("8 PRT", 8)]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            // Runs after OBX on the same stack, so it sees only what the OBX call left.
            this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // If OBX is required for the version, a line not starting with OBX, such as "PRT|1",
            // gives false at once.
            if ((this.IsRequired("OBX", options.Version) | availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase)))
            {
                return (availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase));
            }
            else
            {
                // Reached when OBX is optional and the line lacks it; the PRT test then decides,
                // ignoring case.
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
        static SPECIMEN_OBSERVATION_OML_O39()
        {

            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_OBSERVATION_OML_O39));
        }
    /// <summary>
    /// Writes OBX as one part and PRT element by element; null or empty output is skipped and the
    /// rest joined by "\r", so OBX alone yields its own text with no separator.
    /// </summary>
    public override string GetER7(HL7ParserOptions options) { var segmentStrings = new System.Collections.Generic.List<string>();if (this.OBX != null) { var s = this.OBX.GetER7(options); if (!string.IsNullOrEmpty(s)) { segmentStrings.Add(s); } }if ((this.PRT != null) && (this.PRT.Length > 0)) { for(int i = 0; i < this.PRT.Length; i++) { var s = this.PRT[i].GetER7(options); if (!string.IsNullOrEmpty(s)) { segmentStrings.Add(s); } } }return string.Join("\r", segmentStrings.ToArray()); }
}
}
