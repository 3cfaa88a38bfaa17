/*
 * Holds a specimen observation group of OBX segments followed by NTE segments. CanConsume tests
 * the next text line, and ConsumeTextSegmentsForGroup takes the OBX run and then the NTE run from
 * one shared stack. GetER7 writes them back in that order. A static map built once per type holds
 * the required flags.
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
    public class SPECIMEN_OBSERVATION_OPU_R25 : AbstractGroup
    {

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Repeating and optional in v26, single and required in v27, v28 and v281; the property is
        /// an array either way.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 OBX", 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX { get; set; }
        /// <summary>
        /// Repeating and optional in each listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 NTE", 4)]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            // Reads after OBX from the same stack, so it sees only lines the OBX call left.
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Both sides of | run. With OBX required, "NTE|1" returns false without the NTE test
            // being reached.
            if ((this.IsRequired("OBX", options.Version) | availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase)))
            {
                return (availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase));
            }
            else
            {
                // Reached when OBX is optional and absent; "nte|1" then matches since case is
                // ignored.
                if ((this.IsRequired("NTE", options.Version) | availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)))
                {
                    return (availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase));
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
        static SPECIMEN_OBSERVATION_OPU_R25()
        {

            // Built once before first use of the type and shared by all instances through
            // MAP_OF_SEGMENT_TO_REQUIRED.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_OBSERVATION_OPU_R25));
        }
    /// <summary>
    /// Null arrays and empty outputs are skipped; OBX giving "OBX|1" and NTE giving "NTE|1|x" join
    /// to "OBX|1\rNTE|1|x".
    /// </summary>
    public override string GetER7(HL7ParserOptions options) { var segmentStrings = new System.Collections.Generic.List<string>();if ((this.OBX != null) && (this.OBX.Length > 0)) { for(int i = 0; i < this.OBX.Length; i++) { var s = this.OBX[i].GetER7(options); if (!string.IsNullOrEmpty(s)) { segmentStrings.Add(s); } } }if ((this.NTE != null) && (this.NTE.Length > 0)) { for(int i = 0; i < this.NTE.Length; i++) { var s = this.NTE[i].GetER7(options); if (!string.IsNullOrEmpty(s)) { segmentStrings.Add(s); } } }return string.Join("\r", segmentStrings.ToArray()); }
}
}
