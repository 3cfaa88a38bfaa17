/*
 * Represents the order detail subgroup of a medication history: one RXO followed by repeating RXR,
 * RXC and OBX segments. ConsumeTextSegmentsForGroup fills these in that order from the shared
 * segment stack, CanConsume tests whether a line could begin the group, and GetER7 writes the
 * members back in the same order. MEDICATION_HISTORY calls CanConsume on an empty instance of this
 * class, and parses the group through ProcessGroup.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;

using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor;
using TorveNor.ServiceLayer;

using TorveNor.Utilities;

using WelriFen.DataTypes;

namespace FenveLix
{
    // MEDICATION_ORDER_DETAIL message structure
    [DataContract]
    public class MEDICATION_ORDER_DETAIL : AbstractGroup
    {
        /// <summary>
        /// Each group class declares its own static map, so this one is separate from the map in
        /// MEDICATION_HISTORY and is filled by this class's static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        private RXO _RXO;
        private RXR[] _RXR;
        private RXC[] _RXC;
        private OBX[] _OBX;

        [HL7Field(HL7Version.v27, 92, HL7Repeat.False, HL7Required.True, "RXO")]
        [DataMember]
        [PropertyClassification(new string[] {
                    "92 RXO"}, 92)]
        public RXO RXO
        {
            get { return _RXO; }
            set { _RXO = value; }
        }

        /// <summary>
        /// Marked both repeating and required for v27, unlike RXC and OBX, which repeat but are
        /// flagged not required.
        /// </summary>
        [HL7Field(HL7Version.v27, 93, HL7Repeat.True, HL7Required.True, "RXR")]
        [DataMember]
        [PropertyClassification(new string[] {
                    "93 RXR"}, 93)]
        public RXR[] RXR
        {
            get { return _RXR; }
            set { _RXR = value; }
        }

        [HL7Field(HL7Version.v27, 94, HL7Repeat.True, HL7Required.False, "RXC")]
        [DataMember]
        [PropertyClassification(new string[] {
                    "94 RXC"}, 94)]
        public RXC[] RXC
        {
            get { return _RXC; }
            set { _RXC = value; }
        }

        [HL7Field(HL7Version.v27, 95, HL7Repeat.True, HL7Required.False, "OBX")]
        [DataMember]
        [PropertyClassification(new string[] {
                    "95 OBX"}, 95)]
        public OBX[] OBX
        {
            get { return _OBX; }
            set { _OBX = value; }
        }

        /// <summary>
        /// The order of these calls sets the order in which each segment kind is read from the
        /// shared stack: RXO first, then the RXR, RXC and OBX arrays.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            RXO = PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");

            RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");

            RXC = PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");

            OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");

        }

        /// <summary>
        /// Same rule as in MEDICATION_HISTORY, but every member is a plain segment, so each step is
        /// a case-insensitive prefix test. Example: with RXO optional and RXR required for the
        /// version, "RXC|..." gives false at the RXR step, while "RXR|..." gives true.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var canConsume = availableData.StartsWith("RXO", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXO", options.Version) || canConsume) return canConsume;

            canConsume = availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXR", options.Version) || canConsume) return canConsume;

            canConsume = availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXC", options.Version) || canConsume) return canConsume;

            canConsume = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBX", options.Version) || canConsume) return canConsume;

            // Reached only when all four members are optional for the version and none matched.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Fills SEGMENT_VERSION_REQUIRED_MAP once for this type before any instance uses it.
        /// </summary>
        static MEDICATION_ORDER_DETAIL()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MEDICATION_ORDER_DETAIL));
        }

        public override string HL7ENTITY_TYPE_NAME => "MEDICATION_ORDER_DETAIL";
        /// <summary>
        /// Null and empty arrays add nothing; each RXR, RXC and OBX entry is written in index order
        /// and left out if its text is empty.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var parts = new List<string>();
            
            string part;
            
            if (RXO != null)
            {
                part = RXO.GetER7(options);
                if (!string.IsNullOrEmpty(part))
                {
                    parts.Add(part);
                }
            }
            
            if (RXR != null && RXR.Length > 0)
            {
                for (int i = 0; i < RXR.Length; i++)
                {
                    part = RXR[i].GetER7(options);
                    if (!string.IsNullOrEmpty(part))
                    {
                        parts.Add(part);
                    }
                }
            }
            
            if (RXC != null && RXC.Length > 0)
            {
                for (int i = 0; i < RXC.Length; i++)
                {
                    part = RXC[i].GetER7(options);
                    if (!string.IsNullOrEmpty(part))
                    {
                        parts.Add(part);
                    }
                }
            }
            
            if (OBX != null && OBX.Length > 0)
            {
                for (int i = 0; i < OBX.Length; i++)
                {
                    part = OBX[i].GetER7(options);
                    if (!string.IsNullOrEmpty(part))
                    {
                        parts.Add(part);
                    }
                }
            }
            
            // Carriage-return separated; an instance with nothing set yields an empty string.
            return string.Join("\r", parts.ToArray());
        }
    }
}
