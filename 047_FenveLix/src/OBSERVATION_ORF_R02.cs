/*
 * Converts a v23 observation group, at most one OBX followed by any number of NTE segments,
 * between segment text and typed objects. Parsing pops OBX and then NTE from a stack of lines
 * shared with the caller, CanConsume screens a line before that, and GetER7 writes the segments
 * back in the same order.
 */
namespace FenveLix
{
    using WelriFen.DataTypes;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using TorveNor.Design.ConfigurationStorage.Attributes;
    using TorveNor.Design.Properties;
    [DataContract]
    public class OBSERVATION_ORF_R02 : AbstractGroup
    {
        
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Only v23 is listed, and there OBX is marked optional as well as non-repeating.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] {
                "28 OBX"}, 28)]
        [HL7Field(HL7Version.v23, 28, HL7Repeat.False, HL7Required.False, "OBX")]
        public OBX OBX { get; set; }

        [DataMember]
        [PropertyClassification(new string[] {
                "12 NTE"}, 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }


        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            // PopSegmentParseAndCheckRequired yields one OBX while the array variant below yields
            // the NTE entries, which is why the two properties differ in type.
            this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// Matching ignores case, so a line starting with 'obx' is accepted; when neither segment
        /// matches and neither is reported as required, the method falls through to false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool accepted = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("OBX", options.Version) || accepted)
            {
                return accepted;
            }
            accepted = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("NTE", options.Version) || accepted)
            {
                return accepted;
            }
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "OBSERVATION";
            }
        }

        /// <summary>
        /// The static constructor runs once before the type is first used, so the map is ready
        /// before any instance returns it.
        /// </summary>
        static OBSERVATION_ORF_R02()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_ORF_R02));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            System.Collections.Generic.List<string> array = new System.Collections.Generic.List<string>();
            if ((this.OBX != null))
            {
                // An OBX that encodes to an empty string is left out rather than adding a blank
                // line.
                string subEncoded = this.OBX.GetER7(options);
                if (!string.IsNullOrEmpty(subEncoded))
                {
                    array.Add(subEncoded);
                }
            }

            if (((this.NTE != null)
                        && (this.NTE.Length > 0)))
            {
                for (int objVER2_LCV = 0; (objVER2_LCV < this.NTE.Length); objVER2_LCV++)
                {
                    string subEncoded = this.NTE[objVER2_LCV].GetER7(options);
                    if (!string.IsNullOrEmpty(subEncoded))
                    {
                        array.Add(subEncoded);
                    }
                }
            }

            // With OBX null and one note encoding to 'NTE|1', the output is just 'NTE|1' with no
            // leading separator.
            return string.Join("\r", array.ToArray());
        }
    }
}
