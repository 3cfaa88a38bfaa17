/*
 * Models a group of two segments, MRG then PV1, described for message versions v23 through v27.
 * Parsing reads MRG and then PV1 from the shared segment stack, CanConsume checks one line against
 * those two names in the same order, and GetER7 writes them back separated by carriage returns.
 * The required map the base class reads through MAP_OF_SEGMENT_TO_REQUIRED is built once per class
 * in the static constructor.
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
    // MERGE_INFO message structure
    [DataContract]
    public class MERGE_INFO : AbstractGroup
    {
        /// <summary>
        /// Shared by every MERGE_INFO instance and filled only by the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        private MRG _MRG;
        private PV1 _PV1;

        /// <summary>
        /// The number given differs by version: 7 for v25 and v251, 8 for the others, while
        /// PropertyClassification always uses 8. Every version flags MRG required and
        /// non-repeating.
        /// </summary>
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        [DataMember]
        [PropertyClassification(new string[] {
                    "8 MRG"}, 8)]
        public MRG MRG
        {
            get { return _MRG; }
            set { _MRG = value; }
        }

        /// <summary>
        /// Same pattern for PV1: 8 for v25 and v251, 9 elsewhere, and 9 in PropertyClassification.
        /// </summary>
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [DataMember]
        [PropertyClassification(new string[] {
                    "9 PV1"}, 9)]
        public PV1 PV1
        {
            get { return _PV1; }
            set { _PV1 = value; }
        }

        /// <summary>
        /// Both members are single segments read from the same stack, MRG first; the call order is
        /// the order the lines are taken in.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");

            PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

        }

        /// <summary>
        /// If MRG is required for the version, the answer is only whether the line starts with
        /// "MRG" and PV1 is never checked. PV1 decides only when MRG is optional and did not match:
        /// then "PV1|..." gives true.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var canConsume = availableData.StartsWith("MRG", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("MRG", options.Version) || canConsume) return canConsume;

            canConsume = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PV1", options.Version) || canConsume) return canConsume;

            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Runs once before the type is first used, so the map is ready for every instance.
        /// </summary>
        static MERGE_INFO()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MERGE_INFO));
        }

        public override string HL7ENTITY_TYPE_NAME => "MERGE_INFO";
        /// <summary>
        /// Each present member adds its text unless that text is empty; with only PV1 set, the
        /// result is PV1's text alone.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var parts = new List<string>();
            
            string part;
            
            if (MRG != null)
            {
                part = MRG.GetER7(options);
                if (!string.IsNullOrEmpty(part))
                {
                    parts.Add(part);
                }
            }
            
            if (PV1 != null)
            {
                part = PV1.GetER7(options);
                if (!string.IsNullOrEmpty(part))
                {
                    parts.Add(part);
                }
            }
            
            // Separator is a single carriage return, with none after the last part.
            return string.Join("\r", parts.ToArray());
        }
    }
}
