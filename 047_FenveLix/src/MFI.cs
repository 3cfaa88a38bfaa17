/*
 * Holds one MFI segment as serializable properties, reads them from the segment's text and writes
 * them back out. ConsumeTextSegment splits the text on the field separator and fills six
 * properties from positions 1 to 6 through the base class's ParseTextAtPositionIntoData. GetER7
 * rebuilds text as the segment name followed by the same six values in the same order, joined by
 * the same separator. The attributes on each property give, per version, the field position,
 * repetition, requirement and data type name, plus a classification label and order. The twenty
 * AdditionalValue properties are serialized but are not read or written by either method here.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class MFI : AbstractSegment
	{
		/// <summary>
		/// The first field, read from split element 1 and written just after the segment name. The
		/// attributes mark it required in every listed version. The data type name changes by
		/// version, from CE_0175 through CE to CWE, but the property always holds a CWE, so every
		/// version is parsed into and emitted from that one type.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[]
		{
			"1 Master File Identifier"
		}, 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "CE_0175")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "CE_0175")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "CE_0175")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]
		[MasterFileIdentifierCode]
		public CWE MasterFileIdentifier
		{
			get;
			set;
		}

		/// <summary>
		/// An optional field read from element 2. Being an HD, it is turned back into text through
		/// GetER7TextForSegmentPart rather than added as a raw string.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[]
		{
			"2 Master File Application Identifier"
		}, 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "HD")]
		[Application]
		public HD MasterFileApplicationIdentifier
		{
			get;
			set;
		}

		/// <summary>
		/// A plain string read from element 3. GetER7 adds it to the output list unchanged, with no
		/// formatting helper, so whatever is stored here is emitted exactly as stored. A null value
		/// becomes an empty field, because string.Join treats null elements as empty strings.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[]
		{
			"3 File-Level Event Code"
		}, 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ID")]
		[FileLevelEventCode]
		public string FileLevelEventCode
		{
			get;
			set;
		}

		/// <summary>
		/// Read from element 4. Versions v23 to v251 list the type as TS and later versions as DTM,
		/// yet the property is a DTM for all of them, so parsing and output follow DTM rules
		/// whatever the version.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[]
		{
			"4 Entered Date/Time"
		}, 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM EnteredDateTime
		{
			get;
			set;
		}

		/// <summary>
		/// Read from element 5. It has the same TS/DTM split across versions as EnteredDateTime and
		/// is handled the same way in both methods.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[]
		{
			"5 Effective Date/Time"
		}, 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM EffectiveDateTime
		{
			get;
			set;
		}

		/// <summary>
		/// The last parsed field, read from element 6, and the only required field besides the
		/// first two numbered ones. Like FileLevelEventCode it is a raw string, emitted unchanged,
		/// with null giving an empty field.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[]
		{
			"6 Response Level Code"
		}, 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "ID")]
		[ResponseLevel]
		public string ResponseLevelCode
		{
			get;
			set;
		}

		/// <summary>
		/// Starts a run of twenty string properties whose classification order goes on from 7 to
		/// 26, after the six numbered fields. Their HL7Field entries all give position 1, carry no
		/// data type name and stop at v27. Neither ConsumeTextSegment nor GetER7 touches them, so
		/// they get values only through data contract serialization or direct assignment.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[]
		{
			"AdditionalValue1"
		}, 7)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1
		{
			get;
			set;
		}

		/// <summary>
		/// Classification order 8. Apart from its name and order, it follows the AdditionalValue1
		/// pattern.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[]
		{
			"AdditionalValue2"
		}, 8)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification(new string[]
		{
			"AdditionalValue3"
		}, 9)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification(new string[]
		{
			"AdditionalValue4"
		}, 10)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification(new string[]
		{
			"AdditionalValue5"
		}, 11)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification(new string[]
		{
			"AdditionalValue6"
		}, 12)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification(new string[]
		{
			"AdditionalValue7"
		}, 13)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification(new string[]
		{
			"AdditionalValue8"
		}, 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification(new string[]
		{
			"AdditionalValue9"
		}, 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9
		{
			get;
			set;
		}

		/// <summary>
		/// Classification order 16. This is the midpoint of the run, with the same attribute
		/// pattern as the rest, and it is not part of the segment text.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[]
		{
			"AdditionalValue10"
		}, 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification(new string[]
		{
			"AdditionalValue11"
		}, 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification(new string[]
		{
			"AdditionalValue12"
		}, 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification(new string[]
		{
			"AdditionalValue13"
		}, 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification(new string[]
		{
			"AdditionalValue14"
		}, 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification(new string[]
		{
			"AdditionalValue15"
		}, 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification(new string[]
		{
			"AdditionalValue16"
		}, 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification(new string[]
		{
			"AdditionalValue17"
		}, 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification(new string[]
		{
			"AdditionalValue18"
		}, 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification(new string[]
		{
			"AdditionalValue19"
		}, 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19
		{
			get;
			set;
		}

		/// <summary>
		/// The last of the run, at classification order 26. Adding a property after it means taking
		/// the next order number.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[]
		{
			"AdditionalValue20"
		}, 26)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20
		{
			get;
			set;
		}

		/// <summary>
		/// Fills the six numbered properties from one segment's text. The parsing options supply
		/// the separator. Each result is cast to the property's type: a null result casts cleanly,
		/// but an object of another type throws InvalidCastException.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Splitting on the field separator leaves the segment name in element 0. That is why
			// field n is read from index n. For example, "MFI|A^B|C|UPD|||NE" splits into seven
			// elements: MFI, A^B, C, UPD, an empty string, an empty string and NE.
			var array = segmentTextData.Split(new char[]
			{
				options.FieldSep
			});
			if (array == null || array.Length == 0)
			{
				// The message is assigned as a new array, not appended. It replaces any errors
				// already held in parserErrors.
				parserErrors = new string[]
				{
					"MFI segment data missing."
				};
			}
			else if (array.Length > 7)
			{
				// This also overwrites parserErrors instead of adding to it. Because it is in an
				// else-if, at most one of the two messages is set per call.
				parserErrors = new string[]
				{
					"Data is being LOST: MFI has too much data."
				};
			}
			// Each call names its source index, its target type and a "MFI.n" label. The index
			// must match the property's position in the attributes and in GetER7, so that the same
			// text round-trips to the same place.
			MasterFileIdentifier = (CWE)ParseTextAtPositionIntoData(array, 1, options, typeof(CWE), "MFI.1");
			// Element 2 is parsed as an HD for the application identifier.
			MasterFileApplicationIdentifier = (HD)ParseTextAtPositionIntoData(array, 2, options, typeof(HD), "MFI.2");
			// For string targets, the parsed value is cast to string and stored as-is, which
			// GetER7 then emits unchanged.
			FileLevelEventCode = (string)ParseTextAtPositionIntoData(array, 3, options, typeof(string), "MFI.3");
			// Element 4 is parsed into a DTM. The same type serves the versions that list TS.
			EnteredDateTime = (DTM)ParseTextAtPositionIntoData(array, 4, options, typeof(DTM), "MFI.4");
			// Element 5 is parsed into a DTM in the same way as element 4.
			EffectiveDateTime = (DTM)ParseTextAtPositionIntoData(array, 5, options, typeof(DTM), "MFI.5");
			// Element 6 is the last one read. Anything past it is only reported through the
			// too-much-data message.
			ResponseLevelCode = (string)ParseTextAtPositionIntoData(array, 6, options, typeof(string), "MFI.6");
		}

		/// <summary>
		/// Builds the segment text as a seven-entry list joined by the field separator. The result
		/// always has six separators, even when trailing fields are empty, so the fields keep the
		/// same positions that ConsumeTextSegment reads from.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var list = new List<string>();
			// The literal segment name takes index 0, mirroring the split element 0 that parsing
			// skips. Every property therefore ends up at the index it was read from.
			list.Add("MFI");
			// Composite values go through GetER7TextForSegmentPart, which turns each typed value
			// into its text form for this position.
			list.Add(GetER7TextForSegmentPart(MasterFileIdentifier, options));
			list.Add(GetER7TextForSegmentPart(MasterFileApplicationIdentifier, options));
			// The string field is added directly. A null here still keeps its slot, because the
			// join writes it as an empty string between separators.
			list.Add(FileLevelEventCode);
			// The date/time values also go through the helper, keeping their output in line with
			// how they were parsed as DTM.
			list.Add(GetER7TextForSegmentPart(EnteredDateTime, options));
			list.Add(GetER7TextForSegmentPart(EffectiveDateTime, options));
			// The raw string for field 6 closes the list. The AdditionalValue properties are never
			// appended, so they never appear in the output.
			list.Add(ResponseLevelCode);
			// The same FieldSep character that ConsumeTextSegment split on is turned into a string
			// to join the entries. For example, the list MFI, A^B, C, UPD, empty, empty, NE gives
			// "MFI|A^B|C|UPD|||NE" when the separator is '|'.
			return string.Join(options.FieldSep.ToString(), list.ToArray());
		}
	}
}
