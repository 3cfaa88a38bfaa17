/*
 * Converts an observation group, one OBX followed by any number of NTE segments, between segment
 * text and typed objects. Segments are popped from a caller's stack in OBX-then-NTE order,
 * CanConsume checks one line against that order, and GetER7 writes them back the same way. A
 * static map holds the per-version required flags the base class reads. The static constructor
 * fills it once, and every instance shares it.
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
    public class OBSERVATION_ORM_O01 : AbstractGroup
    {
        
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// OBX is marked required and non-repeating in all six listed versions, v23 through v26.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] {
                "71 OBX"}, 71)]
        [HL7Field(HL7Version.v23, 71, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v231, 78, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v24, 69, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v25, 39, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v251, 39, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v26, 39, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX OBX { get; set; }

        [DataMember]
        [PropertyClassification(new string[] {
                "4 NTE"}, 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }


        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            // A single OBX is read first, then the NTE array.
            this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// Because each test returns as soon as its segment is required or matched, a required OBX
        /// limits acceptance to lines starting with OBX: with IsRequired true for OBX, a line
        /// 'NTE|1' gets false and the NTE test is never reached.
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

        /// <summary>
        /// Hands the base class the shared static map; every instance returns the same dictionary
        /// object.
        /// </summary>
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
                // Every observation group class in this document returns this same name, so it
                // does not tell the message variants apart.
                return "OBSERVATION";
            }
        }

        static OBSERVATION_ORM_O01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_ORM_O01));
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

            // Notes are written only after the OBX, and a null or empty array adds nothing.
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

            // Joined with carriage returns and no trailing separator: one OBX and one note give
            // exactly one separator between them.
            return string.Join("\r", array.ToArray());
        }
    }
}
