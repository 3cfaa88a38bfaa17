/*
 * Models one observation group as a set of segment properties. It reads the group from a stack of
 * segment lines and writes it back as text joined by carriage returns. A static constructor fills
 * one map for the class, and MAP_OF_SEGMENT_TO_REQUIRED hands that map to the base class, so every
 * instance shares it. When parsing, CanConsume is asked first whether a line can start this group.
 * ConsumeTextSegmentsForGroup then pops ORC, OBR, RXO, RQD, RQ1, ODS and ODT as single segments,
 * and NTE and CTI as arrays, in that order. GetER7 emits the segments in the same order and leaves
 * out unset or empty ones.
 */
using WelriFen.DataTypes;
using FenveLix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Marked DataContract, so only the properties tagged DataMember take part in data-contract
    /// serialization.
    /// </summary>
    [DataContract]
    public class OBSERVATION_OSR_Q06 : AbstractGroup
    {
        /// <summary>
        /// Static, so it is filled once for the type and shared by all instances; within this class
        /// only the static constructor and MAP_OF_SEGMENT_TO_REQUIRED touch it.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        #region primitive properties
        
        #endregion
        #region composite properties
        /// <summary>
        /// Each HL7Field entry gives, for one version, a position number, whether the segment
        /// repeats, whether it is required and the segment name. ORC is marked required in every
        /// listed version from v23 to v26, and its PropertyClassification number 25 equals its v23
        /// position.
        /// </summary>
        [HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v231, 25, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v24, 25, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.True, "ORC")]
        [DataMember]
        [PropertyClassification(new string[]{"25 ORC"}, 25)]
        public ORC ORC {get; set;}

        /// <summary>
        /// OBR has no v23 entry, and neither do RXO, RQD, RQ1, ODS or ODT below. Its
        /// PropertyClassification number 27 matches its v231 position.
        /// </summary>
        [HL7Field(HL7Version.v231, 27, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v24, 27, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.True, "OBR")]
        [DataMember]
        [PropertyClassification(new string[]{"27 OBR"}, 27)]
        public OBR OBR {get; set;}

        /// <summary>
        /// Positions change between versions: here 29 for v231, 34 for v24 and 26 for v25. Any
        /// lookup by position must use the entry for the version in use.
        /// </summary>
        [HL7Field(HL7Version.v231, 29, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v24, 34, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.True, "RXO")]
        [DataMember]
        [PropertyClassification(new string[]{"29 RXO"}, 29)]
        public RXO RXO {get; set;}

        [HL7Field(HL7Version.v231, 31, HL7Repeat.False, HL7Required.True, "RQD")]
        [HL7Field(HL7Version.v24, 30, HL7Repeat.False, HL7Required.True, "RQD")]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.True, "RQD")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True, "RQD")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.True, "RQD")]
        [DataMember]
        [PropertyClassification(new string[]{"31 RQD"}, 31)]
        public RQD RQD {get; set;}

        [HL7Field(HL7Version.v231, 33, HL7Repeat.False, HL7Required.True, "RQ1")]
        [HL7Field(HL7Version.v24, 32, HL7Repeat.False, HL7Required.True, "RQ1")]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.False, HL7Required.True, "RQ1")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.False, HL7Required.True, "RQ1")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.True, "RQ1")]
        [DataMember]
        [PropertyClassification(new string[]{"33 RQ1"}, 33)]
        public RQ1 RQ1 {get; set;}

        [HL7Field(HL7Version.v231, 35, HL7Repeat.False, HL7Required.True, "ODS")]
        [HL7Field(HL7Version.v24, 36, HL7Repeat.False, HL7Required.True, "ODS")]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.True, "ODS")]
        [HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.True, "ODS")]
        [HL7Field(HL7Version.v26, 29, HL7Repeat.False, HL7Required.True, "ODS")]
        [DataMember]
        [PropertyClassification(new string[]{"35 ODS"}, 35)]
        public ODS ODS {get; set;}

        [HL7Field(HL7Version.v231, 37, HL7Repeat.False, HL7Required.True, "ODT")]
        [HL7Field(HL7Version.v24, 38, HL7Repeat.False, HL7Required.True, "ODT")]
        [HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.True, "ODT")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.True, "ODT")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.True, "ODT")]
        [DataMember]
        [PropertyClassification(new string[]{"37 ODT"}, 37)]
        public ODT ODT {get; set;}

        /// <summary>
        /// NTE is the first array property. Every entry marks it repeating and not required, and
        /// parsing fills it with the array variant of the pop helper.
        /// </summary>
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [DataMember]
        [PropertyClassification(new string[]{"8 NTE"}, 8)]
        public NTE [] NTE {get; set;}

        /// <summary>
        /// CTI is marked repeating and not required, and it has a v23 entry, unlike OBR through
        /// ODT. Its PropertyClassification number 36 equals its v23 position, while v231 uses 42.
        /// </summary>
        [HL7Field(HL7Version.v23, 36, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v231, 42, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v24, 41, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v25, 33, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v251, 33, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v26, 34, HL7Repeat.True, HL7Required.False, "CTI")]
        [DataMember]
        [PropertyClassification(new string[]{"36 CTI"}, 36)]
        public CTI [] CTI {get; set;}
        #endregion
        #region parsing
        /// <summary>
        /// Assigns each property from the shared stack in declaration order, and each call works on
        /// what the earlier calls left. Reordering the calls changes which lines reach which
        /// property. Single-valued properties use PopSegmentParseAndCheckRequired and arrays use
        /// its Array variant, each called with the same segment name as in the property's
        /// attributes.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            this.RXO = this.PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");
            this.RQD = this.PopSegmentParseAndCheckRequired<RQD>(availableData, options, "RQD");
            this.RQ1 = this.PopSegmentParseAndCheckRequired<RQ1>(availableData, options, "RQ1");
            this.ODS = this.PopSegmentParseAndCheckRequired<ODS>(availableData, options, "ODS");
            this.ODT = this.PopSegmentParseAndCheckRequired<ODT>(availableData, options, "ODT");
            // NTE and CTI are taken only after all seven single segments have been popped.
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.CTI = this.PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");
        }
        /// <summary>
        /// Decides from a single line whether this group may start there, checking segment names in
        /// declaration order. The first name that is either required for options.Version or is the
        /// line's prefix ends the check, and the result is whether the line starts with that name,
        /// ignoring case. For example, if IsRequired reports ORC as required, "OBR|..." returns
        /// false without any later name being tried, while "orc|..." returns true. availableData
        /// must not be null, since StartsWith is called on it.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The condition holds either because ORC is required, so the return depends on the
            // prefix, or because the line already starts with ORC, so the return is true.
            if (this.IsRequired("ORC", options.Version) || availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("OBR", options.Version) || availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("RXO", options.Version) || availableData.StartsWith("RXO", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("RXO", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("RQD", options.Version) || availableData.StartsWith("RQD", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("RQD", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("RQ1", options.Version) || availableData.StartsWith("RQ1", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("RQ1", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("ODS", options.Version) || availableData.StartsWith("ODS", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("ODS", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("ODT", options.Version) || availableData.StartsWith("ODT", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("ODT", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("CTI", options.Version) || availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase);
            // Reached only when none of the nine names was required and none prefixed the line.
            return false;
        }
        /// <summary>
        /// Returns the same static dictionary on every call, so all instances see what the static
        /// constructor put in it.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// All the group classes in these files return this same name, so it does not tell them
        /// apart.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "OBSERVATION";
        #endregion
        /// <summary>
        /// Runs once, before the type is first used, and passes the shared map and this exact type
        /// to SetupStaticPropertyMap.
        /// </summary>
        static OBSERVATION_OSR_Q06()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_OSR_Q06));
        }

        /// <summary>
        /// Builds the text by asking each set segment for its own ER7 string and joining the
        /// non-empty results with "\r", in the same order parsing uses. For example, with ORC
        /// giving "ORC|a" and a single NTE giving "NTE|b", the result is "ORC|a\rNTE|b".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var segmentStrings = new List<string>();
            // A null property is skipped here, and so is a segment whose text is null or empty, so
            // unset optional segments leave no blank line.
            if (this.ORC != null)
            {
                string ORC_er7 = this.ORC.GetER7(options);
                if (!string.IsNullOrEmpty(ORC_er7)) segmentStrings.Add(ORC_er7);
            }
            if (this.OBR != null)
            {
                string OBR_er7 = this.OBR.GetER7(options);
                if (!string.IsNullOrEmpty(OBR_er7)) segmentStrings.Add(OBR_er7);
            }
            if (this.RXO != null)
            {
                string RXO_er7 = this.RXO.GetER7(options);
                if (!string.IsNullOrEmpty(RXO_er7)) segmentStrings.Add(RXO_er7);
            }
            if (this.RQD != null)
            {
                string RQD_er7 = this.RQD.GetER7(options);
                if (!string.IsNullOrEmpty(RQD_er7)) segmentStrings.Add(RQD_er7);
            }
            if (this.RQ1 != null)
            {
                string RQ1_er7 = this.RQ1.GetER7(options);
                if (!string.IsNullOrEmpty(RQ1_er7)) segmentStrings.Add(RQ1_er7);
            }
            if (this.ODS != null)
            {
                string ODS_er7 = this.ODS.GetER7(options);
                if (!string.IsNullOrEmpty(ODS_er7)) segmentStrings.Add(ODS_er7);
            }
            if (this.ODT != null)
            {
                string ODT_er7 = this.ODT.GetER7(options);
                if (!string.IsNullOrEmpty(ODT_er7)) segmentStrings.Add(ODT_er7);
            }
            // Null and empty arrays are both skipped. Elements inside the array are called without
            // a null check, so each one must be set.
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    string NTE_er7 = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(NTE_er7)) segmentStrings.Add(NTE_er7);
                }
            }
            if (this.CTI != null && this.CTI.Length > 0)
            {
                for (int i = 0; i < this.CTI.Length; i++)
                {
                    string CTI_er7 = this.CTI[i].GetER7(options);
                    if (!string.IsNullOrEmpty(CTI_er7)) segmentStrings.Add(CTI_er7);
                }
            }
            // String.Join places "\r" only between items, so an empty list yields "", one segment
            // comes back unchanged, and there is no trailing separator.
            return String.Join("\r", segmentStrings.ToArray());
        }


    }
}
