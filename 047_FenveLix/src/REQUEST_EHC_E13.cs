/*
 * Models a request group that, next to CTD, OBR and NTE segments, holds a repeating nested
 * response group. The consume method fills the members from a shared line stack and hands the
 * responses to ProcessGroupArray. CanConsume checks one line against the members in order and asks
 * a fresh response group about the last one. GetER7 writes everything back as
 * carriage-return-joined text. A static map built once per type feeds MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;


namespace FenveLix
{
    [DataContract]
    public class REQUEST_EHC_E13 : AbstractGroup
    {
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// All four members keep the same positions in every listed version, v26 through v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 CTD", 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        public CTD[] CTD { get; set; }

        [DataMember]
        [PropertyClassification("15 OBR", 15)]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.True, "OBR")]
        public OBR OBR { get; set; }

        [DataMember]
        [PropertyClassification("16 NTE", 16)]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "NTE")]
        public NTE NTE { get; set; }

        /// <summary>
        /// An optional repeating group; the name used with IsRequired and ProcessGroupArray below
        /// is RESPONSE, not the attribute's type name.
        /// </summary>
        [DataMember]
        [PropertyClassification("17 RESPONSE", 17)]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "RESPONSE_EHC_E13")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "RESPONSE_EHC_E13")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "RESPONSE_EHC_E13")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "RESPONSE_EHC_E13")]
        public RESPONSE_EHC_E13[] RESPONSE { get; set; }

        /// <summary>
        /// Order matters: each call works on the stack the previous one left, so CTD, OBR, NTE and
        /// then the responses are read in member order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
            this.OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            this.NTE = PopSegmentParseAndCheckRequired<NTE>(availableData, options, "NTE");
            // Responses are nested groups, so they go through ProcessGroupArray instead of the
            // segment helpers.
            RESPONSE = ProcessGroupArray<RESPONSE_EHC_E13>(availableData, options, "RESPONSE");
        }

        /// <summary>
        /// Returns at the first member that is required for the version or whose three-letter
        /// prefix the line has, ignoring case; optional members the line lacks are passed over. For
        /// a line "OBR|..." with CTD optional, CTD is skipped and the OBR check returns true.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var startsWithCTD = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("CTD", options.Version) || startsWithCTD)
                return startsWithCTD;

            var startsWithOBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBR", options.Version) || startsWithOBR)
                return startsWithOBR;

            var startsWithNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || startsWithNTE)
                return startsWithNTE;

            // A new RESPONSE_EHC_E13 exists here only to answer whether the line can begin a
            // response.
            var canConsumeResponse = new RESPONSE_EHC_E13().CanConsume(availableData, options);
            if (IsRequired("RESPONSE", options.Version) || canConsumeResponse)
                return canConsumeResponse;
            
            // Reached only if no member is required and nothing matched.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        public override string HL7ENTITY_TYPE_NAME => "REQUEST";

        static REQUEST_EHC_E13()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(REQUEST_EHC_E13));
        }

        /// <summary>
        /// Members are emitted in declaration order; null members, null or empty arrays and empty
        /// lines add nothing, and an all-empty group yields an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var retLines = new List<string>();
            if (CTD != null && CTD.Length > 0)
                for (int i = 0; i < CTD.Length; i++)
                {
                    string lineData = CTD[i].GetER7(options);
                    if (!string.IsNullOrEmpty(lineData))
                        retLines.Add(lineData);
                }
            if (OBR != null)
            {
                string lineData = OBR.GetER7(options);
                if (!string.IsNullOrEmpty(lineData))
                    retLines.Add(lineData);
            }
            if (NTE != null)
            {
                string lineData = NTE.GetER7(options);
                if (!string.IsNullOrEmpty(lineData))
                    retLines.Add(lineData);
            }
            // Each response group's ER7 text is added as one entry between carriage returns.
            if (RESPONSE != null && RESPONSE.Length > 0)
                for (int i = 0; i < RESPONSE.Length; i++)
                {
                    string lineData = RESPONSE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(lineData))
                        retLines.Add(lineData);
                }
            return string.Join("\r", retLines.ToArray());
        }
    }
}
