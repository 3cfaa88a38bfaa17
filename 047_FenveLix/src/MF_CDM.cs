/*
 * Models a group made of one MFE, one CDM and any number of PRC segments, described for versions
 * v23 through v27. ConsumeTextSegmentsForGroup fills them in that order from the shared segment
 * stack, CanConsume tests a single line against the same sequence, and GetER7 writes the members
 * back joined by carriage returns. The required flags come from a static map that the static
 * constructor builds once for this class.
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
    // MF_CDM message structure
    [DataContract]
    public class MF_CDM : AbstractGroup
    {
        /// <summary>
        /// Per-class map exposed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        private MFE _MFE;
        private CDM _CDM;
        private PRC[] _PRC;

        /// <summary>
        /// The number given shifts by version: 4 for v23 to v24, 5 for v25 and v251, 6 for v26 and
        /// v27, while PropertyClassification keeps 4.
        /// </summary>
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [DataMember]
        [PropertyClassification(new string[] {
                    "4 MFE"}, 4)]
        public MFE MFE
        {
            get { return _MFE; }
            set { _MFE = value; }
        }

        /// <summary>
        /// CDM follows MFE by one in each version: 5, 6 or 7, with 5 in PropertyClassification.
        /// </summary>
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "CDM")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "CDM")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "CDM")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "CDM")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "CDM")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "CDM")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "CDM")]
        [DataMember]
        [PropertyClassification(new string[] {
                    "5 CDM"}, 5)]
        public CDM CDM
        {
            get { return _CDM; }
            set { _CDM = value; }
        }

        /// <summary>
        /// PRC is the only repeating and optional member; its number is 7 for v25 and v251 and 8
        /// elsewhere.
        /// </summary>
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "PRC")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "PRC")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "PRC")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "PRC")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "PRC")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "PRC")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRC")]
        [DataMember]
        [PropertyClassification(new string[] {
                    "8 PRC"}, 8)]
        public PRC[] PRC
        {
            get { return _PRC; }
            set { _PRC = value; }
        }

        /// <summary>
        /// MFE and CDM are read one each and PRC as an array, all from the same stack in this
        /// order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            MFE = PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");

            CDM = PopSegmentParseAndCheckRequired<CDM>(availableData, options, "CDM");

            PRC = PopSegmentParseAndCheckRequiredArray<PRC>(availableData, options, "PRC");

        }

        /// <summary>
        /// The first member that is required for the version or matches decides. Example: "PRC|..."
        /// gives false if MFE is required, because the MFE step returns first; it gives true only
        /// when MFE and CDM are both optional for the version.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var canConsume = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("MFE", options.Version) || canConsume) return canConsume;

            canConsume = availableData.StartsWith("CDM", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("CDM", options.Version) || canConsume) return canConsume;

            canConsume = availableData.StartsWith("PRC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRC", options.Version) || canConsume) return canConsume;

            // Reached only when all three members are optional and none matched.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Runs once before first use, so every instance sees a filled map.
        /// </summary>
        static MF_CDM()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_CDM));
        }

        public override string HL7ENTITY_TYPE_NAME => "MF_CDM";
        /// <summary>
        /// Null members and empty text are skipped; each PRC entry is written in index order after
        /// MFE and CDM.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var parts = new List<string>();
            
            string part;
            
            if (MFE != null)
            {
                part = MFE.GetER7(options);
                if (!string.IsNullOrEmpty(part))
                {
                    parts.Add(part);
                }
            }
            
            if (CDM != null)
            {
                part = CDM.GetER7(options);
                if (!string.IsNullOrEmpty(part))
                {
                    parts.Add(part);
                }
            }
            
            if (PRC != null && PRC.Length > 0)
            {
                for (int i = 0; i < PRC.Length; i++)
                {
                    part = PRC[i].GetER7(options);
                    if (!string.IsNullOrEmpty(part))
                    {
                        parts.Add(part);
                    }
                }
            }
            
            // Parts are joined with a carriage return; an instance with nothing set gives an empty
            // string.
            return string.Join("\r", parts.ToArray());
        }
    }
}
