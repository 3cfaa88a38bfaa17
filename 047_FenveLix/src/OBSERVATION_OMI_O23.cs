/*
 * Pairs a single OBX segment with optional repeating NTE segments for versions 2.5 through 2.8.1.
 * The group is filled and written in one fixed order: CanConsume approves a line by prefix,
 * ConsumeTextSegmentsForGroup pops OBX and then NTE from the shared stack, and GetER7 joins their
 * encodings in that order with carriage returns. Required flags come from a static map built once
 * in the static constructor and read through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FenveLix
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OBSERVATION_OMI_O23 : AbstractGroup
    {
        /// <summary>
        /// Holds this group's required-segment data, shared by every instance and built once in the
        /// static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Marked required and non-repeating in each listed version, so a single OBX property
        /// suffices and the non-array helper parses it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("31 OBX", 31)]
        [HL7Field(HL7Version.v25, 31, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v251, 31, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v26, 33, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v27, 35, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 37, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 37, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX OBX
        {
            get;
            set;
        }

        /// <summary>
        /// Optional and repeating in every version shown. The array may be left null, and GetER7
        /// checks for that.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("3 NTE", 3)]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE
        {
            get;
            set;
        }

        /// <summary>
        /// Pops in segment order, OBX then NTE, the same order GetER7 uses when writing.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            OBX = (OBX)PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            NTE = (NTE[])PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Decides from the first segment that is required or matches. With OBX required for
            // options.Version, only lines starting with "OBX" in any case return true; a line such
            // as "SPM|1" returns false in every case.
            if (IsRequired("OBX", options.Version) || availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            }
            if (IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            }
            return false;
        }

        /// <summary>
        /// Supplies the static map to the base class without creating a new dictionary per call.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Constant name shared with the other observation groups, independent of the class name.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "OBSERVATION";
            }
        }

        /// <summary>
        /// Executed once before the type is first used, so every instance sees the same finished
        /// map.
        /// </summary>
        static OBSERVATION_OMI_O23()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_OMI_O23));
        }

        /// <summary>
        /// Encodes the entity including the group as ER7 encoded HL7 v2 entity.
        /// </summary>
        /// <returns>String containing ER7 encoded HL7 v2 string or empty string</returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Each segment present adds its ER7 text unless the text is empty, keeping OBX ahead
            // of the notes.
            var lines = new List<string>();
            if (OBX != null)
            {
                string er7 = OBX.GetER7(options);
                if (!string.IsNullOrEmpty(er7))
                {
                    lines.Add(er7);
                }
            }
            if (NTE != null && NTE.Length > 0)
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    string er7 = NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(er7))
                    {
                        lines.Add(er7);
                    }
                }
            }
            // An OBX encoding plus one note encoding give two segments with one carriage return
            // between them and no separator after the last.
            return string.Join("\r", lines.ToArray());
        }

        /// <summary>
        /// Both properties start null, so a fresh instance encodes to an empty string.
        /// </summary>
        public OBSERVATION_OMI_O23()
        {
        }
    }
}
