/*
 * Defines the HL7 RPT composite as eleven typed components, each mapped by attributes to one
 * position in HL7 v2.5 through v2.8.1. The HL7Field attributes record, per version, the position,
 * whether it repeats, whether it is required and its HL7 type name. Serialization to ER7 goes
 * through GetER7: the components are collected in position order, complex ones rendered by the
 * base class and plain strings added as stored. The list is then joined with the options'
 * component separator and passed to CleanUpTrailingComponentSeps.
 */
using System;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using System.Collections.Generic;
using WelriFen.DataTypes;

namespace FenveLix
{
	/// <summary>
	/// Every property is marked non-repeating and required for each listed version, and its
	/// PropertyClassification number matches its HL7Field position (1 to 11).
	/// </summary>
	[DataContract]
	public class RPT : AbstractDataType
	{
		/// <summary>
		/// Typed CWE in all six versions; the extra RepeatPattern attribute is the only difference
		/// from the plain CWE fields below.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v25,           1, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v251,          1, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v26,           1, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27,           1, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28,           1, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281,          1, HL7Repeat.False, HL7Required.True, "CWE")]
		[PropertyClassification("1 Repeat Pattern Code", 1)]
		[RepeatPattern]
		public CWE RepeatPatternCode { get; set; }

		/// <summary>
		/// Held as a plain string, so GetER7 writes it exactly as stored, with no per-component
		/// formatting call.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v25,           2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251,          2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v26,           2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v27,           2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v28,           2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281,          2, HL7Repeat.False, HL7Required.True, "ID")]
		[PropertyClassification("2 Calendar Alignment", 2)]
		[CalendarAlignment]
		public string CalendarAlignment { get; set; }

		/// <summary>
		/// Positions 3 and 4 form a begin/end pair of NM values; each is rendered separately
		/// through GetER7TextForDataPart.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v25,           3, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v251,          3, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v26,           3, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v27,           3, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v28,           3, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v281,          3, HL7Repeat.False, HL7Required.True, "NM")]
		[PropertyClassification("3 Phase Range Begin Value", 3)]
		public NM PhaseRangeBeginValue { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v25,           4, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v251,          4, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v26,           4, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v27,           4, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v28,           4, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v281,          4, HL7Repeat.False, HL7Required.True, "NM")]
		[PropertyClassification("4 Phase Range End Value", 4)]
		public NM PhaseRangeEndValue { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v25,           5, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v251,          5, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v26,           5, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v27,           5, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v28,           5, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v281,          5, HL7Repeat.False, HL7Required.True, "NM")]
		[PropertyClassification("5 Period Quantity", 5)]
		public NM PeriodQuantity { get; set; }

		/// <summary>
		/// The attributes name IS for v2.5, v2.5.1 and v2.6 and CWE from v2.7, but the property is
		/// a CWE for every version, so GetER7 always renders it through GetER7TextForDataPart.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v25,           6, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v251,          6, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v26,           6, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v27,           6, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28,           6, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281,          6, HL7Repeat.False, HL7Required.True, "CWE")]
		[PropertyClassification("6 Period Units", 6)]
		public CWE PeriodUnits { get; set; }

		/// <summary>
		/// A string carrying the YesnoIndicator attribute; GetER7 adds it unchanged at position 7.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v25,           7, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251,          7, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v26,           7, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v27,           7, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v28,           7, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281,          7, HL7Repeat.False, HL7Required.True, "ID")]
		[PropertyClassification("7 Institution Specified Time", 7)]
		[YesnoIndicator]
		public string InstitutionSpecifiedTime { get; set; }

		/// <summary>
		/// A string carrying the EventRelatedPeriod attribute; written raw at position 8.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v25,           8, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251,          8, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v26,           8, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v27,           8, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v28,           8, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281,          8, HL7Repeat.False, HL7Required.True, "ID")]
		[PropertyClassification("8 Event", 8)]
		[EventRelatedPeriod]
		public string Event { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v25,           9, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v251,          9, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v26,           9, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v27,           9, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v28,           9, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v281,          9, HL7Repeat.False, HL7Required.True, "NM")]
		[PropertyClassification("9 Event Offset Quantity", 9)]
		public NM EventOffsetQuantity { get; set; }

		/// <summary>
		/// Same version split as PeriodUnits: IS through v2.6, CWE from v2.7, with one CWE property
		/// serving all versions.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v25,           10, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v251,          10, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v26,           10, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v27,           10, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28,           10, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281,          10, HL7Repeat.False, HL7Required.True, "CWE")]
		[PropertyClassification("10 Event Offset Units", 10)]
		public CWE EventOffsetUnits { get; set; }

		/// <summary>
		/// The last component; since it is written last, its text ends the joined string handed to
		/// CleanUpTrailingComponentSeps.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v25,           11, HL7Repeat.False, HL7Required.True, "GTS")]
		[HL7Field(HL7Version.v251,          11, HL7Repeat.False, HL7Required.True, "GTS")]
		[HL7Field(HL7Version.v26,           11, HL7Repeat.False, HL7Required.True, "GTS")]
		[HL7Field(HL7Version.v27,           11, HL7Repeat.False, HL7Required.True, "GTS")]
		[HL7Field(HL7Version.v28,           11, HL7Repeat.False, HL7Required.True, "GTS")]
		[HL7Field(HL7Version.v281,          11, HL7Repeat.False, HL7Required.True, "GTS")]
		[PropertyClassification("11 General Timing Specification", 11)]
		public GTS GeneralTimingSpecification { get; set; }

        /// <summary>
        /// Output position depends only on the order of the Add calls below, not on the HL7Field
        /// positions, so that order must stay 1 to 11.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Exactly eleven entries are added; an unset component still takes its slot so later
            // components keep their positions.
            var parts = new List<string>();
            parts.Add(GetER7TextForDataPart(RepeatPatternCode, options));
            // String components go in without GetER7TextForDataPart, as stored, which may be null.
            parts.Add(CalendarAlignment);
            parts.Add(GetER7TextForDataPart(PhaseRangeBeginValue, options));
            parts.Add(GetER7TextForDataPart(PhaseRangeEndValue, options));
            parts.Add(GetER7TextForDataPart(PeriodQuantity, options));
            parts.Add(GetER7TextForDataPart(PeriodUnits, options));
            parts.Add(InstitutionSpecifiedTime);
            parts.Add(Event);
            parts.Add(GetER7TextForDataPart(EventOffsetQuantity, options));
            parts.Add(GetER7TextForDataPart(EventOffsetUnits, options));
            parts.Add(GetER7TextForDataPart(GeneralTimingSpecification, options));

            // string.Join treats null entries as empty, so with separator '^' and only
            // RepeatPatternCode set to "X", the joined text is "X" followed by ten '^' before the
            // cleanup call.
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), parts.ToArray()), options);
        }
	} // end RPT
} // end FenveLix
