/*
 * Converts one batch header segment between its delimited text form and typed properties.
 * ConsumeTextSegment splits a segment line on the configured field separator. It records a parser
 * error when the split is empty or has more pieces than the class reads, then fills positions 1 to
 * 14 in order with one inherited ParseTextAtPositionIntoData call per property. GetER7 works the
 * other way: it writes the segment name, then the same fourteen properties in the same order,
 * joined with the same separator. The HL7Field attributes give, for each protocol version, a
 * property's position, repeat flag, required flag and data type, and DataMember lets the segment
 * take part in data contract serialization.
 */
using TorveNor.Design.Properties;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using WelriFen.DataTypes;

namespace FenveLix {
	/// <summary>
	/// Data contract serialization includes only members marked DataMember, so every property below
	/// carries that attribute. A property added without it would be left out of serialized segments
	/// even though the parsing methods could still fill it.
	/// </summary>
	[DataContract]
	public class BHS : AbstractSegment {
		/// <summary>
		/// Position 1 is typed ST and required in every listed version. For fields 1 to 14, the
		/// PropertyClassification number matches the HL7Field position and the index that
		/// ConsumeTextSegment and GetER7 use, so the three stay in step.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Batch Field Separator", 1)]
		//Field meta data
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ST")]
		public string BatchFieldSeparator { get; set; }

		/// <summary>
		/// PropertyClassificationAttribute here and PropertyClassification above name the same
		/// attribute, because C# lets the Attribute suffix be left off. Position 2 is the second of
		/// the only two fields flagged HL7Required.True.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("2 Batch Encoding Characters", 2)]
		//Field meta data
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ST")]
		public string BatchEncodingCharacters { get; set; }

