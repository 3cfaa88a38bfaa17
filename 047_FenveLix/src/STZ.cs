/*
 * Models the STZ segment as four CWE fields plus twenty string properties, for HL7 text exchange
 * and DataContract serialization. ConsumeTextSegment splits a segment's text on the field
 * separator and parses positions 1 to 4 into the four CWE properties. GetER7 writes those same
 * four properties back, in the same order, behind the "STZ" code. The HL7Field attributes record,
 * for each HL7 version, which field position a property maps to and its data type. In this class,
 * the twenty AdditionalValue properties are never read or written by parsing or output, so they
 * travel only through DataContract serialization.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix {
	/// <summary>
	/// With DataContract, only members marked DataMember are serialized by a
	/// DataContractSerializer, and every property here carries that mark.
	/// </summary>
	[DataContract]
	public class STZ : AbstractSegment {

		/// <summary>
		/// Maps to field 1 in versions 2.6, 2.7, 2.8 and 2.8.1 as a non-repeating, optional CWE,
		/// and is filled from split index 1 in ConsumeTextSegment. The classification order 1 ranks
		/// it first among the properties.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Sterilization Type", 1)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "CWE")]
		[SterilizationType]
		public CWE SterilizationType { get; set; }

		/// <summary>
		/// Field 2 in the same four versions, parsed from split index 2 and written second after
		/// the segment code in GetER7.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Sterilization Cycle", 2)]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[CycleType]
		public CWE SterilizationCycle { get; set; }

		/// <summary>
		/// Field 3 in versions 2.6 through 2.8.1, read from split index 3; the order of the parse
		/// and output calls must keep it third.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Maintenance Cycle", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CWE")]
		[MaintenanceCycle]
		public CWE MaintenanceCycle { get; set; }

		/// <summary>
		/// Field 4, the last position ConsumeTextSegment reads; any split element past index 4
		/// triggers the too-much-data error.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Maintenance Type", 4)]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[MaintenanceType]
		public CWE MaintenanceType { get; set; }

		/// <summary>
		/// Declares field position 1 for versions 2.3 through 2.7 with no data type argument,
		/// unlike the CWE properties. The classification order 5 places it right after the four CWE
		/// fields. Neither ConsumeTextSegment nor GetER7 touches it, so a value set here leaves the
		/// ER7 text unchanged.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue1", 5)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		/// <summary>
		/// Same attribute pattern as AdditionalValue1. The classification orders climb by one per
		/// property, 6 here, up to 24 for AdditionalValue20.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue2", 6)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		/// <summary>
		/// Holds text only through serialization; parsing a segment leaves any existing value as it
		/// was, because ConsumeTextSegment assigns only the four CWE properties.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue3", 7)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		/// <summary>
		/// Classification order 8; like the other AdditionalValue properties it declares position 1
		/// for each listed version from 2.3 to 2.7.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue4", 8)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		/// <summary>
		/// No v28 or v281 entry appears here, while the CWE properties list those versions and none
		/// before 2.6.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue5", 9)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		/// <summary>
		/// Classification order 10; string-typed, so unlike the CWE fields it carries no component
		/// structure.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue6", 10)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		/// <summary>
		/// Order 11; its value is carried only by the DataContract serializer.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue7", 11)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		/// <summary>
		/// Order 12, with the same version list as the other AdditionalValue properties.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue8", 12)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		/// <summary>
		/// Order 13; ConsumeTextSegment does not reset it, so a reused instance keeps its earlier
		/// value.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue9", 13)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		/// <summary>
		/// Order 14; GetER7 does not emit it.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue10", 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		/// <summary>
		/// Order 15, same pattern.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue11", 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		/// <summary>
		/// Order 16, same pattern.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue12", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		/// <summary>
		/// Order 17, same pattern.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue13", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		/// <summary>
		/// Order 18, same pattern.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue14", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		/// <summary>
		/// Order 19, same pattern.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue15", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		/// <summary>
		/// Order 20, same pattern.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue16", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		/// <summary>
		/// Order 21, same pattern.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue17", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		/// <summary>
		/// Order 22, same pattern.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue18", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		/// <summary>
		/// Order 23, same pattern.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue19", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// Order 24, the last classification order in the class.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue20", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

		/// <summary>
		/// Fills the four CWE properties from one segment's text. Index 0 of the split holds the
		/// segment code, so field n sits at index n. A problem in the element count is recorded in
		/// parserErrors, but parsing still goes on and assigns all four properties.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options) {
			// Splits on the configured separator only. For "STZ|A^B|C" with '|' this gives
			// ["STZ","A^B","C"], so the CWE text at index 1 stays whole and its inner separators
			// are left for the CWE parse.
			string[] data = segmentTextData.Split(options.FieldSep);
			if (data == null || data.Length == 0) {
				// Assigns a fresh one-element array, replacing whatever parserErrors held before
				// rather than adding to it.
				parserErrors = new[] { "STZ segment data missing." };
			}
			else if (data.Length > 5) {
				// Also replaces parserErrors outright; parsing then continues with the four
				// assignments below.
				parserErrors = new[] { "Data is being LOST: STZ has too much data." };
			}
			// Each call passes the split array, the position, the target type and a label naming
			// segment and position. The cast expects the returned object to be a CWE or null; any
			// other type would throw InvalidCastException.
			SterilizationType = (CWE)ParseTextAtPositionIntoData(data, 1, options, typeof(CWE), "STZ.1");
			// Position 2 must match the second property GetER7 writes, so the text round-trips in
			// the same order.
			SterilizationCycle = (CWE)ParseTextAtPositionIntoData(data, 2, options, typeof(CWE), "STZ.2");
			// Position 3; these indices and the GetER7 order must change together if a field is
			// added.
			MaintenanceCycle = (CWE)ParseTextAtPositionIntoData(data, 3, options, typeof(CWE), "STZ.3");
			// Position 4 is the highest index read, matching the limit of five elements checked
			// above.
			MaintenanceType = (CWE)ParseTextAtPositionIntoData(data, 4, options, typeof(CWE), "STZ.4");
		}

		/// <summary>
		/// Rebuilds the segment text as the code followed by the four CWE fields, in the order
		/// ConsumeTextSegment reads them. With '|' and fields rendering as "A", "", "C" and "D",
		/// the result is "STZ|A||C|D".
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			List<string> parts = new List<string>();
			// The code must come first, because ConsumeTextSegment treats index 0 as the code and
			// starts fields at index 1.
			parts.Add("STZ"); //3 letter code for segment
			// Each field is added even if its text is empty. string.Join writes null as an empty
			// string, so every position keeps its separator and later fields do not shift.
			parts.Add(GetER7TextForSegmentPart(SterilizationType, options));
			parts.Add(GetER7TextForSegmentPart(SterilizationCycle, options));
			parts.Add(GetER7TextForSegmentPart(MaintenanceCycle, options));
			parts.Add(GetER7TextForSegmentPart(MaintenanceType, options));
			// Joins with the same FieldSep that ConsumeTextSegment splits on. Trailing empty
			// fields still yield trailing separators, so the output always has exactly four
			// separators.
			return string.Join(options.FieldSep.ToString(), parts.ToArray());
		}
	}
}
