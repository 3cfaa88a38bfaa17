/*
 * Converts one PTH segment between its delimited text form and typed properties. Attributes on
 * each property record, for each HL7 version, the field position, whether it repeats, whether it
 * is required and its data type, and DataMember includes the property in data-contract
 * serialization. ConsumeTextSegment splits a segment line on the field separator and fills the
 * seven positional properties from items 1 to 7. GetER7 writes those same properties back in the
 * same order behind the literal "PTH", so the two methods must keep identical positions for a
 * round trip to give back the same fields.
 */
using TorveNor.Design.Properties;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using FenveLix;

namespace FenveLix
{
	/// <summary>
	/// Fields 1 to 4 are declared required and fields 5 to 7 optional in every version listed. The
	/// declared data type changes at v26: CE becomes CWE and TS becomes DTM. The property types
	/// stay CWE and DTM for all versions, so one property serves both spellings. MoodCode is
	/// declared only from v26 on. The second PropertyClassification argument numbers the properties
	/// 1 through 27 in declaration order.
	/// </summary>
	[DataContract]
	public class PTH : AbstractSegment
	{
		// ACTION CODE
		[DataMember]
		[PropertyClassification("1 Action Code", 1)]

		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ID")]

		[SegmentActionCode]
		public string ActionCode { get; set; }

		// PATHWAY ID
		[DataMember]
		[PropertyClassificationAttribute("2 Pathway ID", 2)]

		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]

		public FenveLix.CWE PathwayID { get; set; }

