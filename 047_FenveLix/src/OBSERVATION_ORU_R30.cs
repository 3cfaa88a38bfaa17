/*
 * Converts an observation group of one OBX, then any number of NTE, then any number of PRT
 * segments between segment text and typed objects. ConsumeTextSegmentsForGroup pops OBX, NTE and
 * PRT in that order from a stack of lines shared with the caller. CanConsume checks a line against
 * the same order, and GetER7 writes the three parts back in it. Per-version required flags sit in
 * a static map built once by the static constructor and shared by all instances.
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
    public class OBSERVATION_ORU_R30 : AbstractGroup
    {
        
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// OBX is required in each listed version except v26, where it is marked optional.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] {
                "17 OBX"}, 17)]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX OBX { get; set; }

        [DataMember]
        [PropertyClassification(new string[] {
                "11 NTE"}, 11)]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// PRT is listed only for v27, v28 and v281, as repeating and optional.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] {
                "14 PRT"}, 14)]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }


        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            // The order OBX, NTE, PRT must match the segment order of the group; moving the PRT
            // call earlier would read it ahead of the notes.
            this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
        }

        /// <summary>
        /// Walks OBX, NTE and PRT in turn and stops at the first that matches or is required.
        /// Example: for a line 'PRT|1', when IsRequired reports neither OBX nor NTE as required for
        /// options.Version, both tests fall through and the PRT test returns true; if OBX is
        /// reported required, the answer is false at once.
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
            accepted = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PRT", options.Version) || accepted)
            {
                return accepted;
            }
            // Reached only when no segment matched and none was reported required.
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
        /// The static constructor runs once before first use, so every instance reads the same
        /// filled map.
        /// </summary>
        static OBSERVATION_ORU_R30()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_ORU_R30));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            System.Collections.Generic.List<string> array = new System.Collections.Generic.List<string>();
            if ((this.OBX != null))
            {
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

            // PRT entries are written last, each in array order, and a null or empty array adds
            // nothing.
            if (((this.PRT != null)
                        && (this.PRT.Length > 0)))
            {
                for (int objVER2_LCV = 0; (objVER2_LCV < this.PRT.Length); objVER2_LCV++)
                {
                    string subEncoded = this.PRT[objVER2_LCV].GetER7(options);
                    if (!string.IsNullOrEmpty(subEncoded))
                    {
                        array.Add(subEncoded);
                    }
                }
            }

            // For an OBX 'OBX|1', no notes and one PRT 'PRT|1', the result is 'OBX|1\rPRT|1'.
            return string.Join("\r", array.ToArray());
        }
    }
}
