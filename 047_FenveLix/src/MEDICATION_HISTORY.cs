/*
 * Holds one medication history group as typed segment and subgroup members, and converts between
 * it and segment text. ConsumeTextSegmentsForGroup fills ORC, the order detail, the encoding
 * detail, the administration details and CTI in that order from one shared stack of segment lines,
 * so each call works on what the previous calls left. CanConsume checks a single line against the
 * members in the same order before the group is parsed. GetER7 writes the members back in that
 * order, joined by carriage returns. Which members count as required for each version comes from a
 * static map built once for the class.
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
    // MEDICATION_HISTORY message structure
    [DataContract]
    public class MEDICATION_HISTORY : AbstractGroup
    {
        /// <summary>
        /// One map shared by every instance of this class, filled by the static constructor and
        /// exposed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        private ORC _ORC;
        private MEDICATION_ORDER_DETAIL _MEDICATION_ORDER_DETAIL;
        private MEDICATION_ENCODING_DETAIL _MEDICATION_ENCODING_DETAIL;
        private MEDICATION_ADMINISTRATION_DETAIL[] _MEDICATION_ADMINISTRATION_DETAIL;
        private CTI[] _CTI;

        /// <summary>
        /// Each member is described for v27 only; ORC is flagged required and non-repeating, and
        /// its number 90 matches the one given to PropertyClassification.
        /// </summary>
        [HL7Field(HL7Version.v27, 90, HL7Repeat.False, HL7Required.True, "ORC")]
        [DataMember]
        [PropertyClassification(new string[] {
                    "90 ORC"}, 90)]
        public ORC ORC
        {
            get { return _ORC; }
            set { _ORC = value; }
        }

        [HL7Field(HL7Version.v27, 91, HL7Repeat.False, HL7Required.False, "MEDICATION_ORDER_DETAIL")]
        [DataMember]
        [PropertyClassification(new string[] {
                    "91 MEDICATION_ORDER_DETAIL"}, 91)]
        public MEDICATION_ORDER_DETAIL MEDICATION_ORDER_DETAIL
        {
            get { return _MEDICATION_ORDER_DETAIL; }
            set { _MEDICATION_ORDER_DETAIL = value; }
        }

        [HL7Field(HL7Version.v27, 97, HL7Repeat.False, HL7Required.False, "MEDICATION_ENCODING_DETAIL")]
        [DataMember]
        [PropertyClassification(new string[] {
                    "97 MEDICATION_ENCODING_DETAIL"}, 97)]
        public MEDICATION_ENCODING_DETAIL MEDICATION_ENCODING_DETAIL
        {
            get { return _MEDICATION_ENCODING_DETAIL; }
            set { _MEDICATION_ENCODING_DETAIL = value; }
        }

        /// <summary>
        /// Repeat is True here, so the member is an array and GetER7 writes its entries in index
        /// order.
        /// </summary>
        [HL7Field(HL7Version.v27, 103, HL7Repeat.True, HL7Required.False, "MEDICATION_ADMINISTRATION_DETAIL")]
        [DataMember]
        [PropertyClassification(new string[] {
                    "103 MEDICATION_ADMINISTRATION_DETAIL"}, 103)]
        public MEDICATION_ADMINISTRATION_DETAIL[] MEDICATION_ADMINISTRATION_DETAIL
        {
            get { return _MEDICATION_ADMINISTRATION_DETAIL; }
            set { _MEDICATION_ADMINISTRATION_DETAIL = value; }
        }

        [HL7Field(HL7Version.v27, 108, HL7Repeat.True, HL7Required.False, "CTI")]
        [DataMember]
        [PropertyClassification(new string[] {
                    "108 CTI"}, 108)]
        public CTI[] CTI
        {
            get { return _CTI; }
            set { _CTI = value; }
        }

        /// <summary>
        /// All five calls read from the same stack, so their order sets which member is offered the
        /// lines first. Plain segments go through PopSegmentParseAndCheckRequired, nested groups
        /// through ProcessGroup, and repeating members through the Array variants.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");

            MEDICATION_ORDER_DETAIL = ProcessGroup<MEDICATION_ORDER_DETAIL>(availableData, options, "MEDICATION_ORDER_DETAIL");

            MEDICATION_ENCODING_DETAIL = ProcessGroup<MEDICATION_ENCODING_DETAIL>(availableData, options, "MEDICATION_ENCODING_DETAIL");

            MEDICATION_ADMINISTRATION_DETAIL = ProcessGroupArray<MEDICATION_ADMINISTRATION_DETAIL>(availableData, options, "MEDICATION_ADMINISTRATION_DETAIL");

            CTI = PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");

        }

        /// <summary>
        /// Each member is tried in declaration order, and the first one that matches or is required
        /// for options.Version settles the answer. A required member that does not match therefore
        /// gives false at once. Example: if ORC is required and the line is "CTI|...", the result
        /// is false without reaching CTI; if ORC and the three subgroups are optional and do not
        /// match, the same line reaches the CTI step and gives true.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Prefix test that ignores case, so "orc|..." matches as well.
            var canConsume = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ORC", options.Version) || canConsume) return canConsume;

            // Nested groups are asked through a new empty instance, since their CanConsume is an
            // instance method.
            var groupcontrol_MEDICATION_ORDER_DETAIL = new MEDICATION_ORDER_DETAIL();
            var cancontrol_MEDICATION_ORDER_DETAIL = groupcontrol_MEDICATION_ORDER_DETAIL.CanConsume(availableData, options);
            if (IsRequired("MEDICATION_ORDER_DETAIL", options.Version) || cancontrol_MEDICATION_ORDER_DETAIL) return cancontrol_MEDICATION_ORDER_DETAIL;
            var groupcontrol_MEDICATION_ENCODING_DETAIL = new MEDICATION_ENCODING_DETAIL();
            var cancontrol_MEDICATION_ENCODING_DETAIL = groupcontrol_MEDICATION_ENCODING_DETAIL.CanConsume(availableData, options);
            if (IsRequired("MEDICATION_ENCODING_DETAIL", options.Version) || cancontrol_MEDICATION_ENCODING_DETAIL) return cancontrol_MEDICATION_ENCODING_DETAIL;
            var groupcontrol_MEDICATION_ADMINISTRATION_DETAIL = new MEDICATION_ADMINISTRATION_DETAIL();
            var cancontrol_MEDICATION_ADMINISTRATION_DETAIL = groupcontrol_MEDICATION_ADMINISTRATION_DETAIL.CanConsume(availableData, options);
            if (IsRequired("MEDICATION_ADMINISTRATION_DETAIL", options.Version) || cancontrol_MEDICATION_ADMINISTRATION_DETAIL) return cancontrol_MEDICATION_ADMINISTRATION_DETAIL;
            canConsume = availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("CTI", options.Version) || canConsume) return canConsume;
            // Reached only when no member matched and none was required for the version.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Runs once, before the type is first used, so the map is filled before any instance reads
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static MEDICATION_HISTORY()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MEDICATION_HISTORY));
        }

        public override string HL7ENTITY_TYPE_NAME => "MEDICATION_HISTORY";
        /// <summary>
        /// Null members are skipped and members whose text is empty add nothing, so an instance
        /// with every member null gives an empty string. Subgroup text may already hold several
        /// joined lines and is added unchanged.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var parts = new List<string>();
            
            string part;
            
            if (ORC != null)
            {
                part = ORC.GetER7(options);
                if (!string.IsNullOrEmpty(part))
                {
                    parts.Add(part);
                }
            }
            
            if (MEDICATION_ORDER_DETAIL != null)
            {
                part = MEDICATION_ORDER_DETAIL.GetER7(options);
                if (!string.IsNullOrEmpty(part))
                {
                    parts.Add(part);
                }
            }
            
            if (MEDICATION_ENCODING_DETAIL != null)
            {
                part = MEDICATION_ENCODING_DETAIL.GetER7(options);
                if (!string.IsNullOrEmpty(part))
                {
                    parts.Add(part);
                }
            }
            
            if (MEDICATION_ADMINISTRATION_DETAIL != null && MEDICATION_ADMINISTRATION_DETAIL.Length > 0)
            {
                for (int i = 0; i < MEDICATION_ADMINISTRATION_DETAIL.Length; i++)
                {
                    part = MEDICATION_ADMINISTRATION_DETAIL[i].GetER7(options);
                    if (!string.IsNullOrEmpty(part))
                    {
                        parts.Add(part);
                    }
                }
            }
            
            if (CTI != null && CTI.Length > 0)
            {
                for (int i = 0; i < CTI.Length; i++)
                {
                    part = CTI[i].GetER7(options);
                    if (!string.IsNullOrEmpty(part))
                    {
                        parts.Add(part);
                    }
                }
            }
            
            // Parts are separated by a carriage return alone: parts "A" and "B" give "A\rB", with
            // no trailing separator.
            return string.Join("\r", parts.ToArray());
        }
    }
}
