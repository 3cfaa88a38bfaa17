/*
 * Holds the segments and nested groups of one visit block of an HL7 v2 message and moves them
 * between ER7 text and typed properties. Attributes on each property record, per HL7 version, a
 * number, whether the item repeats and whether it is required. The static constructor fills one
 * map that every instance shares and that the base class reads through MAP_OF_SEGMENT_TO_REQUIRED.
 * CanConsume tests one text line against the members in declaration order.
 * ConsumeTextSegmentsForGroup fills the properties in that same order from a stack shared with its
 * caller, and GetER7 writes them back in that order, joined by carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using FenveLix;
namespace FenveLix
{
    /// <summary>
    /// Under DataContractSerializer only the members marked [DataMember] are serialized, so the
    /// static map below never travels with an instance.
    /// </summary>
    [DataContract]
    public class VISIT_BAR_P01 : AbstractGroup
    {
        /// <summary>
        /// Static, so one dictionary serves every instance of this type; it is created and filled
        /// once in the static constructor and handed out unchanged by MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Each HL7Field line covers one version: the number, the repeat flag, the required flag
        /// and the name passed as the last argument. The number differs between versions, for
        /// example 10 for v23 and 08 for v25, so a change has to be made on every line that
        /// applies. PropertyClassification carries a label and a number of its own.
        /// </summary>
        [DataMember]
        [PropertyClassification("10 PV1", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v231, 09, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v25, 08, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v251, 08, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v26, 09, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v27, 09, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "PV1")]
        public PV1 PV1 { get; set; }
        
        /// <summary>
        /// Marked non-repeating in every listed version, so it is a single segment rather than an
        /// array, like PV1, DRG, ACC, UB1 and UB2.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("14 PV2", 14)]
        [HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v25, 09, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v251, 09, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "PV2")]
        public PV2 PV2 { get; set; }
        
        /// <summary>
        /// Marked repeating in every listed version, so the property is an array; a null or empty
        /// array writes nothing in GetER7.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("18 DB1", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v231, 16, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v24, 26, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "DB1")]
        public DB1[] DB1 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute("23 OBX", 23)]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v231, 21, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "OBX")]
        public OBX[] OBX { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute("28 AL1", 28)]
        [HL7Field(HL7Version.v23, 28, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v231, 26, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v24, 36, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute("33 DG1", 33)]
        [HL7Field(HL7Version.v23, 33, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v231, 31, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v24, 41, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "DG1")]
        public DG1[] DG1 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute("37 DRG", 37)]
        [HL7Field(HL7Version.v23, 37, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v231, 35, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v24, 45, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "DRG")]
        public DRG DRG { get; set; }
        
        /// <summary>
        /// The repeat flag is False for v23, v231 and v24 and True from v25 on, yet the property is
        /// an array for all versions.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("39 PROCEDURE", 39)]
        [HL7Field(HL7Version.v23, 39, HL7Repeat.False, HL7Required.False, "PROCEDURE_BAR_P01")]
        [HL7Field(HL7Version.v231, 37, HL7Repeat.False, HL7Required.False, "PROCEDURE_BAR_P01")]
        [HL7Field(HL7Version.v24, 47, HL7Repeat.False, HL7Required.False, "PROCEDURE_BAR_P01")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "PROCEDURE_BAR_P01")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "PROCEDURE_BAR_P01")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "PROCEDURE_BAR_P01")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "PROCEDURE_BAR_P01")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_BAR_P01")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_BAR_P01")]
        public PROCEDURE_BAR_P01[] PROCEDURE { get; set; }
        
        /// <summary>
        /// Here the v231 attribute comes last; its place in the list does not change which version
        /// it describes.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("44 ROL", 44)]
        [HL7Field(HL7Version.v23, 44, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v231, 42, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL { get; set; }
        
        /// <summary>
        /// From here down to UB2, the v25 and later attributes are listed first, and the numbers
        /// for v23, v231 and v24 are much larger (51, 49 and 59 for GT1).
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("20 GT1", 20)]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v231, 49, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v24, 59, HL7Repeat.True, HL7Required.False, "GT1")]
        public GT1[] GT1 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute("21 NK1", 21)]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v23, 56, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "NK1")]
        public NK1[] NK1 { get; set; }
        
        /// <summary>
        /// The repeat flag is False for v23 and v24 but True for v231 and for v25 onward, while the
        /// property stays an array.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("22 INSURANCE", 22)]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.True, HL7Required.False, "INSURANCE_BAR_P01")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.True, HL7Required.False, "INSURANCE_BAR_P01")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.False, "INSURANCE_BAR_P01")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "INSURANCE_BAR_P01")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.False, "INSURANCE_BAR_P01")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.False, "INSURANCE_BAR_P01")]
        [HL7Field(HL7Version.v23, 59, HL7Repeat.False, HL7Required.False, "INSURANCE_BAR_P01")]
        [HL7Field(HL7Version.v231, 57, HL7Repeat.True, HL7Required.False, "INSURANCE_BAR_P01")]
        [HL7Field(HL7Version.v24, 67, HL7Repeat.False, HL7Required.False, "INSURANCE_BAR_P01")]
        public INSURANCE_BAR_P01[] INSURANCE { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute("28 ACC", 28)]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v26, 29, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v28, 33, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v281, 33, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v23, 71, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v231, 71, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v24, 86, HL7Repeat.False, HL7Required.False, "ACC")]
        public ACC ACC { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute("29 UB1", 29)]
        [HL7Field(HL7Version.v25, 29, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v23, 74, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v231, 74, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v24, 89, HL7Repeat.False, HL7Required.False, "UB1")]
        public UB1 UB1 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute("30 UB2", 30)]
        [HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v28, 35, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v281, 35, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v23, 77, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v231, 77, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v24, 92, HL7Repeat.False, HL7Required.False, "UB2")]
        public UB2 UB2 { get; set; }
        
        /// <summary>
        /// Declared only for v28 and v281; no HL7Field attribute covers any earlier version.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("12 PRT", 12)]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }
        
		/// <summary>
		/// Fills every property from one stack that is shared with the caller, so each call sees
		/// only what the earlier calls left. The order of the statements must therefore stay the
		/// same as the declaration order and the GetER7 order, or lines would end up in the wrong
		/// members. Single segments use PopSegmentParseAndCheckRequired, repeating ones use
		/// PopSegmentParseAndCheckRequiredArray, and nested groups use ProcessGroupArray.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// options travels to every call; CanConsume reads options.Version from it to look up
			// required flags.
			PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
			DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
			OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
			DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
			// A nested group is built through ProcessGroupArray with its group type. The label
			// "PROCEDURE" is the same string that CanConsume passes to IsRequired, not the type
			// name used in the attributes.
			PROCEDURE = this.ProcessGroupArray<PROCEDURE_BAR_P01>(availableData, options, "PROCEDURE");
			ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
			GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
			NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
			// The second nested group uses the same pattern, labelled "INSURANCE" as in
			// CanConsume.
			INSURANCE = this.ProcessGroupArray<INSURANCE_BAR_P01>(availableData, options, "INSURANCE");
			ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
			UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
			UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
			// PRT is the last member read; anything still on the stack after this call stays there
			// for the caller.
			PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");		}

		/// <summary>
		/// Walks the members in declaration order and stops at the first one that is either
		/// required for options.Version or matched by the line, returning whether the line matches
		/// it. An optional member that does not match is passed over, while a required member that
		/// does not match ends the scan with false. For example, "OBX|1|..." skips PV1, PV2 and DB1
		/// when IsRequired reports them as not required, then returns true at the OBX check. If PV1
		/// were required, the same line would return false at once.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// This is a case-insensitive ordinal prefix test, so "pv1|..." matches, as does any
			// line whose first three characters are P, V and 1.
			var canConsumePV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
			// Returning canConsumePV1 under either condition means the answer is true only on a
			// match. The IsRequired part only decides whether the scan is allowed to go on past
			// this member.
			if (IsRequired("PV1", options.Version) || canConsumePV1) return canConsumePV1;
			var canConsumePV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PV2", options.Version) || canConsumePV2) return canConsumePV2;
			var canConsumeDB1 = availableData.StartsWith("DB1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("DB1", options.Version) || canConsumeDB1) return canConsumeDB1;
			var canConsumeOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OBX", options.Version) || canConsumeOBX) return canConsumeOBX;
			var canConsumeAL1 = availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("AL1", options.Version) || canConsumeAL1) return canConsumeAL1;
			var canConsumeDG1 = availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("DG1", options.Version) || canConsumeDG1) return canConsumeDG1;
			var canConsumeDRG = availableData.StartsWith("DRG", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("DRG", options.Version) || canConsumeDRG) return canConsumeDRG;
			// A throwaway group instance exists only so its own CanConsume can judge the line;
			// nothing it holds is kept.
			PROCEDURE_BAR_P01 procedure = new PROCEDURE_BAR_P01();
			var canConsumePROCEDURE = procedure.CanConsume(availableData, options);
			if (IsRequired("PROCEDURE", options.Version) || canConsumePROCEDURE) return canConsumePROCEDURE;
			var canConsumeROL = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("ROL", options.Version) || canConsumeROL) return canConsumeROL;
			var canConsumeGT1 = availableData.StartsWith("GT1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("GT1", options.Version) || canConsumeGT1) return canConsumeGT1;
			var canConsumeNK1 = availableData.StartsWith("NK1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NK1", options.Version) || canConsumeNK1) return canConsumeNK1;
			// The same delegation applies to the insurance group; its answer counts exactly like a
			// segment prefix match.
			INSURANCE_BAR_P01 insurance = new INSURANCE_BAR_P01();
			var canConsumeINSURANCE = insurance.CanConsume(availableData, options);
			if (IsRequired("INSURANCE", options.Version) || canConsumeINSURANCE) return canConsumeINSURANCE;
			var canConsumeACC = availableData.StartsWith("ACC", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("ACC", options.Version) || canConsumeACC) return canConsumeACC;
			var canConsumeUB1 = availableData.StartsWith("UB1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("UB1", options.Version) || canConsumeUB1) return canConsumeUB1;
			var canConsumeUB2 = availableData.StartsWith("UB2", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("UB2", options.Version) || canConsumeUB2) return canConsumeUB2;
			var canConsumePRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PRT", options.Version) || canConsumePRT) return canConsumePRT;
			// Reached only when no member matched and none was required for the version. For
			// example, a line beginning "MSH" arrives here when IsRequired is false for every
			// member and neither nested group accepts it.
			return false;
		}

		/// <summary>
		/// The base class reaches the shared static map through this override, so every instance
		/// sees the same required flags.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		/// <summary>
		/// This fixed label, "VISIT", is the name this group type reports.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get { return "VISIT"; } }

        /// <summary>
        /// The runtime runs this constructor once, before the type is first used, so the map is
        /// ready before any instance or the MAP_OF_SEGMENT_TO_REQUIRED getter reads it.
        /// </summary>
        static VISIT_BAR_P01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
      		// The empty dictionary and this type are passed together to SetupStaticPropertyMap,
      		// which receives the map to fill for VISIT_BAR_P01.
      		AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VISIT_BAR_P01));}

		/// <summary>
		/// Builds the ER7 text by taking each present member in declaration order, asking it for
		/// its own ER7 text and keeping only non-empty results. This is the same order
		/// ConsumeTextSegmentsForGroup reads in, so text parsed and then written again keeps its
		/// segment order.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Collects one entry per segment or group element; these entries are joined only once,
			// at the end.
			List<string> elements = new List<string>();
			if (this.PV1 != null)
			{
				string PV1Text = this.PV1.GetER7(options);
				// Skipping null or empty text keeps a member that renders to nothing from adding
				// an empty entry, which would otherwise become two separators in a row in the
				// joined result.
				if (!string.IsNullOrEmpty(PV1Text)) elements.Add(PV1Text);
			}
			if (this.PV2 != null)
			{
				string PV2Text = this.PV2.GetER7(options);
				if (!string.IsNullOrEmpty(PV2Text)) elements.Add(PV2Text);
			}
			// Both a null array and a zero-length array write nothing; otherwise each element adds
			// its text in array order.
			if (this.DB1 != null && this.DB1.Length > 0)
			{
				for (int iterator = 0; iterator < this.DB1.Length; iterator++)
				{
					string DB1Text = this.DB1[iterator].GetER7(options);
					if (!string.IsNullOrEmpty(DB1Text)) elements.Add(DB1Text);				
				}
			}
			if (this.OBX != null && this.OBX.Length > 0)
			{
				for (int iterator = 0; iterator < this.OBX.Length; iterator++)
				{
					string OBXText = this.OBX[iterator].GetER7(options);
					if (!string.IsNullOrEmpty(OBXText)) elements.Add(OBXText);				
				}
			}
			if (this.AL1 != null && this.AL1.Length > 0)
			{
				for (int iterator = 0; iterator < this.AL1.Length; iterator++)
				{
					string AL1Text = this.AL1[iterator].GetER7(options);
					if (!string.IsNullOrEmpty(AL1Text)) elements.Add(AL1Text);				
				}
			}
			if (this.DG1 != null && this.DG1.Length > 0)
			{
				for (int iterator = 0; iterator < this.DG1.Length; iterator++)
				{
					string DG1Text = this.DG1[iterator].GetER7(options);
					if (!string.IsNullOrEmpty(DG1Text)) elements.Add(DG1Text);				
				}
			}
			if (this.DRG != null)
			{
				string DRGText = this.DRG.GetER7(options);
				if (!string.IsNullOrEmpty(DRGText)) elements.Add(DRGText);
			}
			// Each element of a nested group array is asked for its text as a whole, and that text
			// is added as a single entry.
			if (this.PROCEDURE != null && this.PROCEDURE.Length > 0)
			{
				for (int iterator = 0; iterator < this.PROCEDURE.Length; iterator++)
				{
					string PROCEDURE_BAR_P01Text = this.PROCEDURE[iterator].GetER7(options);
					if (!string.IsNullOrEmpty(PROCEDURE_BAR_P01Text)) elements.Add(PROCEDURE_BAR_P01Text);				
				}
			}
			if (this.ROL != null && this.ROL.Length > 0)
			{
				for (int iterator = 0; iterator < this.ROL.Length; iterator++)
				{
					string ROLText = this.ROL[iterator].GetER7(options);
					if (!string.IsNullOrEmpty(ROLText)) elements.Add(ROLText);				
				}
			}
			if (this.GT1 != null && this.GT1.Length > 0)
			{
				for (int iterator = 0; iterator < this.GT1.Length; iterator++)
				{
					string GT1Text = this.GT1[iterator].GetER7(options);
					if (!string.IsNullOrEmpty(GT1Text)) elements.Add(GT1Text);				
				}
			}
			if (this.NK1 != null && this.NK1.Length > 0)
			{
				for (int iterator = 0; iterator < this.NK1.Length; iterator++)
				{
					string NK1Text = this.NK1[iterator].GetER7(options);
					if (!string.IsNullOrEmpty(NK1Text)) elements.Add(NK1Text);				
				}
			}
			// Insurance group elements are written in array order, after NK1 and before ACC,
			// matching the parse order.
			if (this.INSURANCE != null && this.INSURANCE.Length > 0)
			{
				for (int iterator = 0; iterator < this.INSURANCE.Length; iterator++)
				{
					string INSURANCE_BAR_P01Text = this.INSURANCE[iterator].GetER7(options);
					if (!string.IsNullOrEmpty(INSURANCE_BAR_P01Text)) elements.Add(INSURANCE_BAR_P01Text);				
				}
			}
			if (this.ACC != null)
			{
				string ACCText = this.ACC.GetER7(options);
				if (!string.IsNullOrEmpty(ACCText)) elements.Add(ACCText);
			}
			if (this.UB1 != null)
			{
				string UB1Text = this.UB1.GetER7(options);
				if (!string.IsNullOrEmpty(UB1Text)) elements.Add(UB1Text);
			}
			if (this.UB2 != null)
			{
				string UB2Text = this.UB2.GetER7(options);
				if (!string.IsNullOrEmpty(UB2Text)) elements.Add(UB2Text);
			}
			// PRT is written last, matching its place as the final member read in
			// ConsumeTextSegmentsForGroup.
			if (this.PRT != null && this.PRT.Length > 0)
			{
				for (int iterator = 0; iterator < this.PRT.Length; iterator++)
				{
					string PRTText = this.PRT[iterator].GetER7(options);
					if (!string.IsNullOrEmpty(PRTText)) elements.Add(PRTText);				
				}
			}

			// Entries are separated by "\r", the HL7 v2 segment separator, with no trailing
			// separator. For example, a PV1 and two OBX texts give "PV1…\rOBX…\rOBX…", and a group
			// with no present members gives an empty string.
			return string.Join("\r", elements.ToArray());
		}
	}
}
