/*
 * Converts an observation group of OBX and NTE segments, both held as arrays, between segment text
 * and typed objects. ConsumeTextSegmentsForGroup fills OBX and then NTE from a stack of lines
 * shared with the caller. CanConsume decides whether one line can start the group, and GetER7
 * emits every OBX before every NTE. The flags for v23 to v26 sit in a static map built once for
 * the type.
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
    public class OBSERVATION_ORF_R04 : AbstractGroup
    {
        
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// OBX is an array here; of the listed versions only v26 marks it repeating, and none marks
        /// it required.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] {
                "28 OBX"}, 28)]
        [HL7Field(HL7Version.v23, 28, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v231, 28, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v24, 31, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "OBX")]
        public OBX[] OBX { get; set; }

        /// <summary>
        /// NTE is marked repeating and optional in every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] {
                "12 NTE"}, 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }


        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            // Both calls use the array form, so OBX receives an array like NTE does, and it is
            // filled before the notes are read.
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// Example: with a line 'NTE|1' and OBX not reported required for options.Version, the OBX
        /// test fails but does not stop the method, and the NTE test then returns true; a line
        /// starting with any other segment returns false.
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

        static OBSERVATION_ORF_R04()
        {
            // Each group class has its own private static dictionary, created here and passed with
            // this type to SetupStaticPropertyMap.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_ORF_R04));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            System.Collections.Generic.List<string> array = new System.Collections.Generic.List<string>();
            // Every OBX is written first, in array order; for two OBX entries encoding to 'OBX|1'
            // and 'OBX|2' and one note 'NTE|1', the result is 'OBX|1\rOBX|2\rNTE|1'.
            if (((this.OBX != null)
                        && (this.OBX.Length > 0)))
            {
                for (int objVER2_LCV = 0; (objVER2_LCV < this.OBX.Length); objVER2_LCV++)
                {
                    string subEncoded = this.OBX[objVER2_LCV].GetER7(options);
                    if (!string.IsNullOrEmpty(subEncoded))
                    {
                        array.Add(subEncoded);
                    }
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

            return string.Join("\r", array.ToArray());
        }
    }
}