		/// <summary>
		/// The metadata lists ST for v23, v231 and v24 and HD from v25 onward. The property is HD
		/// for every version, and ConsumeTextSegment always asks for typeof(HD), so the per-version
		/// type exists only in these attributes.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("3 Batch Sending Application", 3)]
		//Field meta data
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "HD")]
		public HD BatchSendingApplication { get; set; }

		/// <summary>
		/// This field has the same version split as position 3: ST up to v24 and HD from v25. One
		/// HD-typed property serves all of them.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("4 Batch Sending Facility", 4)]
		//Field meta data
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "HD")]
		public HD BatchSendingFacility { get; set; }

		/// <summary>
		/// This is position 5, optional in every version, with the same ST-to-HD change at v25 as
		/// positions 3 and 4.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("5 Batch Receiving Application", 5)]
		//Field meta data
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "HD")]
		public HD BatchReceivingApplication { get; set; }

		/// <summary>
		/// Position 6 is the last of the four HD-typed fields read in one run by
		/// ConsumeTextSegment, at array indexes 3 to 6.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("6 Batch Receiving Facility", 6)]
		//Field meta data
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "HD")]
		public HD BatchReceivingFacility { get; set; }

		/// <summary>
		/// The metadata gives TS through v251 and DTM from v26. The property is DTM for every
		/// version and is parsed with typeof(DTM) at index 7, so TS-era text has to be accepted by
		/// whatever ParseTextAtPositionIntoData does for DTM.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("7 Batch Creation Date/Time", 7)]
		//Field meta data
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM BatchCreationDateTime { get; set; }

		/// <summary>
		/// Positions 8 to 12 are plain ST strings in all versions. GetER7 adds them to the output
		/// directly, without the GetER7TextForSegmentPart conversion that the HD and DTM fields go
		/// through.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("8 Batch Security", 8)]
		//Field meta data
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "ST")]
		public string BatchSecurity { get; set; }

		/// <summary>
		/// This is position 9, an optional string. Its value is stored exactly as the parse call
		/// returns it.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("9 Batch Name/ID/Type", 9)]
		//Field meta data
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "ST")]
		public string BatchNameIDType { get; set; }

		/// <summary>
		/// Position 10 is an optional string, read from array index 10 and written back as the
		/// eleventh entry after the name.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("10 Batch Comment", 10)]
		//Field meta data
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "ST")]
		public string BatchComment { get; set; }

		/// <summary>
		/// Position 11 is an optional string. Because GetER7 writes it as is, a value containing
		/// the field separator would add an extra split point when the output is parsed again.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("11 Batch Control ID", 11)]
		//Field meta data
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "ST")]
		public string BatchControlID { get; set; }

		/// <summary>
		/// Position 12 is the last plain string field. After it, only the two network address
		/// fields are read.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("12 Reference Batch Control ID", 12)]
		//Field meta data
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "ST")]
		public string ReferenceBatchControlID { get; set; }

		/// <summary>
		/// Only v26, v27, v28 and v281 have metadata for positions 13 and 14. ConsumeTextSegment
		/// still reads both whatever version options hold, so for a shorter line from an older
		/// version the result depends on how ParseTextAtPositionIntoData handles a missing index.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("13 Batch Sending Network Address", 13)]
		//Field meta data
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "HD")]
		public HD BatchSendingNetworkAddress { get; set; }

		/// <summary>
		/// Position 14 is the highest index ConsumeTextSegment reads and the last entry GetER7
		/// writes. This is why the overflow check allows up to 15 pieces.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("14 Batch Receiving Network Address", 14)]
		//Field meta data
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "HD")]
		public HD BatchReceivingNetworkAddress { get; set; }

		/// <summary>
		/// The twenty AdditionalValue properties use classifications 15 to 34, continuing after
		/// field 14. Each one's HL7Field attributes give position 1 and no data type string, and
		/// list versions v23 through v27 only. The two parsing methods below stop at position 14,
		/// so these values are set and read through their accessors or through serialization.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue1", 15)]
		//Field meta data
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		/// <summary>
		/// Same metadata pattern as AdditionalValue1, with classification 16.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue2", 16)]
		//Field meta data
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue3", 17)]
		//Field meta data
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue4", 18)]
		//Field meta data
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue5", 19)]
		//Field meta data
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue6", 20)]
		//Field meta data
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue7", 21)]
		//Field meta data
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue8", 22)]
		//Field meta data
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue9", 23)]
		//Field meta data
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		/// <summary>
		/// AdditionalValue10 has classification 24. As with the others, the v28 and v281 entries
		/// are absent.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue10", 24)]
		//Field meta data
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue11", 25)]
		//Field meta data
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue12", 26)]
		//Field meta data
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue13", 27)]
		//Field meta data
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue14", 28)]
		//Field meta data
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue15", 29)]
		//Field meta data
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue16", 30)]
		//Field meta data
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue17", 31)]
		//Field meta data
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue18", 32)]
		//Field meta data
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue19", 33)]
		//Field meta data
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// AdditionalValue20 closes the list at classification 34. A new property placed after it
		/// should take 35 to keep the numbering continuous.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue20", 34)]
		//Field meta data
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }
		/// <summary>
		/// Fills the fourteen positional properties from one segment line. Errors replace
		/// parserErrors rather than being appended, and parsing continues after either check. So a
		/// line with too many fields still has its first fourteen read, with the extra ones only
		/// reported. Index 0 of the split, the text before the first separator, is not read.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options) {
			// Consecutive separators produce empty strings, so positions stay aligned even when
			// values are blank. Example: if FieldSep is '|', "BHS|a||c" splits into
			// ["BHS","a","","c"], a length of 4, where index 2 is empty and index 3 is "c".
			string[] fields = segmentTextData.Split(options.FieldSep);
			// This branch stores an error for a missing split. The property assignments below run
			// whether or not it is taken.
			if (fields == null || fields.Length == 0) {
				// Setting a new one-element array drops any errors already held in parserErrors at
				// this point.
				parserErrors = new string[] { $"BHS segment data missing." };
			} else if (fields.Length > 15) {
				// The limit of 15 is the name slot plus positions 1 to 14. A line that splits into
				// 16 pieces gets this message, and its last piece, index 15, is never read. A line
				// with fewer than 15 pieces gets no error here, because the trailing positions are
				// simply left to the parse calls.
				parserErrors = new string[] { $"Data is being LOST: BHS has too much data." };
			}
			// Each call passes the whole array, a position, the target type and a label naming the
			// field, and casts the returned object to the property's type. If an object of another
			// type came back, the cast would throw InvalidCastException. These position numbers
			// must match the HL7Field positions and GetER7's order, so changing one means changing
			// all three.
			BatchFieldSeparator = (string)ParseTextAtPositionIntoData(fields, 1, options, typeof(string), "BHS.1");
			BatchEncodingCharacters = (string)ParseTextAtPositionIntoData(fields, 2, options, typeof(string), "BHS.2");
			// Positions 3 to 6 are requested as HD whatever version options hold. Any splitting
			// into components is left to ParseTextAtPositionIntoData.
			BatchSendingApplication = (HD)ParseTextAtPositionIntoData(fields, 3, options, typeof(HD), "BHS.3");
			BatchSendingFacility = (HD)ParseTextAtPositionIntoData(fields, 4, options, typeof(HD), "BHS.4");
			BatchReceivingApplication = (HD)ParseTextAtPositionIntoData(fields, 5, options, typeof(HD), "BHS.5");
			BatchReceivingFacility = (HD)ParseTextAtPositionIntoData(fields, 6, options, typeof(HD), "BHS.6");
			// Position 7 is the only date-typed field and is always requested as DTM, in line with
			// the property type rather than the TS entries in the older metadata.
			BatchCreationDateTime = (DTM)ParseTextAtPositionIntoData(fields, 7, options, typeof(DTM), "BHS.7");
			// The next five calls read indexes 8 to 12 as strings, with labels BHS.8 to BHS.12.
			BatchSecurity = (string)ParseTextAtPositionIntoData(fields, 8, options, typeof(string), "BHS.8");
			BatchNameIDType = (string)ParseTextAtPositionIntoData(fields, 9, options, typeof(string), "BHS.9");
			BatchComment = (string)ParseTextAtPositionIntoData(fields, 10, options, typeof(string), "BHS.10");
			BatchControlID = (string)ParseTextAtPositionIntoData(fields, 11, options, typeof(string), "BHS.11");
			ReferenceBatchControlID = (string)ParseTextAtPositionIntoData(fields, 12, options, typeof(string), "BHS.12");
			// Indexes 13 and 14 are read even when the line is shorter. This is why the overflow
			// check counts up to 15 pieces and not fewer.
			BatchSendingNetworkAddress = (HD)ParseTextAtPositionIntoData(fields, 13, options, typeof(HD), "BHS.13");
			BatchReceivingNetworkAddress = (HD)ParseTextAtPositionIntoData(fields, 14, options, typeof(HD), "BHS.14");
		}

		/// <summary>
		/// Builds the segment line from the properties in the order ConsumeTextSegment reads them,
		/// so a parsed segment written back matches position for position. The list always holds
		/// the name plus fourteen entries, so the join puts exactly fourteen separators between
		/// them, and trailing empty fields are not trimmed.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			// Entries are collected first and joined once at the end. This keeps each field's
			// index equal to its position number.
			List<string> lstFields = new List<string>();
			// The literal name takes index 0, the slot ConsumeTextSegment skips, so the output
			// splits back into the same indexes.
			lstFields.Add("BHS");
			// Plain string fields are added as they are. A null value becomes an empty string,
			// because string.Join treats null elements as empty.
			lstFields.Add(BatchFieldSeparator);
			lstFields.Add(BatchEncodingCharacters);
			// HD and DTM values are turned into text by the inherited GetER7TextForSegmentPart
			// with the same options. String fields skip this step.
			lstFields.Add(GetER7TextForSegmentPart(BatchSendingApplication, options));
			lstFields.Add(GetER7TextForSegmentPart(BatchSendingFacility, options));
			lstFields.Add(GetER7TextForSegmentPart(BatchReceivingApplication, options));
			lstFields.Add(GetER7TextForSegmentPart(BatchReceivingFacility, options));
			// The DTM value at position 7 goes through the same conversion as the HD fields.
			lstFields.Add(GetER7TextForSegmentPart(BatchCreationDateTime, options));
			// Example with '|' as FieldSep: if BatchSecurity is null and BatchNameIDType is "B",
			// the entries join as "||B" from the separator before position 8 onward, leaving an
			// empty slot that parses back to index 8.
			lstFields.Add(BatchSecurity);
			lstFields.Add(BatchNameIDType);
			lstFields.Add(BatchComment);
			lstFields.Add(BatchControlID);
			lstFields.Add(ReferenceBatchControlID);
			// The network addresses are always written, even when options name a version before
			// v26 and the metadata has no entry for positions 13 and 14.
			lstFields.Add(GetER7TextForSegmentPart(BatchSendingNetworkAddress, options));
			lstFields.Add(GetER7TextForSegmentPart(BatchReceivingNetworkAddress, options));
			// options.FieldSep is converted to a string to act as the join separator, the same
			// separator ConsumeTextSegment splits on. Example: if every field entry came out
			// empty, the result would be "BHS" followed by fourteen '|' characters when FieldSep
			// is '|'.
			return string.Join(options.FieldSep.ToString(), lstFields.ToArray());
		}

		/// <summary>
		/// Parameterless constructor that only chains to the base. The string properties stay null
		/// until they are set or filled by ConsumeTextSegment.
		/// </summary>
		public BHS() : base() { }
	}
}
