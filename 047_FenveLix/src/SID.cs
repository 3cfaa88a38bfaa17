using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
	/// <summary>
	/// Only members marked DataMember are serialized. All four SID fields and the twenty additional
	/// values carry that mark, so they survive serialization even though the additional values do
	/// not round-trip through ER7 text. The PropertyClassification order runs 1 to 24 over the
	/// fields and then the additional values. Keep the numbers unique when a property is added.
	/// </summary>
	[DataContract]
	public class SID : AbstractSegment
	{
		#region Properties representing parsed HL7 Data

		/// <summary>
		/// Field 1 from SID: Application/Method Identifier
		/// SID-1
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Application/Method Identifier", 1)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "CWE")]
		[notableforCE]
		public CWE ApplicationMethodIdentifier { get; set; }

		/// <summary>
		/// Field 2 from SID: Substance Lot Number
		/// SID-2
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("2 Substance Lot Number", 2)]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ST")]
		public string SubstanceLotNumber { get; set; }

		/// <summary>
		/// Field 3 from SID: Substance Container Identifier
		/// SID-3
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("3 Substance Container Identifier", 3)]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "ST")]
		public string SubstanceContainerIdentifier { get; set; }

		/// <summary>
		/// Field 4 from SID: Substance Manufacturer Identifier
		/// SID-4
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("4 Substance Manufacturer Identifier", 4)]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "CE_0385")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[ManufacturerIdentifier]
		public CWE SubstanceManufacturerIdentifier { get; set; }


		/// <summary>
		/// This field is supplied as input to the mapping transformations for translation into one or more of the above fields.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue1", 5)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		/// <summary>
		/// This field is supplied as input to the mapping transformations for translation into one or more of the above fields.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue2", 6)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		/// <summary>
		/// This field is supplied as input to the mapping transformations for translation into one or more of the above fields.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue3", 7)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		/// <summary>
		/// This field is supplied as input to the mapping transformations for translation into one or more of the above fields.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue4", 8)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		/// <summary>
		/// This field is supplied as input to the mapping transformations for translation into one or more of the above fields.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue5", 9)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		/// <summary>
		/// This field is supplied as input to the mapping transformations for translation into one or more of the above fields.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue6", 10)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		/// <summary>
		/// This field is supplied as input to the mapping transformations for translation into one or more of the above fields.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue7", 11)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		/// <summary>
		/// This field is supplied as input to the mapping transformations for translation into one or more of the above fields.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue8", 12)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		/// <summary>
		/// This field is supplied as input to the mapping transformations for translation into one or more of the above fields.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue9", 13)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		/// <summary>
		/// This field is supplied as input to the mapping transformations for translation into one or more of the above fields.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue10", 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		/// <summary>
		/// This field is supplied as input to the mapping transformations for translation into one or more of the above fields.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue11", 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		/// <summary>
		/// This field is supplied as input to the mapping transformations for translation into one or more of the above fields.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue12", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		/// <summary>
		/// This field is supplied as input to the mapping transformations for translation into one or more of the above fields.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue13", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		/// <summary>
		/// This field is supplied as input to the mapping transformations for translation into one or more of the above fields.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue14", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		/// <summary>
		/// This field is supplied as input to the mapping transformations for translation into one or more of the above fields.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue15", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		/// <summary>
		/// This field is supplied as input to the mapping transformations for translation into one or more of the above fields.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue16", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		/// <summary>
		/// This field is supplied as input to the mapping transformations for translation into one or more of the above fields.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue17", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		/// <summary>
		/// This field is supplied as input to the mapping transformations for translation into one or more of the above fields.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue18", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		/// <summary>
		/// This field is supplied as input to the mapping transformations for translation into one or more of the above fields.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue19", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// This field is supplied as input to the mapping transformations for translation into one or more of the above fields.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue20", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }
		#endregion

		/// <summary>
		/// Parses the HL7 string data into the object properties
		/// </summary>
		/// <param name="segmentTextData">The HL7 string data delimited according to the options.</param>
		/// <param name="options">Options used for parsing.</param>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// The segmentTextData argument must not be null, because Split is called on it before
			// any check. Element 0 of the result holds the segment name, so SID-n is found at
			// data[n]. This keeps the indexes below equal to the HL7 field numbers.
			string[] data = segmentTextData.Split(options.FieldSep);
			// Count checks are made before any field is read. Their results only add messages and
			// never stop the parse.
			if (data == null || data.Length == 0)
			{
				// This is the only place a missing-data message is set. The assignments below
				// still run and read from the same array.
				this.parserErrors = new string[] { "SID segment data missing." };
			}
			else if (data.Length > 5)
			{
				// This assigns a new array rather than appending to one, so parserErrors holds a
				// single message from this method. Any earlier content of parserErrors is
				// replaced. The check looks only at the element count and not at what the extra
				// elements contain.
				this.parserErrors = new string[] { "Data is being LOST: SID has too much data." };
			}
			// Parsing goes on even after an error message has been set, so whatever fields are
			// present are still filled. Each call passes the same index as the field number in its
			// SID.n label. A field whose position is missing from the text is handed to
			// ParseTextAtPositionIntoData as is, and that method decides how to treat it.
			this.ApplicationMethodIdentifier = (CWE)ParseTextAtPositionIntoData(data, 1, options, typeof(CWE), "SID.1");
			// SID-2 is a plain string, so the parsed value is cast to string with no data type
			// conversion.
			this.SubstanceLotNumber = (string)ParseTextAtPositionIntoData(data, 2, options, typeof(string), "SID.2");
			// SID-3 is handled the same way as SID-2, as a plain string.
			this.SubstanceContainerIdentifier = (string)ParseTextAtPositionIntoData(data, 3, options, typeof(string), "SID.3");
			// SID-4 is parsed as CWE in every version, even though the attributes list CE or
			// CE_0385 for versions before v26.
			this.SubstanceManufacturerIdentifier = (CWE)ParseTextAtPositionIntoData(data, 4, options, typeof(CWE), "SID.4");
		}

		/// <summary>
		/// Creates a ER7 Text from the properties of this segment with the delimiters provided in Options.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The output is built in the same order that ConsumeTextSegment reads. The segment
			// name comes first, then SID-1 to SID-4. This lets text written here be parsed back
			// into the same positions.
			List<string> fieldData = new List<string>();
			// The literal segment name takes slot 0, so the next item becomes SID-1 once the items
			// are joined.
			fieldData.Add("SID");
			// Composite fields go through GetER7TextForSegmentPart so that their inner parts use
			// the delimiters from options, not fixed characters.
			fieldData.Add(GetER7TextForSegmentPart(ApplicationMethodIdentifier, options));
			// Plain string fields are added as they are. A null value becomes an empty string when
			// joined, so its position is kept.
			fieldData.Add(SubstanceLotNumber);
			fieldData.Add(SubstanceContainerIdentifier);
			// SID-4 is a composite field just like SID-1, and it gets the same treatment.
			fieldData.Add(GetER7TextForSegmentPart(SubstanceManufacturerIdentifier, options));
			// The items are joined with the field separator. Take '|' as the separator, a lot
			// number of "L1" and every other field null: the result is "SID||L1||". Trailing empty
			// fields are kept, so the output always has four separators. AdditionalValue1 to
			// AdditionalValue20 are never written here, and ConsumeTextSegment never reads them
			// from the text.
			return string.Join(options.FieldSep.ToString(), fieldData.ToArray());
		}
	}
}
