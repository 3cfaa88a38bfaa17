/*
 * Converts an observation group of OBX and NTE segments, both kept as arrays, between segment text
 * and typed objects. Lines are popped from a caller's stack, OBX entries first and then notes.
 * CanConsume screens a single line against that order, and GetER7 writes every OBX before every
 * NTE. The required flags differ by version, from v23 to v281, and are held in one static map
 * shared by all instances.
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
    public class OBSERVATION_ORU_R01 : AbstractGroup
    {
        
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// The flags shift between versions: optional in v23, v231, v24 and v26, required in v25,
        /// v251 and v27 onward, and marked repeating only in v25, v251 and v26.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] {
                "32 OBX"}, 32)]
        [HL7Field(HL7Version.v23, 32, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v231, 37, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v24, 40, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX { get; set; }

        /// <summary>
        /// NTE stays optional and repeating in each of the nine listed versions.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] {
                "10 NTE"}, 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }


        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            // OBX uses the array pop here, so the group holds every OBX it reads rather than one.
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// Since IsRequired is asked with options.Version, the answer for a line can change with
        /// the version: a line 'NTE|1' returns false in any version where OBX is reported required,
        /// because the method stops at the OBX test, and true where it is not.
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
        /// Runs once per type before first use; the map it fills is read through
        /// MAP_OF_SEGMENT_TO_REQUIRED by every instance.
        /// </summary>
        static OBSERVATION_ORU_R01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_ORU_R01));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            System.Collections.Generic.List<string> array = new System.Collections.Generic.List<string>();
            // A null OBX array and an empty one both add nothing; otherwise each entry is encoded
            // in array order.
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

            // Example: two OBX entries encoding to 'OBX|1' and 'OBX|2' with no notes give
            // 'OBX|1\rOBX|2'.
            return string.Join("\r", array.ToArray());
        }
    }
}
