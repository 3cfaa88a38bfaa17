/*
 * Holds a group of OBX segments, an optional TCD segment and any NTE segments. CanConsume walks
 * OBX, TCD and NTE in that order and answers at the first segment that is required or matches the
 * line's prefix. ConsumeTextSegmentsForGroup pops the same three from the shared stack in the same
 * order, using the array helper for OBX and NTE and the single helper for TCD. GetER7 writes them
 * back in that order, separated by carriage returns. The static map built in the static
 * constructor reaches the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FenveLix
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OBSERVATION_OML_O21 : AbstractGroup
    {
        /// <summary>
        /// One map per class, shared across instances and assigned only by the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// An array in every version. The attributes mark it optional for v24 and required from v25
        /// onward, so what CanConsume accepts can change with options.Version.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("48 OBX", 48)]
        [HL7Field(HL7Version.v24, 48, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v25, 34, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v251, 34, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v26, 36, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v27, 39, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 40, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 40, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX
        {
            get;
            set;
        }

        /// <summary>
        /// A single optional segment in every listed version; the property stays null when there is
        /// none, and GetER7 then skips it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("67 TCD", 67)]
        [HL7Field(HL7Version.v24, 67, HL7Repeat.False, HL7Required.False, "TCD")]
        [HL7Field(HL7Version.v25, 29, HL7Repeat.False, HL7Required.False, "TCD")]
        [HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.False, "TCD")]
        [HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.False, "TCD")]
        [HL7Field(HL7Version.v27, 33, HL7Repeat.False, HL7Required.False, "TCD")]
        [HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.False, "TCD")]
        [HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.False, "TCD")]
        public TCD TCD
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("4 NTE", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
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
        /// The order OBX, TCD, NTE is the order the helpers take segments off the stack and the
        /// order GetER7 writes them; moving TCD would make it read from a different point in the
        /// stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            OBX = (OBX[])PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            TCD = (TCD)PopSegmentParseAndCheckRequired<TCD>(availableData, options, "TCD");
            NTE = (NTE[])PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Tests are tried in segment order, and the first required or matching segment gives
            // the answer. If OBX is required for options.Version, "TCD|..." returns false. If OBX
            // is optional and TCD is optional, "TCD|..." reaches the second test and returns true,
            // and "NTE|1" reaches the third and returns true. A line matching none of them returns
            // false.
            if (IsRequired("OBX", options.Version) || availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            }
            if (IsRequired("TCD", options.Version) || availableData.StartsWith("TCD", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("TCD", StringComparison.OrdinalIgnoreCase);
            }
            if (IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            }
            return false;
        }

        /// <summary>
        /// Lets base-class checks read this group's own static map.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// The same fixed name as the other observation groups, whatever the class.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "OBSERVATION";
            }
        }

        /// <summary>
        /// The runtime runs this once before the type is first used, so the map is complete before
        /// CanConsume or IsRequired can read it.
        /// </summary>
        static OBSERVATION_OML_O21()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_OML_O21));
        }

        /// <summary>
        /// Encodes the entity including the group as ER7 encoded HL7 v2 entity.
        /// </summary>
        /// <returns>String containing ER7 encoded HL7 v2 string or empty string</returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Segments are written in group order. Each OBX comes first, in array order, then TCD,
            // then each NTE, and any empty encoding is dropped.
            var lines = new List<string>();
            if (OBX != null && OBX.Length > 0)
            {
                for (int i = 0; i < OBX.Length; i++)
                {
                    string er7 = OBX[i].GetER7(options);
                    if (!string.IsNullOrEmpty(er7))
                    {
                        lines.Add(er7);
                    }
                }
            }
            // TCD is optional, so a null value adds nothing and the output moves straight from the
            // OBX entries to the notes.
            if (TCD != null)
            {
                string er7 = TCD.GetER7(options);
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
            // Two OBX segments, a TCD and no notes give three parts joined by two carriage
            // returns; with every property null the result is an empty string.
            return string.Join("\r", lines.ToArray());
        }

        /// <summary>
        /// All three properties start null, so encoding a fresh instance returns an empty string.
        /// </summary>
        public OBSERVATION_OML_O21()
        {
        }
    }
}
