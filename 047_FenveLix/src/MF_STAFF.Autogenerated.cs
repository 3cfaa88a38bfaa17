/*
 * Holds a group made of single MFE and STF segments followed by optional arrays of PRA, ORG, AFF,
 * LAN, EDU, CER and NTE segments. The attributes on each property give, per HL7 version, a number,
 * whether the member repeats and whether it is required. The static constructor hands the
 * class-wide map to SetupStaticPropertyMap. ConsumeTextSegmentsForGroup reads the members from a
 * shared stack in declaration order, CanConsume walks that same order to decide whether a line
 * opens the group, and GetER7 writes them back in that order joined by carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
namespace FenveLix {
    [DataContract]
    public partial class MF_STAFF_MFN_M02 : AbstractGroup {
        /// <summary>
        /// Runs once per type before the first instance exists, so anything SetupStaticPropertyMap
        /// stores in the shared map is in place before any parse of this group starts.
        /// </summary>
        static MF_STAFF_MFN_M02() {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_STAFF_MFN_M02));
        }

        /// <summary>
        /// MFE and STF are the only members marked HL7Required.True. Their numbers are 4 and 5 in
        /// v23 through v24, 5 and 6 in v25 and v251, and 6 and 7 from v26 on.
        /// </summary>
        [DataMember]
        
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [PropertyClassification("4 MFE", 4)]
        public MFE MFE { get; set; }

        /// <summary>
        /// STF follows MFE in every listed version, and the parse, match and encode steps all keep
        /// that order.
        /// </summary>
        [DataMember]
        
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "STF")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "STF")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "STF")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "STF")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "STF")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "STF")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "STF")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "STF")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "STF")]
        [PropertyClassification("5 STF", 5)]
        public STF STF { get; set; }

        /// <summary>
        /// PRA is marked non-repeating in v23, v231 and v24 and repeating from v25 on. The property
        /// is an array in every version and is read with the array helper either way.
        /// </summary>
        [DataMember]
        
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "PRA")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "PRA")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "PRA")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "PRA")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "PRA")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "PRA")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRA")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRA")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRA")]
        [PropertyClassification("7 PRA", 7)]
        public PRA[] PRA { get; set; }

        /// <summary>
        /// ORG has no attribute for v23 or v231. In v24 it is numbered 10 and non-repeating, and
        /// its PropertyClassification uses that v24 number rather than the later 8 or 9.
        /// </summary>
        [DataMember]
        
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "ORG")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "ORG")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "ORG")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "ORG")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "ORG")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "ORG")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "ORG")]
        [PropertyClassification("10 ORG", 10)]
        public ORG[] ORG { get; set; }

        /// <summary>
        /// AFF, LAN, EDU, CER and NTE carry attributes only from v25 onward, all optional and
        /// repeating, so older versions list no number for them.
        /// </summary>
        [DataMember]
        
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "AFF")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "AFF")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "AFF")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "AFF")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "AFF")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "AFF")]
        [PropertyClassification("9 AFF", 9)]
        public AFF[] AFF { get; set; }

        /// <summary>
        /// Like the other arrays, LAN's PropertyClassification takes its v25 number, 11, even
        /// though v251 lists it as 10.
        /// </summary>
        [DataMember]
        
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "LAN")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "LAN")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "LAN")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "LAN")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "LAN")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "LAN")]
        [PropertyClassification("11 LAN", 11)]
        public LAN[] LAN { get; set; }

        [DataMember]
        
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "EDU")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "EDU")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "EDU")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "EDU")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "EDU")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "EDU")]
        [PropertyClassification("12 EDU", 12)]
        public EDU[] EDU { get; set; }

        /// <summary>
        /// CER is the last member before NTE in parse, match and encode order.
        /// </summary>
        [DataMember]
        
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "CER")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "CER")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "CER")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "CER")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "CER")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "CER")]
        [PropertyClassification("13 CER", 13)]
        public CER[] CER { get; set; }

        /// <summary>
        /// NTE closes the group. It is the last name CanConsume tries, so a line starting with NTE
        /// is accepted only after every earlier member proved neither required nor matched.
        /// </summary>
        [DataMember]
        
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        [PropertyClassification("14 NTE", 14)]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// Every helper call receives the same stack, so this order, the two single segments and
        /// then the seven arrays, decides which member each remaining line is offered to.
        /// Reordering the calls would change that assignment and break the match with CanConsume
        /// and GetER7.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            
            this.MFE = this.PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");

        // STF is read right after MFE with the same single-segment helper, and both names are the
        // ones marked required.
        this.STF = this.PopSegmentParseAndCheckRequired<STF>(availableData, options, "STF");

	// The optional members go through the array helper. GetER7 treats a null and an empty result
	// for each of them the same way, adding nothing.
	this.PRA = this.PopSegmentParseAndCheckRequiredArray<PRA>(availableData, options, "PRA");

	this.ORG = this.PopSegmentParseAndCheckRequiredArray<ORG>(availableData, options, "ORG");

	// AFF, LAN, EDU and CER each keep the slot their declaration order gives them between ORG and
	// NTE.
	this.AFF = this.PopSegmentParseAndCheckRequiredArray<AFF>(availableData, options, "AFF");

	this.LAN = this.PopSegmentParseAndCheckRequiredArray<LAN>(availableData, options, "LAN");

	this.EDU = this.PopSegmentParseAndCheckRequiredArray<EDU>(availableData, options, "EDU");

	this.CER = this.PopSegmentParseAndCheckRequiredArray<CER>(availableData, options, "CER");

	// NTE is read last, so lines left after it belong to whatever processes the stack next.
	this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");

        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            bool thisSegmentTypeCanBeConsumed = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
            // This walks the members in parse order. At each step, if the member is required for
            // the version or the line starts with its name, that match decides the result.
            // Example: with MFE required, "STF|..." returns false at once. If IsRequired reports
            // nothing required, "nte|x" fails every earlier test and returns true at NTE, because
            // case is ignored.
            if (this.IsRequired("MFE", options.Version) || thisSegmentTypeCanBeConsumed) {
                return thisSegmentTypeCanBeConsumed;
            }
            else {
                // Only reached when MFE is neither required for this version nor matched.
                thisSegmentTypeCanBeConsumed = availableData.StartsWith("STF", StringComparison.OrdinalIgnoreCase);
                if (this.IsRequired("STF", options.Version) || thisSegmentTypeCanBeConsumed) {
                    return thisSegmentTypeCanBeConsumed;
                }
                else {
                    // From PRA on, every name is optional in its attributes, so these tests mostly
                    // just compare the line's prefix.
                    thisSegmentTypeCanBeConsumed = availableData.StartsWith("PRA", StringComparison.OrdinalIgnoreCase);
                    if (this.IsRequired("PRA", options.Version) || thisSegmentTypeCanBeConsumed) {
                        return thisSegmentTypeCanBeConsumed;
                    }
                    else {
                        thisSegmentTypeCanBeConsumed = availableData.StartsWith("ORG", StringComparison.OrdinalIgnoreCase);
                        if (this.IsRequired("ORG", options.Version) || thisSegmentTypeCanBeConsumed) {
                            return thisSegmentTypeCanBeConsumed;
                        }
                        else {
                            thisSegmentTypeCanBeConsumed = availableData.StartsWith("AFF", StringComparison.OrdinalIgnoreCase);
                            if (this.IsRequired("AFF", options.Version) || thisSegmentTypeCanBeConsumed) {
                                return thisSegmentTypeCanBeConsumed;
                            }
                            else {
                                thisSegmentTypeCanBeConsumed = availableData.StartsWith("LAN", StringComparison.OrdinalIgnoreCase);
                                if (this.IsRequired("LAN", options.Version) || thisSegmentTypeCanBeConsumed) {
                                    return thisSegmentTypeCanBeConsumed;
                                }
                                else {
                                    thisSegmentTypeCanBeConsumed = availableData.StartsWith("EDU", StringComparison.OrdinalIgnoreCase);
                                    if (this.IsRequired("EDU", options.Version) || thisSegmentTypeCanBeConsumed) {
                                        return thisSegmentTypeCanBeConsumed;
                                    }
                                    else {
                                        thisSegmentTypeCanBeConsumed = availableData.StartsWith("CER", StringComparison.OrdinalIgnoreCase);
                                        if (this.IsRequired("CER", options.Version) || thisSegmentTypeCanBeConsumed) {
                                            return thisSegmentTypeCanBeConsumed;
                                        }
                                        else {
                                            thisSegmentTypeCanBeConsumed = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
                                            if (this.IsRequired("NTE", options.Version) || thisSegmentTypeCanBeConsumed) {
                                                return thisSegmentTypeCanBeConsumed;
                                            }
                                            else {
                                                // No member matched and none was required, so this
                                                // line cannot start the group.
                                                return false;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        
        /// <summary>
        /// There is one map per class, shared by all its instances. C# runs this initializer before
        /// the static constructor body, so the map is allocated when passed to
        /// SetupStaticPropertyMap.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// This returns this class's own private static map, so each generated group exposes a
        /// separate map to the base class.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "MF_STAFF";
            }
        }

        /// <summary>
        /// Creates er7 representation from the current data content.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            // Segments are appended in parse order. A null single member, or any encoding that
            // comes back null or empty, is skipped instead of adding a blank line.
            List<string> encodedSegmentsList = new List<string>();
            if (this.MFE != null) {
                string encodedMFE = this.MFE.GetER7(options);
                if (!string.IsNullOrEmpty(encodedMFE)) {
                    encodedSegmentsList.Add(encodedMFE);
                }
            }

            if (this.STF != null) {
                string encodedSTF = this.STF.GetER7(options);
                if (!string.IsNullOrEmpty(encodedSTF)) {
                    encodedSegmentsList.Add(encodedSTF);
                }
            }

            // Array members are written element by element in index order, and a null or
            // zero-length array adds nothing. Example: two PRA elements encoding to "PRA|1" and ""
            // add only "PRA|1".
            if (this.PRA != null && this.PRA.Length > 0) {
                for (int i = 0; i < this.PRA.Length; i++) {
                string encodedPRAaBc = this.PRA[i].GetER7(options);
                    if (!string.IsNullOrEmpty(encodedPRAaBc)) {
                        encodedSegmentsList.Add(encodedPRAaBc);
                    }
                }
            }
            // ORG, AFF, LAN, EDU and CER follow the same per-element pattern, each block starting
            // only after the previous array is fully written.
            if (this.ORG != null && this.ORG.Length > 0) {
                for (int i = 0; i < this.ORG.Length; i++) {
                string encodedORGaBc = this.ORG[i].GetER7(options);
                    if (!string.IsNullOrEmpty(encodedORGaBc)) {
                        encodedSegmentsList.Add(encodedORGaBc);
                    }
                }
            }
            if (this.AFF != null && this.AFF.Length > 0) {
                for (int i = 0; i < this.AFF.Length; i++) {
                string encodedAFFaBc = this.AFF[i].GetER7(options);
                    if (!string.IsNullOrEmpty(encodedAFFaBc)) {
                        encodedSegmentsList.Add(encodedAFFaBc);
                    }
                }
            }
            if (this.LAN != null && this.LAN.Length > 0) {
                for (int i = 0; i < this.LAN.Length; i++) {
                string encodedLANaBc = this.LAN[i].GetER7(options);
                    if (!string.IsNullOrEmpty(encodedLANaBc)) {
                        encodedSegmentsList.Add(encodedLANaBc);
                    }
                }
            }
            if (this.EDU != null && this.EDU.Length > 0) {
                for (int i = 0; i < this.EDU.Length; i++) {
                string encodedEDUaBc = this.EDU[i].GetER7(options);
                    if (!string.IsNullOrEmpty(encodedEDUaBc)) {
                        encodedSegmentsList.Add(encodedEDUaBc);
                    }
                }
            }
            if (this.CER != null && this.CER.Length > 0) {
                for (int i = 0; i < this.CER.Length; i++) {
                string encodedCERaBc = this.CER[i].GetER7(options);
                    if (!string.IsNullOrEmpty(encodedCERaBc)) {
                        encodedSegmentsList.Add(encodedCERaBc);
                    }
                }
            }
            // NTE elements are written last, so their lines follow every other segment of the
            // group.
            if (this.NTE != null && this.NTE.Length > 0) {
                for (int i = 0; i < this.NTE.Length; i++) {
                string encodedNTEaBc = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(encodedNTEaBc)) {
                        encodedSegmentsList.Add(encodedNTEaBc);
                    }
                }
            }
            // Example: MFE "MFE|A", STF "STF|B" and a single NTE "NTE|C" give
            // "MFE|A\rSTF|B\rNTE|C". A group whose members are all null or empty gives an empty
            // string.
            return string.Join("\r", encodedSegmentsList.ToArray());
        }

    }

}
