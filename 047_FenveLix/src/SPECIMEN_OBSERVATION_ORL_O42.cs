/*
 * Holds a specimen observation group of one OBX segment followed by any number of PRT segments,
 * with attributes listed only for v281. CanConsume tests the next text line,
 * ConsumeTextSegmentsForGroup takes OBX and then the PRT run from one shared stack, and GetER7
 * writes them back in that order.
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
    public class SPECIMEN_OBSERVATION_ORL_O42 : AbstractGroup
    {

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Single and marked required, hence the non-array parse call.
        /// </summary>
        [DataMember]
        [PropertyClassification("15 OBX", 15)]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX OBX { get; set; }
        [DataMember]
        [PropertyClassification("10 PRT", 10)]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            // Must follow the OBX call because both consume the same stack.
            this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The | evaluates both tests; with OBX required, any line not starting with OBX,
            // ignoring case, returns false here.
            if ((this.IsRequired("OBX", options.Version) | availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase)))
            {
                return (availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase));
            }
            else
            {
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
        static SPECIMEN_OBSERVATION_ORL_O42()
        {

            // Built once per type and shared by all instances; MAP_OF_SEGMENT_TO_REQUIRED hands it
            // to the base class.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_OBSERVATION_ORL_O42));
        }
    /// <summary>
    /// Null parts and empty outputs are dropped before the "\r" join, so an empty group yields the
    /// empty string.
    /// </summary>
    public override string GetER7(HL7ParserOptions options) { var segmentStrings = new System.Collections.Generic.List<string>();if (this.OBX != null) { var s = this.OBX.GetER7(options); if (!string.IsNullOrEmpty(s)) { segmentStrings.Add(s); } }if ((this.PRT != null) && (this.PRT.Length > 0)) { for(int i = 0; i < this.PRT.Length; i++) { var s = this.PRT[i].GetER7(options); if (!string.IsNullOrEmpty(s)) { segmentStrings.Add(s); } } }return string.Join("\r", segmentStrings.ToArray()); }
}
}
