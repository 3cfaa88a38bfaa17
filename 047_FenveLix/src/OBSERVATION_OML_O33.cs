/*
 * Represents a group of OBX segments, an optional TCD segment and optional NTE segments for
 * versions 2.5 through 2.8.1. It works like the other observation groups: CanConsume checks a
 * line's prefix against OBX, TCD and NTE in order, ConsumeTextSegmentsForGroup pops them from the
 * shared stack in that order, and GetER7 writes them back in that order with carriage returns.
 * Here OBX is marked optional up to v26 and required from v27, so the lines CanConsume accepts
 * depend on options.Version.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FenveLix
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OBSERVATION_OML_O33 : AbstractGroup
    {
        /// <summary>
        /// Static and per class; the static constructor fills it once and every instance reads the
        /// same table.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Always an array. The attributes mark it optional and repeating for v25 through v26, and
        /// required but non-repeating for v27 onward.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("23 OBX", 23)]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX
        {
            get;
            set;
        }

        /// <summary>
        /// Optional and non-repeating in each listed version; a missing TCD leaves the property
        /// null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("33 TCD", 33)]
        [HL7Field(HL7Version.v25, 33, HL7Repeat.False, HL7Required.False, "TCD")]
        [HL7Field(HL7Version.v251, 33, HL7Repeat.False, HL7Required.False, "TCD")]
        [HL7Field(HL7Version.v26, 34, HL7Repeat.False, HL7Required.False, "TCD")]
        [HL7Field(HL7Version.v27, 40, HL7Repeat.False, HL7Required.False, "TCD")]
        [HL7Field(HL7Version.v28, 41, HL7Repeat.False, HL7Required.False, "TCD")]
        [HL7Field(HL7Version.v281, 41, HL7Repeat.False, HL7Required.False, "TCD")]
        public TCD TCD
        {
            get;
            set;
        }

        /// <summary>
        /// Optional, repeating notes; the array may be null or empty, and GetER7 allows for both.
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
        /// The order here, OBX, TCD, NTE, must stay the same as the write order in GetER7 so a
        /// parsed group encodes back in the same sequence.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            OBX = (OBX[])PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            TCD = (TCD)PopSegmentParseAndCheckRequired<TCD>(availableData, options, "TCD");
            NTE = (NTE[])PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // If IsRequired reports OBX optional for options.Version, as the v25 attribute marks
            // it, a group can begin at "TCD|..." or "NTE|1" and the result is true. If OBX is
            // required, as marked for v27, both of those return false and only an "OBX" prefix, in
            // any case, returns true.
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
        /// Gives the base class the map that belongs to this type.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// The fixed name shared by every observation group in this namespace.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "OBSERVATION";
            }
        }

        /// <summary>
        /// Runs once before the type is first used; since each class owns a separate map, building
        /// this one leaves the others untouched.
        /// </summary>
        static OBSERVATION_OML_O33()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_OML_O33));
        }

        /// <summary>
        /// Encodes the entity including the group as ER7 encoded HL7 v2 entity.
        /// </summary>
        /// <returns>String containing ER7 encoded HL7 v2 string or empty string</returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // OBX entries go first in array order, then TCD if present, then each NTE. Empty
            // encodings are skipped so no blank segment is emitted.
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
            // A null TCD adds no line, so the notes follow the last OBX directly.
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
            // No OBX, a TCD and one note give two parts with one carriage return between them;
            // with nothing set the result is an empty string.
            return string.Join("\r", lines.ToArray());
        }

        /// <summary>
        /// All properties start null, so a new instance encodes to an empty string.
        /// </summary>
        public OBSERVATION_OML_O33()
        {
        }
    }
}