		// PATHWAY INSTANCE ID
		[DataMember]
		[PropertyClassificationAttribute("3 Pathway Instance ID", 3)]

		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "EI")]

		public FenveLix.EI PathwayInstanceID { get; set; }

		// PATHWAY ESTABLISHED DATE/TIME
		[DataMember]
		[PropertyClassificationAttribute("4 Pathway Established Date/Time", 4)]

		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "DTM")]

		public WelriFen.DataTypes.DTM PathwayEstablishedDateTime { get; set; }

		// PATHWAY LIFE CYCLE STATUS
		[DataMember]
		[PropertyClassificationAttribute("5 Pathway Life Cycle Status", 5)]

		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CWE")]

		public FenveLix.CWE PathwayLifeCycleStatus { get; set; }

		// CHANGE PATHWAY LIFE CYCLE STATUS DATE/TIME
		[DataMember]
		[PropertyClassificationAttribute("6 Change Pathway Life Cycle Status Date/Time", 6)]

		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "DTM")]

		public WelriFen.DataTypes.DTM ChangePathwayLifeCycleStatusDateTime { get; set; }

		// MOOD CODE
		[DataMember]
		[PropertyClassificationAttribute("7 Mood Code", 7)]

		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "CNE")]

		[MoodCodes]
		public FenveLix.CNE MoodCode { get; set; }

		/// <summary>
		/// First of twenty free string properties. Their classification numbers continue after
		/// MoodCode's 7, so each AdditionalValueN carries N + 7 (AdditionalValue1 is 8,
		/// AdditionalValue20 is 27). Their HL7Field attributes list versions v23 to v27 only, mark
		/// each one not repeating and not required, and pass no data type string, unlike the seven
		/// segment fields above.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue1", 8)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }
		/// <summary>
		/// Classification number 9, which is 2 + 7. It has the same string shape and the same v23
		/// to v27 attribute set as AdditionalValue1.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue2", 9)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }
		/// <summary>
		/// Classification number 10, which is 3 + 7. It is optional in each listed version.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue3", 10)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }
		/// <summary>
		/// Classification number 11, which is 4 + 7. Same pattern as the strings above.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue4", 11)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }
		/// <summary>
		/// Classification number 12, which is 5 + 7. Its versions are v23 through v27.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue5", 12)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }
		/// <summary>
		/// Classification number 13, which is 6 + 7. Not repeating and not required.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue6", 13)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }
		/// <summary>
		/// Classification number 14, which is 7 + 7. Same pattern as the strings above.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue7", 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }
		/// <summary>
		/// Classification number 15, which is 8 + 7. Same pattern as the strings above.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue8", 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }
		/// <summary>
		/// Classification number 16, which is 9 + 7. Same pattern as the strings above.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue9", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }
		/// <summary>
		/// Classification number 17, which is 10 + 7. Same pattern as the strings above.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue10", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }
		/// <summary>
		/// Classification number 18, which is 11 + 7. Same pattern as the strings above.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue11", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }
		/// <summary>
		/// Classification number 19, which is 12 + 7. Same pattern as the strings above.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue12", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }
		/// <summary>
		/// Classification number 20, which is 13 + 7. Same pattern as the strings above.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue13", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }
		/// <summary>
		/// Classification number 21, which is 14 + 7. Same pattern as the strings above.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue14", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }
		/// <summary>
		/// Classification number 22, which is 15 + 7. Same pattern as the strings above.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue15", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }
		/// <summary>
		/// Classification number 23, which is 16 + 7. Same pattern as the strings above.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue16", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }
		/// <summary>
		/// Classification number 24, which is 17 + 7. Same pattern as the strings above.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue17", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }
		/// <summary>
		/// Classification number 25, which is 18 + 7. Same pattern as the strings above.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue18", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }
		/// <summary>
		/// Classification number 26, which is 19 + 7. Same pattern as the strings above.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue19", 26)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }
		/// <summary>
		/// Last of the twenty, with classification number 27, which is 20 + 7, the highest in the
		/// class.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue20", 27)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

		#region Methods

		/// <summary>
		/// Fills the seven segment properties from one segment's text. Item 0 holds the segment
		/// name, matching GetER7 which writes "PTH" first, so field n sits at index n. For example,
		/// with '|' as separator, "PTH|A|P1" gives items "PTH", "A" and "P1", so ActionCode
		/// receives "A" and PathwayID is parsed from "P1". Each cast repeats the type passed as
		/// typeof, so changing a property's type means changing both in the same call. A null
		/// segmentTextData throws NullReferenceException at the Split call.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Splitting on a single char keeps empty entries, so "PTH||P1" yields an empty item 1
			// and "P1" at index 2. This keeps every index equal to its field number even when
			// earlier fields are blank.
			string[] items = segmentTextData.Split(options.FieldSep);

			// Shouldn't happen.
			if (items == null || items.Length == 0)
			{
				// string.Split on a non-null string returns at least one element, so this branch
				// cannot be reached from the split above. Even if it were, it only records a
				// message and the assignments below would still run.
				parserErrors = new string[] { "PTH segment data missing." };
			}
			else if (items.Length > 8)
			{
				// Eight items is the most this segment holds: the name plus fields 1 to 7.
				// "PTH|a|b|c|d|e|f|g|h" splits into nine items, so this message is set, and
				// nothing from index 8 onward is ever read. Parsing does not stop here, so fields
				// 1 to 7 are still filled. When neither branch fires, parserErrors keeps whatever
				// value it already had.
				parserErrors = new string[] { "Data is being LOST: PTH has too much data." };
			}

			#region SETTING ALL THE PROPERTIES

			// ActionCode = PTHF1 = Action Code
			ActionCode = (string)ParseTextAtPositionIntoData(items, 1, options, typeof(string), "PTH.1");
			// PathwayID = PTHF2 = Pathway ID
			PathwayID = (FenveLix.CWE)ParseTextAtPositionIntoData(items, 2, options, typeof(FenveLix.CWE), "PTH.2");
			// PathwayInstanceID = PTHF3 = Pathway Instance ID
			PathwayInstanceID = (FenveLix.EI)ParseTextAtPositionIntoData(items, 3, options, typeof(FenveLix.EI), "PTH.3");
			// PathwayEstablishedDateTime = PTHF4 = Pathway Established Date / Time
			PathwayEstablishedDateTime = (WelriFen.DataTypes.DTM)ParseTextAtPositionIntoData(items, 4, options, typeof(WelriFen.DataTypes.DTM), "PTH.4");
			// PathwayLifeCycleStatus = PTHF5 = Pathway Life Cycle Status
			PathwayLifeCycleStatus = (FenveLix.CWE)ParseTextAtPositionIntoData(items, 5, options, typeof(FenveLix.CWE), "PTH.5");
			// ChangePathwayLifeCycleStatusDateTime = PTHF6 = Change Pathway Life Cycle Status Date/Time
			ChangePathwayLifeCycleStatusDateTime = (WelriFen.DataTypes.DTM)ParseTextAtPositionIntoData(items, 6, options, typeof(WelriFen.DataTypes.DTM), "PTH.6");
			// MoodCode = PTHF7 = Mood Code
			MoodCode = (FenveLix.CNE)ParseTextAtPositionIntoData(items, 7, options, typeof(FenveLix.CNE), "PTH.7");

			#endregion
		}

		/// <summary>
		/// Builds the segment's text by joining the name and the seven field texts with
		/// options.FieldSep. The positions here match the indices ConsumeTextSegment reads, so
		/// reordering these lines would shift every later field on re-parse.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The list always ends with eight entries, so the output keeps every separator even
			// when trailing fields are empty. For example, with ActionCode "A", '|' as separator
			// and the other six parts giving empty text, the result is "PTH|A||||||".
			List<string> items = new List<string>();

			#region SETTING ALL THE TEXT FOR ALL THE PROPERTIES

			// ActionCode = PTHF1 = Action Code
			items.Add("PTH");
			// ActionCode is a plain string, so it goes in unconverted instead of through
			// GetER7TextForSegmentPart. A null value becomes an empty field because string.Join
			// treats null elements as empty.
			items.Add(ActionCode);
			// Index 2, which ConsumeTextSegment reads back as a CWE at position 2.
			items.Add(GetER7TextForSegmentPart(PathwayID, options));
			// Index 3, which is parsed back as an EI at position 3.
			items.Add(GetER7TextForSegmentPart(PathwayInstanceID, options));
			// Index 4. The DTM written here is parsed back from position 4.
			items.Add(GetER7TextForSegmentPart(PathwayEstablishedDateTime, options));
			// Index 5, which is read back as a CWE.
			items.Add(GetER7TextForSegmentPart(PathwayLifeCycleStatus, options));
			// Index 6, the second DTM, which is parsed back from position 6.
			items.Add(GetER7TextForSegmentPart(ChangePathwayLifeCycleStatusDateTime, options));
			// Index 7, the last field. It is written for every version even though MoodCode is
			// declared only from v26.
			items.Add(GetER7TextForSegmentPart(MoodCode, options));
			// FieldSep is converted to a string to match the Join overload with a string
			// separator. This is the only point where field separators are inserted between parts,
			// so each part's inner text stays as GetER7TextForSegmentPart produced it.
			return string.Join(options.FieldSep.ToString(), items.ToArray());

			#endregion
		}

		#endregion
	}
}
