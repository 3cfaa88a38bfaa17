/*
 * Converts one observation group, a single OBX segment followed by any number of NTE segments,
 * between segment text and typed objects. ConsumeTextSegmentsForGroup fills the properties from a
 * stack of lines shared with the caller. CanConsume decides whether a given line can start the
 * group, and GetER7 writes the parts back in the same OBX-then-NTE order. Per-version required
 * flags live in one static map that the static constructor builds and every instance shares.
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
    public class OBSERVATION_OMS_O05 : AbstractGroup
    {
        
        /// <summary>
        /// Static, so one dictionary serves all instances; it is created and filled in the static
        /// constructor and reaches the base class only through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// One HL7Field per version gives the repeat and required flags; OBX is marked
        /// non-repeating and required in every version listed, v24 through v281.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] {
                "56 OBX"}, 56)]
        [HL7Field(HL7Version.v24, 56, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 35, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 35, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX OBX { get; set; }

        [DataMember]
        [PropertyClassification(new string[] {
                "4 NTE"}, 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }


        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            // OBX is taken before NTE, matching the group's segment order; swapping these two
            // calls would try to read notes ahead of the observation.
            this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// Tests segments in group order and stops at the first one that either matches the line's
        /// start or is required for options.Version, returning whether it matched. Example: for a
        /// line starting with NTE, if IsRequired reports OBX as required the method returns false
        /// without looking at NTE.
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

        static OBSERVATION_OMS_O05()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_OMS_O05));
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

            // Parts are joined with carriage returns: an OBX encoding to 'OBX|1' and two notes
            // encoding to 'NTE|1' and 'NTE|2' give 'OBX|1\rNTE|1\rNTE|2', and a group with nothing
            // set gives an empty string.
            return string.Join("\r", array.ToArray());
        }
    }
}
