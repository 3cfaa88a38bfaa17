/*
 * Converts the OBR segment of an HL7 v2 message between delimited ER7 text and a typed object, and
 * also exposes that object to data-contract serialization. Each public property stands for one
 * numbered field, and its attributes record, per HL7 version, the field position, whether it
 * repeats, whether it is required and the declared HL7 data type. ConsumeTextSegment splits the
 * raw segment text on the options' field separator and fills the properties by position through
 * base-class helpers. GetER7 walks the same positions in ascending order and joins the rendered
 * parts with that same separator. The two methods must agree on every position number, so adding
 * or moving a field needs a matching line in each.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	/// <summary>
	/// Because the class carries DataContract, DataContractSerializer includes only members marked
	/// DataMember, which every property here has. Besides the inherited parserErrors, the only
	/// state is the field properties. They start out null and are filled either by
	/// ConsumeTextSegment or by a caller building a segment before GetER7.
	/// </summary>
	[DataContract]
	public class OBR : AbstractSegment
	{
		/// <summary>
		/// Plain text (SI) in every listed version. ConsumeTextSegment reads it with
		/// typeof(string), and GetER7 adds the string to the output list directly, without a
		/// rendering helper, so a null value becomes an empty field when the list is joined.
		/// </summary>
		[PropertyClassification("1 Set ID - Observation Request", 1)]
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "SI")]
		public string SetIDObservationRequest { get; set; }

		/// <summary>
		/// EI in all nine listed versions and never repeating. It is read from position 2 with the
		/// single-value helper and rendered through GetER7TextForSegmentPart, so any handling of
		/// components inside the field belongs to EI and that helper rather than to this class.
		/// </summary>
		[PropertyClassificationAttribute("2 Placer Order Number", 2)]
		[DataMember]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "EI")]
		public EI PlacerOrderNumber { get; set; }

		/// <summary>
		/// Same type and shape as PlacerOrderNumber, one position later. Both are EI, so swapping 2
		/// and 3 in either method would still cast cleanly and would silently exchange the placer
		/// and filler identifiers instead of failing.
		/// </summary>
		[PropertyClassificationAttribute("3 Filler Order Number", 3)]
		[DataMember]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "EI")]
		public EI FillerOrderNumber { get; set; }

		/// <summary>
		/// The only field in this class whose attributes say HL7Required.True, and it does so for
		/// every listed version. The declared type moves from CE to CWE at v26, but
		/// ConsumeTextSegment always requests CWE whatever the version. The method does not check
		/// the required flag itself, so an empty position 4 adds no error at this level.
		/// </summary>
		[PropertyClassificationAttribute("4 Universal Service Identifier", 4)]
		[DataMember]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "CWE")]
		public CWE UniversalServiceIdentifier { get; set; }

		/// <summary>
		/// The attributes stop at v26, so no field metadata is declared for v27 and later. Both
		/// methods still read and write position 5 for every version, because neither consults the
		/// options' version before handling a field.
		/// </summary>
		[PropertyClassificationAttribute("5 Priority", 5)]
		[DataMember]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "ID")]
		public string Priority { get; set; }

		/// <summary>
		/// Declared as TS up to v251 and as DTM in v26, with no entries after v26. The property is
		/// a DTM in all cases, and position 6 is still parsed and emitted whatever version the
		/// options carry.
		/// </summary>
		[PropertyClassificationAttribute("6 Requested Date/Time", 6)]
		[DataMember]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM RequestedDateTime { get; set; }

		/// <summary>
		/// Declared as TS through v251 and as DTM from v26 to v281, all mapped onto one DTM
		/// property. The number 7 passed to the helper, not the label text in the classification
		/// attribute, decides which field is read.
		/// </summary>
		[PropertyClassificationAttribute("7 Observation Date/Time #", 7)]
		[DataMember]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM ObservationDateTime { get; set; }

		/// <summary>
		/// Follows the same version and type pattern as position 7. The two neighbouring DTM fields
		/// share a type, so a swapped position number in either method would not surface as a cast
		/// failure.
		/// </summary>
		[PropertyClassificationAttribute("8 Observation End Date/Time #", 8)]
		[DataMember]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM ObservationEndDateTime { get; set; }

		/// <summary>
		/// CQ in every version and never repeating. It is therefore read with
		/// ParseTextAtPositionIntoData rather than the array variant, following the rule used
		/// throughout this class: a property becomes an array only when some version marks the
		/// field as repeating.
		/// </summary>
		[PropertyClassificationAttribute("9 Collection Volume *", 9)]
		[DataMember]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "CQ")]
		public CQ CollectionVolume { get; set; }

		/// <summary>
		/// Repeats in every version, so it is an XCN array. It is filled by
		/// ParseTextAtPositionIntoDataArray and written by GetER7TextForSegmentArrayPart. Turning
		/// it into a single value means changing the property type, the reading call and the
		/// writing call together.
		/// </summary>
		[PropertyClassificationAttribute("10 Collector Identifier *", 10)]
		[DataMember]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "XCN")]
		public XCN[] CollectorIdentifier { get; set; }

		/// <summary>
		/// An ID-typed code kept as a plain string in all versions. The additional
		/// SpecimenActionCode attribute sits beside the HL7 metadata, but neither method below
		/// reads any attribute, so position 11 is parsed and written as ordinary text.
		/// </summary>
		[PropertyClassificationAttribute("11 Specimen Action Code *", 11)]
		[DataMember]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "ID")]
		[SpecimenActionCode()]
		public string SpecimenActionCode { get; set; }

		/// <summary>
		/// Declared as CE before v26 and as CWE from v26, and held as one CWE. It shares the
		/// notableforCE attribute with positions 31, 38, 39, 40 and 43, which follow the same CE to
		/// CWE change.
		/// </summary>
		[PropertyClassificationAttribute("12 Danger Code", 12)]
		[DataMember]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[notableforCE()]
		public CWE DangerCode { get; set; }

		/// <summary>
		/// Declared as non-repeating ST up to v27 and as repeating CWE only in v28 and v281. The
		/// property is still a CWE array for all versions, and it is requested with the array
		/// helper as CWE elements even when the text comes from an older version.
		/// </summary>
		[PropertyClassificationAttribute("13 Relevant Clinical Information", 13)]
		[DataMember]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "CWE")]
		[RelevantClincialInformation()]
		public CWE[] RelevantClinicalInformation { get; set; }

		/// <summary>
		/// The attributes cover v23 to v28 but have no v281 entry, unlike the other date/time
		/// fields at positions 7, 8, 22 and 36. Both methods handle position 14 regardless of that
		/// gap.
		/// </summary>
		[PropertyClassificationAttribute("14 Specimen Received Date/Time", 14)]
		[DataMember]
		[HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM SpecimenReceivedDateTime { get; set; }

		/// <summary>
		/// Declared as CM_SPS in v23 and as SPS from v231 to v26, with nothing after v26. One SPS
		/// property serves every version, and position 15 is read and written even for versions
		/// without an attribute.
		/// </summary>
		[PropertyClassificationAttribute("15 Specimen Source", 15)]
		[DataMember]
		[HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "CM_SPS")]
		[HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "SPS")]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "SPS")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "SPS")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "SPS")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "SPS")]
		public SPS SpecimenSource { get; set; }

		/// <summary>
		/// Repeating XCN in every version, like positions 10 and 28. All three are XCN arrays using
		/// the same array helpers, so they are told apart only by the numbers 10, 16 and 28 in both
		/// methods.
		/// </summary>
		[PropertyClassificationAttribute("16 Ordering Provider", 16)]
		[DataMember]
		[HL7Field(HL7Version.v23, 16, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v231, 16, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "XCN")]
		public XCN[] OrderingProvider { get; set; }

		/// <summary>
		/// Repeats in all listed versions, so it is an XTN array read with the generic array helper
		/// and rendered with GetER7TextForSegmentArrayPart.
		/// </summary>
		[PropertyClassificationAttribute("17 Order Callback Phone Number", 17)]
		[DataMember]
		[HL7Field(HL7Version.v23, 17, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v231, 17, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v24, 17, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "XTN")]
		public XTN[] OrderCallbackPhoneNumber { get; set; }

		/// <summary>
		/// Free text (ST) in every version, as are positions 19 to 21. These four are read with
		/// typeof(string) and appended to the output list unchanged, with no rendering helper in
		/// between.
		/// </summary>
		[PropertyClassificationAttribute("18 Placer Field 1", 18)]
		[DataMember]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "ST")]
		public string PlacerField1 { get; set; }

		/// <summary>
		/// Handled exactly like PlacerField1, at position 19.
		/// </summary>
		[PropertyClassificationAttribute("19 Placer Field 2", 19)]
		[DataMember]
		[HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "ST")]
		public string PlacerField2 { get; set; }

		/// <summary>
		/// Positions 20 and 21 mirror the placer fields at 18 and 19. All four are plain strings,
		/// so a wrong position number among them would go unnoticed by any cast.
		/// </summary>
		[PropertyClassificationAttribute("20 Filler Field 1", 20)]
		[DataMember]
		[HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "ST")]
		public string FillerField1 { get; set; }

		/// <summary>
		/// Handled exactly like FillerField1, at position 21.
		/// </summary>
		[PropertyClassificationAttribute("21 Filler Field 2", 21)]
		[DataMember]
		[HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "ST")]
		public string FillerField2 { get; set; }

		/// <summary>
		/// Declared as TS through v251 and as DTM from v26 on, held as DTM. It is rendered through
		/// GetER7TextForSegmentPart, like the other date/time fields.
		/// </summary>
		[PropertyClassificationAttribute("22 Results Rpt/Status Chng - Date/Time", 22)]
		[DataMember]
		[HL7Field(HL7Version.v23, 22, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM ResultsRptStatusChngDateTime { get; set; }

		/// <summary>
		/// Declared as CM_MOC in v23 and as MOC from v231, mapped to a single MOC property for
		/// every version.
		/// </summary>
		[PropertyClassificationAttribute("23 Charge to Practice", 23)]
		[DataMember]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.False, "CM_MOC")]
		[HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.False, "MOC")]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.False, "MOC")]
		[HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "MOC")]
		[HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "MOC")]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "MOC")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "MOC")]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "MOC")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "MOC")]
		public MOC ChargetoPractice { get; set; }

		/// <summary>
		/// An ID code kept as a string in all versions. The additional attribute after the HL7
		/// metadata is not read by either method here.
		/// </summary>
		[PropertyClassificationAttribute("24 Diagnostic Service Section ID", 24)]
		[DataMember]
		[HL7Field(HL7Version.v23, 24, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 24, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 24, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 24, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 24, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.False, "ID")]
		[DiagnosticServiceSectionID()]
		public string DiagnosticServiceSectionID { get; set; }

		/// <summary>
		/// An ID code kept as a string for every version. GetER7 adds it directly at position 25,
		/// without a helper.
		/// </summary>
		[PropertyClassificationAttribute("25 Result Status", 25)]
		[DataMember]
		[HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 25, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 25, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.False, "ID")]
		[ResultStatus()]
		public string ResultStatus { get; set; }

		/// <summary>
		/// Declared as CM_PRL in v23 and as PRL from v231 on. One PRL property covers both, and it
		/// is read with the single-value helper because no version marks it as repeating.
		/// </summary>
		[PropertyClassificationAttribute("26 Parent Result", 26)]
		[DataMember]
		[HL7Field(HL7Version.v23, 26, HL7Repeat.False, HL7Required.False, "CM_PRL")]
		[HL7Field(HL7Version.v231, 26, HL7Repeat.False, HL7Required.False, "PRL")]
		[HL7Field(HL7Version.v24, 26, HL7Repeat.False, HL7Required.False, "PRL")]
		[HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.False, "PRL")]
		[HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.False, "PRL")]
		[HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.False, "PRL")]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.False, "PRL")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "PRL")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "PRL")]
		public PRL ParentResult { get; set; }

		/// <summary>
		/// Non-repeating in v23 but repeating from v231 to v26, with no entries after v26. The
		/// property takes the repeating form for all versions, so even v23 text is read through the
		/// array helper into a TQ array.
		/// </summary>
		[PropertyClassificationAttribute("27 Quantity/Timing", 27)]
		[DataMember]
		[HL7Field(HL7Version.v23, 27, HL7Repeat.False, HL7Required.False, "TQ")]
		[HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.False, "TQ")]
		[HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "TQ")]
		[HL7Field(HL7Version.v25, 27, HL7Repeat.True, HL7Required.False, "TQ")]
		[HL7Field(HL7Version.v251, 27, HL7Repeat.True, HL7Required.False, "TQ")]
		[HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "TQ")]
		public TQ[] QuantityTiming { get; set; }

		/// <summary>
		/// Repeating XCN in every version. Like positions 10 and 16, it is an XCN array handled by
		/// the array helpers at position 28.
		/// </summary>
		[PropertyClassificationAttribute("28 Result Copies To", 28)]
		[DataMember]
		[HL7Field(HL7Version.v23, 28, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v231, 28, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v25, 28, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v251, 28, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v26, 28, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v27, 28, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 28, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.True, HL7Required.False, "XCN")]
		public XCN[] ResultCopiesTo { get; set; }

		/// <summary>
		/// Declared as CM_EIP in v23 and as EIP from v231 to v27, stopping where the v28 and v281
		/// entries of ParentResultsObservationIdentifier begin. GetER7 writes position 29 from this
		/// property when it is non-null and falls back to the other property only when this one is
		/// null.
		/// </summary>
		[PropertyClassificationAttribute("29 Parent Number", 29)]
		[DataMember]
		[HL7Field(HL7Version.v23, 29, HL7Repeat.False, HL7Required.False, "CM_EIP")]
		[HL7Field(HL7Version.v231, 29, HL7Repeat.False, HL7Required.False, "EIP")]
		[HL7Field(HL7Version.v24, 29, HL7Repeat.False, HL7Required.False, "EIP")]
		[HL7Field(HL7Version.v25, 29, HL7Repeat.False, HL7Required.False, "EIP")]
		[HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.False, "EIP")]
		[HL7Field(HL7Version.v26, 29, HL7Repeat.False, HL7Required.False, "EIP")]
		[HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.False, "EIP")]
		public EIP ParentNumber { get; set; }

		/// <summary>
		/// An ID code held as a string in all versions and written directly at position 30.
		/// </summary>
		[PropertyClassificationAttribute("30 Transportation Mode", 30)]
		[DataMember]
		[HL7Field(HL7Version.v23, 30, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 30, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 30, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 30, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 30, HL7Repeat.False, HL7Required.False, "ID")]
		[TransportationMode()]
		public string TransportationMode { get; set; }

		/// <summary>
		/// Repeats in every version, with the type declared as CE before v26 and as CWE from v26.
		/// It is a CWE array read and written through the array helpers.
		/// </summary>
		[PropertyClassificationAttribute("31 Reason for Study", 31)]
		[DataMember]
		[HL7Field(HL7Version.v23, 31, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 31, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 31, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 31, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 31, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 31, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 31, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 31, HL7Repeat.True, HL7Required.False, "CWE")]
		[notableforCE()]
		public CWE[] ReasonforStudy { get; set; }

		/// <summary>
		/// A single NDL, declared as CM_NDL in v23. Positions 33 to 35 share the NDL type but
		/// repeat, so this is the only NDL field that goes through the single-value helpers.
		/// </summary>
		[PropertyClassificationAttribute("32 Principal Result Interpreter", 32)]
		[DataMember]
		[HL7Field(HL7Version.v23, 32, HL7Repeat.False, HL7Required.False, "CM_NDL")]
		[HL7Field(HL7Version.v231, 32, HL7Repeat.False, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.False, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v25, 32, HL7Repeat.False, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v251, 32, HL7Repeat.False, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "NDL")]
		public NDL PrincipalResultInterpreter { get; set; }

		/// <summary>
		/// Repeating NDL (CM_NDL in v23), stored as an array. Positions 33, 34 and 35 share this
		/// shape and differ only in their position numbers.
		/// </summary>
		[PropertyClassificationAttribute("33 Assistant Result Interpreter", 33)]
		[DataMember]
		[HL7Field(HL7Version.v23, 33, HL7Repeat.True, HL7Required.False, "CM_NDL")]
		[HL7Field(HL7Version.v231, 33, HL7Repeat.True, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v24, 33, HL7Repeat.True, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v25, 33, HL7Repeat.True, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v251, 33, HL7Repeat.True, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v26, 33, HL7Repeat.True, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v27, 33, HL7Repeat.True, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v28, 33, HL7Repeat.True, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v281, 33, HL7Repeat.True, HL7Required.False, "NDL")]
		public NDL[] AssistantResultInterpreter { get; set; }

		/// <summary>
		/// Same repeating NDL shape as positions 33 and 35, stored at position 34.
		/// </summary>
		[PropertyClassificationAttribute("34 Technician", 34)]
		[DataMember]
		[HL7Field(HL7Version.v23, 34, HL7Repeat.True, HL7Required.False, "CM_NDL")]
		[HL7Field(HL7Version.v231, 34, HL7Repeat.True, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v24, 34, HL7Repeat.True, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v25, 34, HL7Repeat.True, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v251, 34, HL7Repeat.True, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v26, 34, HL7Repeat.True, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v27, 34, HL7Repeat.True, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v28, 34, HL7Repeat.True, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v281, 34, HL7Repeat.True, HL7Required.False, "NDL")]
		public NDL[] Technician { get; set; }

		/// <summary>
		/// Same repeating NDL shape as positions 33 and 34, stored at position 35.
		/// </summary>
		[PropertyClassificationAttribute("35 Transcriptionist", 35)]
		[DataMember]
		[HL7Field(HL7Version.v23, 35, HL7Repeat.True, HL7Required.False, "CM_NDL")]
		[HL7Field(HL7Version.v231, 35, HL7Repeat.True, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v24, 35, HL7Repeat.True, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v25, 35, HL7Repeat.True, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v251, 35, HL7Repeat.True, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v26, 35, HL7Repeat.True, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v27, 35, HL7Repeat.True, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v28, 35, HL7Repeat.True, HL7Required.False, "NDL")]
		[HL7Field(HL7Version.v281, 35, HL7Repeat.True, HL7Required.False, "NDL")]
		public NDL[] Transcriptionist { get; set; }

		/// <summary>
		/// Declared as TS through v251 and as DTM from v26 to v281, kept as one DTM at position 36.
		/// </summary>
		[PropertyClassificationAttribute("36 Scheduled Date/Time", 36)]
		[DataMember]
		[HL7Field(HL7Version.v23, 36, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 36, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 36, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 36, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 36, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 36, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 36, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 36, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 36, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM ScheduledDateTime { get; set; }

		/// <summary>
		/// NM in every version. It is held as the NM type, not as a numeric CLR type, so its text
		/// form goes through the same single-value parse and render helpers as the composite
		/// fields.
		/// </summary>
		[PropertyClassificationAttribute("37 Number of Sample Containers *", 37)]
		[DataMember]
		[HL7Field(HL7Version.v23, 37, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 37, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 37, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 37, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 37, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 37, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 37, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 37, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 37, HL7Repeat.False, HL7Required.False, "NM")]
		public NM NumberofSampleContainers { get; set; }

		/// <summary>
		/// Repeats in every version, with the type declared as CE before v26 and as CWE from v26.
		/// It is a CWE array at position 38.
		/// </summary>
		[PropertyClassificationAttribute("38 Transport Logistics of Collected Sample *", 38)]
		[DataMember]
		[HL7Field(HL7Version.v23, 38, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 38, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 38, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 38, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 38, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 38, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 38, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 38, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 38, HL7Repeat.True, HL7Required.False, "CWE")]
		[notableforCE()]
		public CWE[] TransportLogisticsofCollectedSample { get; set; }

		/// <summary>
		/// Repeating CE, then CWE from v26, stored as a CWE array at position 39. It carries the
		/// same notableforCE attribute as its neighbours.
		/// </summary>
		[PropertyClassificationAttribute("39 Collector’s Comment", 39)]
		[DataMember]
		[HL7Field(HL7Version.v23, 39, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 39, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 39, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 39, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 39, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 39, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 39, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 39, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 39, HL7Repeat.True, HL7Required.False, "CWE")]
		[notableforCE()]
		public CWE[] CollectorsComment { get; set; }

		/// <summary>
		/// Declared as CE, then CWE from v26, but never repeating. Unlike positions 38, 39 and 43,
		/// it is therefore a single CWE and uses the single-value helpers.
		/// </summary>
		[PropertyClassificationAttribute("40 Transport Arrangement Responsibility", 40)]
		[DataMember]
		[HL7Field(HL7Version.v23, 40, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 40, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 40, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 40, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 40, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 40, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 40, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 40, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 40, HL7Repeat.False, HL7Required.False, "CWE")]
		[notableforCE()]
		public CWE TransportArrangementResponsibility { get; set; }

		/// <summary>
		/// An ID code held as a string in all versions and added directly to the output at position
		/// 41.
		/// </summary>
		[PropertyClassificationAttribute("41 Transport Arranged", 41)]
		[DataMember]
		[HL7Field(HL7Version.v23, 41, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 41, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 41, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 41, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 41, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 41, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 41, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 41, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 41, HL7Repeat.False, HL7Required.False, "ID")]
		[TransportArranged()]
		public string TransportArranged { get; set; }

		/// <summary>
		/// An ID code held as a string in all versions and added directly to the output at position
		/// 42.
		/// </summary>
		[PropertyClassificationAttribute("42 Escort Required", 42)]
		[DataMember]
		[HL7Field(HL7Version.v23, 42, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 42, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 42, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 42, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 42, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 42, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 42, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 42, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 42, HL7Repeat.False, HL7Required.False, "ID")]
		[EscortRequired()]
		public string EscortRequired { get; set; }

		/// <summary>
		/// Repeating CE, then CWE from v26, stored as a CWE array at position 43.
		/// </summary>
		[PropertyClassificationAttribute("43 Planned Patient Transport Comment", 43)]
		[DataMember]
		[HL7Field(HL7Version.v23, 43, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 43, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 43, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 43, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 43, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 43, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 43, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 43, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 43, HL7Repeat.True, HL7Required.False, "CWE")]
		[notableforCE()]
		public CWE[] PlannedPatientTransportComment { get; set; }

		/// <summary>
		/// Has no v23 entry. It is declared as CE_0088 in v231 and v24, as CE in v25 and v251, and
		/// as CNE from v26. The property is one CNE for all of them, and position 44 is read even
		/// for v23 text.
		/// </summary>
		[PropertyClassificationAttribute("44 Procedure Code", 44)]
		[DataMember]
		[HL7Field(HL7Version.v231, 44, HL7Repeat.False, HL7Required.False, "CE_0088")]
		[HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.False, "CE_0088")]
		[HL7Field(HL7Version.v25, 44, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 44, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 44, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 44, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 44, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 44, HL7Repeat.False, HL7Required.False, "CNE")]
		[ProcedureCode()]
		public CNE ProcedureCode { get; set; }

		/// <summary>
		/// Repeating, with no v23 entry. It is declared as CE_0340 in v231 and v24, as CE in v25
		/// and v251, and as CNE from v26, and it is stored as a CNE array.
		/// </summary>
		[PropertyClassificationAttribute("45 Procedure Code Modifier", 45)]
		[DataMember]
		[HL7Field(HL7Version.v231, 45, HL7Repeat.True, HL7Required.False, "CE_0340")]
		[HL7Field(HL7Version.v24, 45, HL7Repeat.True, HL7Required.False, "CE_0340")]
		[HL7Field(HL7Version.v25, 45, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 45, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 45, HL7Repeat.True, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 45, HL7Repeat.True, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 45, HL7Repeat.True, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 45, HL7Repeat.True, HL7Required.False, "CNE")]
		[ProcedureCodeModifier()]
		public CNE[] ProcedureCodeModifier { get; set; }

		/// <summary>
		/// Starts at v24. It is declared as CE_0411 there, as CE in v25 and v251, and as CWE from
		/// v26, and it repeats throughout, so it is a CWE array.
		/// </summary>
		[PropertyClassificationAttribute("46 Placer Supplemental Service Information", 46)]
		[DataMember]
		[HL7Field(HL7Version.v24, 46, HL7Repeat.True, HL7Required.False, "CE_0411")]
		[HL7Field(HL7Version.v25, 46, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 46, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 46, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 46, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 46, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 46, HL7Repeat.True, HL7Required.False, "CWE")]
		[SupplementalServiceInformationValues()]
		public CWE[] PlacerSupplementalServiceInformation { get; set; }

		/// <summary>
		/// Its attributes match position 46 in every respect except the position. Both are CWE
		/// arrays, so only the numbers 46 and 47 in each method keep placer and filler values
		/// apart.
		/// </summary>
		[PropertyClassificationAttribute("47 Filler Supplemental Service Information", 47)]
		[DataMember]
		[HL7Field(HL7Version.v24, 47, HL7Repeat.True, HL7Required.False, "CE_0411")]
		[HL7Field(HL7Version.v25, 47, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 47, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 47, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 47, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 47, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 47, HL7Repeat.True, HL7Required.False, "CWE")]
		[SupplementalServiceInformationValues()]
		public CWE[] FillerSupplementalServiceInformation { get; set; }

		/// <summary>
		/// Starts at v25 and is CWE in every version that lists it. It is a single value at
		/// position 48.
		/// </summary>
		[PropertyClassificationAttribute("48 Medically Necessary Duplicate Procedure Reason", 48)]
		[DataMember]
		[HL7Field(HL7Version.v25, 48, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v251, 48, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v26, 48, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 48, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 48, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 48, HL7Repeat.False, HL7Required.False, "CWE")]
		[MedicallyNecessaryDuplicateProcedureReason()]
		public CWE MedicallyNecessaryDuplicateProcedureReason { get; set; }

		/// <summary>
		/// Starts at v25. It is declared as IS through v26 and as CWE from v27, and the property is
		/// always CWE, so IS-era text is also requested as CWE.
		/// </summary>
		[PropertyClassificationAttribute("49 Result Handling", 49)]
		[DataMember]
		[HL7Field(HL7Version.v25, 49, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 49, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 49, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 49, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 49, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 49, HL7Repeat.False, HL7Required.False, "CWE")]
		[ObservationResultHandling()]
		public CWE ResultHandling { get; set; }

		/// <summary>
		/// Declared only from v251 onward, as a non-repeating CWE at position 50.
		/// </summary>
		[PropertyClassificationAttribute("50 Parent Universal Service Identifier", 50)]
		[DataMember]
		[HL7Field(HL7Version.v251, 50, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v26, 50, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 50, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 50, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 50, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE ParentUniversalServiceIdentifier { get; set; }

		/// <summary>
		/// Declared only from v27 onward, as a single EI at position 51.
		/// </summary>
		[PropertyClassificationAttribute("51 Observation Group ID", 51)]
		[DataMember]
		[HL7Field(HL7Version.v27, 51, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 51, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 51, HL7Repeat.False, HL7Required.False, "EI")]
		public EI ObservationGroupID { get; set; }

		/// <summary>
		/// The same EI shape as position 51, one position later. A swap between the two would still
		/// cast cleanly.
		/// </summary>
		[PropertyClassificationAttribute("52 Parent Observation Group ID", 52)]
		[DataMember]
		[HL7Field(HL7Version.v27, 52, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 52, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 52, HL7Repeat.False, HL7Required.False, "EI")]
		public EI ParentObservationGroupID { get; set; }

		/// <summary>
		/// Declared only from v27 onward, as a repeating CX, so it is a CX array at position 53.
		/// </summary>
		[PropertyClassificationAttribute("53 Alternate Placer Order Number", 53)]
		[DataMember]
		[HL7Field(HL7Version.v27, 53, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v28, 53, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v281, 53, HL7Repeat.True, HL7Required.False, "CX")]
		public CX[] AlternatePlacerOrderNumber { get; set; }

		/// <summary>
		/// Its classification order and HL7 position are both 29, shared with ParentNumber, and its
		/// attributes cover only v28 and v281, where ParentNumber's end at v27. In GetER7 its value
		/// is written only when ParentNumber is null.
		/// </summary>
		[PropertyClassificationAttribute("29 Parent  Results Observation Identifier", 29)]
		[DataMember]
		[HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.False, "EIP")]
		[HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.False, "EIP")]
		public EIP ParentResultsObservationIdentifier { get; set; }

		/// <summary>
		/// Declared only for v28 and v281. Position 54 is the highest position read by
		/// ConsumeTextSegment and the last one written by GetER7.
		/// </summary>
		[PropertyClassificationAttribute("54 Parent Order", 54)]
		[DataMember]
		[HL7Field(HL7Version.v28, 54, HL7Repeat.False, HL7Required.False, "EIP")]
		[HL7Field(HL7Version.v281, 54, HL7Repeat.False, HL7Required.False, "EIP")]
		public EIP ParentOrder { get; set; }

		[PropertyClassificationAttribute("AdditionalValue1", 56)]
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue2", 57)]
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue3", 58)]
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue4", 59)]
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue5", 60)]
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue6", 61)]
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue7", 62)]
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue8", 63)]
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue9", 64)]
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue10", 65)]
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue11", 66)]
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue12", 67)]
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue13", 68)]
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue14", 69)]
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue15", 70)]
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue16", 71)]
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue17", 72)]
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue18", 73)]
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue19", 74)]
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		[PropertyClassificationAttribute("AdditionalValue20", 75)]
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

		/// <summary>
		/// Splits the segment text once, then assigns each of the 55 mapped properties
		/// unconditionally. Calling it on an instance that already holds values therefore replaces
		/// all of them, including with whatever the helpers return when the text stops before a
		/// position.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
            // If the text begins with the segment name, index 0 holds that name and fields[n]
            // lines up with OBR.n. For example, with '|' as the separator, 'OBR|1|A' splits into
            // three elements and fields[2] is 'A'.
            string[] fields = segmentTextData.Split(options.FieldSep);
			// Each branch replaces parserErrors with a one-item array rather than adding to it,
			// and neither branch returns. The 55-element limit equals the segment name plus
			// positions 1 to 54, the highest one read below, so with 56 or more elements anything
			// from index 55 on is never read.
			if (fields == null || fields.Length < 1)
			{
				// Because there is no return after this assignment, parsing still runs through
				// every position below.
				this.parserErrors = new string[] { "OBR segment data missing." };
			}
			else if (fields.Length > 55)
				this.parserErrors = new string[] { "Data is being LOST: OBR has too much data."};

			// Each call gets the position twice: as the index, and as a label such as "OBR.1"
			// handed to the helper. Keep the two in step when moving a field.
			SetIDObservationRequest = (string)ParseTextAtPositionIntoData(fields, 1, options, typeof(string), "OBR.1");
			PlacerOrderNumber = (EI)ParseTextAtPositionIntoData(fields, 2, options, typeof(EI), "OBR.2");
			FillerOrderNumber = (EI)ParseTextAtPositionIntoData(fields, 3, options, typeof(EI), "OBR.3");
			UniversalServiceIdentifier = (CWE)ParseTextAtPositionIntoData(fields, 4, options, typeof(CWE), "OBR.4");
			Priority = (string)ParseTextAtPositionIntoData(fields, 5, options, typeof(string), "OBR.5");
			RequestedDateTime = (DTM)ParseTextAtPositionIntoData(fields, 6, options, typeof(DTM), "OBR.6");
			ObservationDateTime = (DTM)ParseTextAtPositionIntoData(fields, 7, options, typeof(DTM), "OBR.7");
			ObservationEndDateTime = (DTM)ParseTextAtPositionIntoData(fields, 8, options, typeof(DTM), "OBR.8");
			CollectionVolume = (CQ)ParseTextAtPositionIntoData(fields, 9, options, typeof(CQ), "OBR.9");
			// Repeating fields use the generic array helper, which takes the element type as a
			// type argument rather than a Type object.
			CollectorIdentifier = (XCN[])ParseTextAtPositionIntoDataArray<XCN>(fields, 10, options, "OBR.10");
			SpecimenActionCode = (string)ParseTextAtPositionIntoData(fields, 11, options, typeof(string), "OBR.11");
			DangerCode = (CWE)ParseTextAtPositionIntoData(fields, 12, options, typeof(CWE), "OBR.12");
			// Always parsed as CWE elements into an array, even for versions whose attributes
			// declare this position as non-repeating ST.
			RelevantClinicalInformation = (CWE[])ParseTextAtPositionIntoDataArray<CWE>(fields, 13, options, "OBR.13");
			SpecimenReceivedDateTime = (DTM)ParseTextAtPositionIntoData(fields, 14, options, typeof(DTM), "OBR.14");
			SpecimenSource = (SPS)ParseTextAtPositionIntoData(fields, 15, options, typeof(SPS), "OBR.15");
			OrderingProvider = (XCN[])ParseTextAtPositionIntoDataArray<XCN>(fields, 16, options, "OBR.16");
			OrderCallbackPhoneNumber = (XTN[])ParseTextAtPositionIntoDataArray<XTN>(fields, 17, options, "OBR.17");
			PlacerField1 = (string)ParseTextAtPositionIntoData(fields, 18, options, typeof(string), "OBR.18");
			PlacerField2 = (string)ParseTextAtPositionIntoData(fields, 19, options, typeof(string), "OBR.19");
			FillerField1 = (string)ParseTextAtPositionIntoData(fields, 20, options, typeof(string), "OBR.20");
			FillerField2 = (string)ParseTextAtPositionIntoData(fields, 21, options, typeof(string), "OBR.21");
			ResultsRptStatusChngDateTime = (DTM)ParseTextAtPositionIntoData(fields, 22, options, typeof(DTM), "OBR.22");
			ChargetoPractice = (MOC)ParseTextAtPositionIntoData(fields, 23, options, typeof(MOC), "OBR.23");
			DiagnosticServiceSectionID = (string)ParseTextAtPositionIntoData(fields, 24, options, typeof(string), "OBR.24");
			ResultStatus = (string)ParseTextAtPositionIntoData(fields, 25, options, typeof(string), "OBR.25");
			ParentResult = (PRL)ParseTextAtPositionIntoData(fields, 26, options, typeof(PRL), "OBR.26");
			// Read with the array helper for every version, including v23, where the attributes
			// mark this position as non-repeating.
			QuantityTiming = (TQ[])ParseTextAtPositionIntoDataArray<TQ>(fields, 27, options, "OBR.27");
			ResultCopiesTo = (XCN[])ParseTextAtPositionIntoDataArray<XCN>(fields, 28, options, "OBR.28");
			// Position 29 is parsed here and again near the end for
			// ParentResultsObservationIdentifier, so after this method both properties are taken
			// from the same text.
			ParentNumber = (EIP)ParseTextAtPositionIntoData(fields, 29, options, typeof(EIP), "OBR.29");
			TransportationMode = (string)ParseTextAtPositionIntoData(fields, 30, options, typeof(string), "OBR.30");
			ReasonforStudy = (CWE[])ParseTextAtPositionIntoDataArray<CWE>(fields, 31, options, "OBR.31");
			PrincipalResultInterpreter = (NDL)ParseTextAtPositionIntoData(fields, 32, options, typeof(NDL), "OBR.32");
			AssistantResultInterpreter = (NDL[])ParseTextAtPositionIntoDataArray<NDL>(fields, 33, options, "OBR.33");
			Technician = (NDL[])ParseTextAtPositionIntoDataArray<NDL>(fields, 34, options, "OBR.34");
			Transcriptionist = (NDL[])ParseTextAtPositionIntoDataArray<NDL>(fields, 35, options, "OBR.35");
			ScheduledDateTime = (DTM)ParseTextAtPositionIntoData(fields, 36, options, typeof(DTM), "OBR.36");
			NumberofSampleContainers = (NM)ParseTextAtPositionIntoData(fields, 37, options, typeof(NM), "OBR.37");
			TransportLogisticsofCollectedSample = (CWE[])ParseTextAtPositionIntoDataArray<CWE>(fields, 38, options, "OBR.38");
			CollectorsComment = (CWE[])ParseTextAtPositionIntoDataArray<CWE>(fields, 39, options, "OBR.39");
			TransportArrangementResponsibility = (CWE)ParseTextAtPositionIntoData(fields, 40, options, typeof(CWE), "OBR.40");
			TransportArranged = (string)ParseTextAtPositionIntoData(fields, 41, options, typeof(string), "OBR.41");
			EscortRequired = (string)ParseTextAtPositionIntoData(fields, 42, options, typeof(string), "OBR.42");
			PlannedPatientTransportComment = (CWE[])ParseTextAtPositionIntoDataArray<CWE>(fields, 43, options, "OBR.43");
			// Position 44 is read for every version, including v23, where the attributes list no
			// procedure code.
			ProcedureCode = (CNE)ParseTextAtPositionIntoData(fields, 44, options, typeof(CNE), "OBR.44");
			ProcedureCodeModifier = (CNE[])ParseTextAtPositionIntoDataArray<CNE>(fields, 45, options, "OBR.45");
			PlacerSupplementalServiceInformation = (CWE[])ParseTextAtPositionIntoDataArray<CWE>(fields, 46, options, "OBR.46");
			FillerSupplementalServiceInformation = (CWE[])ParseTextAtPositionIntoDataArray<CWE>(fields, 47, options, "OBR.47");
			MedicallyNecessaryDuplicateProcedureReason = (CWE)ParseTextAtPositionIntoData(fields, 48, options, typeof(CWE), "OBR.48");
			ResultHandling = (CWE)ParseTextAtPositionIntoData(fields, 49, options, typeof(CWE), "OBR.49");
			ParentUniversalServiceIdentifier = (CWE)ParseTextAtPositionIntoData(fields, 50, options, typeof(CWE), "OBR.50");
			ObservationGroupID = (EI)ParseTextAtPositionIntoData(fields, 51, options, typeof(EI), "OBR.51");
			ParentObservationGroupID = (EI)ParseTextAtPositionIntoData(fields, 52, options, typeof(EI), "OBR.52");
			// The highest repeating position read here. The line after it jumps back to position
			// 29 before finishing at 54.
			AlternatePlacerOrderNumber = (CX[])ParseTextAtPositionIntoDataArray<CX>(fields, 53, options, "OBR.53");
			// Position 29 is read into this property as well, matching its v28 and v281 attributes.
			ParentResultsObservationIdentifier = (EIP)ParseTextAtPositionIntoData(fields, 29, options, typeof(EIP), "OBR.29");
			// Position 54 is the last index read, which fixes the 55-element bound checked at the
			// top of this method.
			ParentOrder = (EIP)ParseTextAtPositionIntoData(fields, 54, options, typeof(EIP), "OBR.54");
		}

		/// <summary>
		/// Builds one string per position from 0 to 54 in ascending order, so each list index
		/// equals its OBR position number. Composite values go through GetER7TextForSegmentPart or
		/// GetER7TextForSegmentArrayPart, while string properties are added as they are. Joining
		/// uses options.FieldSep, the same separator ConsumeTextSegment splits on.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The order of the Add calls sets the field order. Inserting or removing one shifts
			// every later field into the wrong position without any error.
			List<string> fields = new List<string>();
			// Index 0 carries the segment name, which makes fields[n] hold position n and mirrors
			// the indices ConsumeTextSegment reads.
			fields.Add("OBR"); // OBR.0
			// String properties are added unchanged, and String.Join turns a null into an empty
			// field. For example, a null SetIDObservationRequest followed by a PlacerOrderNumber
			// rendered as "X" begins the output with "OBR||X".
			fields.Add(SetIDObservationRequest); // OBR.1
			fields.Add(GetER7TextForSegmentPart(PlacerOrderNumber, options)); // OBR.2
			fields.Add(GetER7TextForSegmentPart(FillerOrderNumber, options)); // OBR.3
			fields.Add(GetER7TextForSegmentPart(UniversalServiceIdentifier, options)); // OBR.4
			fields.Add(Priority); // OBR.5
			fields.Add(GetER7TextForSegmentPart(RequestedDateTime, options)); // OBR.6
			fields.Add(GetER7TextForSegmentPart(ObservationDateTime, options)); // OBR.7
			fields.Add(GetER7TextForSegmentPart(ObservationEndDateTime, options)); // OBR.8
			fields.Add(GetER7TextForSegmentPart(CollectionVolume, options)); // OBR.9
			// Repeating values go through the array renderer, matching the array helper that
			// filled them in ConsumeTextSegment.
			fields.Add(GetER7TextForSegmentArrayPart(CollectorIdentifier, options)); // OBR.10
			fields.Add(SpecimenActionCode); // OBR.11
			fields.Add(GetER7TextForSegmentPart(DangerCode, options)); // OBR.12
			fields.Add(GetER7TextForSegmentArrayPart(RelevantClinicalInformation, options)); // OBR.13
			fields.Add(GetER7TextForSegmentPart(SpecimenReceivedDateTime, options)); // OBR.14
			fields.Add(GetER7TextForSegmentPart(SpecimenSource, options)); // OBR.15
			fields.Add(GetER7TextForSegmentArrayPart(OrderingProvider, options)); // OBR.16
			fields.Add(GetER7TextForSegmentArrayPart(OrderCallbackPhoneNumber, options)); // OBR.17
			fields.Add(PlacerField1); // OBR.18
			fields.Add(PlacerField2); // OBR.19
			fields.Add(FillerField1); // OBR.20
			fields.Add(FillerField2); // OBR.21
			fields.Add(GetER7TextForSegmentPart(ResultsRptStatusChngDateTime, options)); // OBR.22
			fields.Add(GetER7TextForSegmentPart(ChargetoPractice, options)); // OBR.23
			fields.Add(DiagnosticServiceSectionID); // OBR.24
			fields.Add(ResultStatus); // OBR.25
			fields.Add(GetER7TextForSegmentPart(ParentResult, options)); // OBR.26
			fields.Add(GetER7TextForSegmentArrayPart(QuantityTiming, options)); // OBR.27
			fields.Add(GetER7TextForSegmentArrayPart(ResultCopiesTo, options)); // OBR.28
			// ParentNumber takes priority, and ParentResultsObservationIdentifier is used only
			// when ParentNumber is null. After parsing, both come from position 29, so that text
			// is written back from ParentNumber. A caller that sets only
			// ParentResultsObservationIdentifier still gets position 29 filled.
			fields.Add(GetER7TextForSegmentPart(ParentNumber ?? ParentResultsObservationIdentifier, options)); // OBR.29
			fields.Add(TransportationMode); // OBR.30
			fields.Add(GetER7TextForSegmentArrayPart(ReasonforStudy, options)); // OBR.31
			fields.Add(GetER7TextForSegmentPart(PrincipalResultInterpreter, options)); // OBR.32
			fields.Add(GetER7TextForSegmentArrayPart(AssistantResultInterpreter, options)); // OBR.33
			fields.Add(GetER7TextForSegmentArrayPart(Technician, options)); // OBR.34
			fields.Add(GetER7TextForSegmentArrayPart(Transcriptionist, options)); // OBR.35
			fields.Add(GetER7TextForSegmentPart(ScheduledDateTime, options)); // OBR.36
			fields.Add(GetER7TextForSegmentPart(NumberofSampleContainers, options)); // OBR.37
			fields.Add(GetER7TextForSegmentArrayPart(TransportLogisticsofCollectedSample, options)); // OBR.38
			fields.Add(GetER7TextForSegmentArrayPart(CollectorsComment, options)); // OBR.39
			fields.Add(GetER7TextForSegmentPart(TransportArrangementResponsibility, options)); // OBR.40
			fields.Add(TransportArranged); // OBR.41
			fields.Add(EscortRequired); // OBR.42
			fields.Add(GetER7TextForSegmentArrayPart(PlannedPatientTransportComment, options)); // OBR.43
			fields.Add(GetER7TextForSegmentPart(ProcedureCode, options)); // OBR.44
			fields.Add(GetER7TextForSegmentArrayPart(ProcedureCodeModifier, options)); // OBR.45
			fields.Add(GetER7TextForSegmentArrayPart(PlacerSupplementalServiceInformation, options)); // OBR.46
			fields.Add(GetER7TextForSegmentArrayPart(FillerSupplementalServiceInformation, options)); // OBR.47
			fields.Add(GetER7TextForSegmentPart(MedicallyNecessaryDuplicateProcedureReason, options)); // OBR.48
			fields.Add(GetER7TextForSegmentPart(ResultHandling, options)); // OBR.49
			fields.Add(GetER7TextForSegmentPart(ParentUniversalServiceIdentifier, options)); // OBR.50
			fields.Add(GetER7TextForSegmentPart(ObservationGroupID, options)); // OBR.51
			fields.Add(GetER7TextForSegmentPart(ParentObservationGroupID, options)); // OBR.52
			// Position 53 is rendered as an array because its attributes mark it as repeating in
			// every version that lists it.
			fields.Add(GetER7TextForSegmentArrayPart(AlternatePlacerOrderNumber, options)); // OBR.53
			// The list ends at position 54, which completes the 55 entries that the join below
			// relies on.
			fields.Add(GetER7TextForSegmentPart(ParentOrder, options)); // OBR.54
			// Fields are joined with the same separator used to split them in ConsumeTextSegment.
			// Trailing empty fields are kept, so the output always has 54 separators, for example
			// "OBR|1||..." even when most fields are empty.
			return String.Join(options.FieldSep.ToString(), fields.ToArray());
		}
	}
}
