/*
 * Converts one HL7 PAC segment between its ER7 delimited text and typed properties, and back
 * again. ConsumeTextSegment splits the segment on the options' field separator and fills the eight
 * named fields by position. GetER7 rebuilds the text in the same order, with the segment name
 * first and the fields after it. Both methods rely on one layout: array slot zero holds the
 * segment name, so slot N holds field PAC.N. The HL7Field attributes record each field's position,
 * repeat flag, required flag and data type per HL7 version, and PropertyClassification gives the
 * order in which properties are classified.
 */
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Actions;
using TorveNor.Utilities;
using WelriFen.DataTypes;
using System;
using System.Runtime.Serialization;
using FenveLix;
using System.Collections.Generic;

namespace FenveLix
{
	/// <summary>
	/// Data-contract segment type built on AbstractSegment. It keeps no state besides its public
	/// properties and the parserErrors value it sets while parsing. The named fields PAC.1 to PAC.8
	/// carry attributes for v27, v28 and v281. Fields 6 to 8 are marked HL7Repeat.True and are held
	/// as CWE arrays, which is why the parse and emit methods use array helpers for them.
	/// </summary>
	[DataContract]
	public class PAC : AbstractSegment
	{
		/* Set Id - PAC */
		[DataMember]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[PropertyClassification("1 Set Id - PAC", 1)]
		public String SetIdPAC { get; set; }
	
		/* Package ID */
		[DataMember]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "EI")]
		[PropertyClassification("2 Package ID", 2)]
		public EI PackageID { get; set; }
	
		/* Parent Package ID */
		[DataMember]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[PropertyClassification("3 Parent Package ID", 3)]
		public EI ParentPackageID { get; set; }
	
		/* Position in Parent Package */
		[DataMember]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "NA")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "NA")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "NA")]
		[PropertyClassification("4 Position in Parent Package", 4)]
		public NA PositioninParentPackage { get; set; }
	
		/* Package Type */
		[DataMember]
		[PackageType]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "CWE")]
		[PropertyClassification("5 Package Type", 5)]
		public CWE PackageType { get; set; }
	
		/* Package Condition */
		[DataMember]
		[ContainerCondition]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "CWE")]
		[PropertyClassification("6 Package Condition", 6)]
		public CWE[] PackageCondition { get; set; }
	
		/* Package Handling Code */
		[DataMember]
		[SpecialHandlingCode]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "CWE")]
		[PropertyClassification("7 Package Handling Code", 7)]
		public CWE[] PackageHandlingCode { get; set; }
	
		/* Package Risk Code */
		[DataMember]
		[RiskCodes]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "CWE")]
		[PropertyClassification("8 Package Risk Code", 8)]
		public CWE[] PackageRiskCode { get; set; }
	
		/// <summary>
		/// AdditionalValue1 to AdditionalValue20 are plain strings marked DataMember. Each declares
		/// HL7 position 1, non-repeating and not required, for versions v23 through v27, with no
		/// data type argument. Their PropertyClassification orders run from 9 to 28, after the
		/// eight named fields. ConsumeTextSegment and GetER7 neither read nor write them.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue1", 9)]
		public String AdditionalValue1 { get; set; } 
	
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue2", 10)]
		public String AdditionalValue2 { get; set; } 
	
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue3", 11)]
		public String AdditionalValue3 { get; set; } 
	
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue4", 12)]
		public String AdditionalValue4 { get; set; } 
	
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue5", 13)]
		public String AdditionalValue5 { get; set; } 
	
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue6", 14)]
		public String AdditionalValue6 { get; set; } 
	
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue7", 15)]
		public String AdditionalValue7 { get; set; } 
	
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue8", 16)]
		public String AdditionalValue8 { get; set; } 
	
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue9", 17)]
		public String AdditionalValue9 { get; set; } 
	
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue10", 18)]
		public String AdditionalValue10 { get; set; } 
	
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue11", 19)]
		public String AdditionalValue11 { get; set; } 
	
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue12", 20)]
		public String AdditionalValue12 { get; set; } 
	
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue13", 21)]
		public String AdditionalValue13 { get; set; } 
	
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue14", 22)]
		public String AdditionalValue14 { get; set; } 
	
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue15", 23)]
		public String AdditionalValue15 { get; set; } 
	
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue16", 24)]
		public String AdditionalValue16 { get; set; } 
	
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue17", 25)]
		public String AdditionalValue17 { get; set; } 
	
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue18", 26)]
		public String AdditionalValue18 { get; set; } 
	
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue19", 27)]
		public String AdditionalValue19 { get; set; } 
	
		/// <summary>
		/// Last of the extra values. Classification order 28 equals 8 named fields plus 20 extras.
		/// A new property that follows this pattern would take order 29.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue20", 28)]
		public String AdditionalValue20 { get; set; } 
	
		/// <summary>
		/// Fills the eight named properties from one segment's text. Each field's value comes from
		/// its index in the split array. If a size check fails, the method records a parser error
		/// but still goes on to parse every field.
		/// </summary>
		internal override void ConsumeTextSegment(String segmentTextData, HL7ParserOptions options)
		{
			// With '|' as FieldSep, "PAC|1|X" splits into ["PAC", "1", "X"]. Slot 0 is the segment
			// name, so PAC.1 sits at index 1 and later fields follow in order.
			String[] parts = segmentTextData.Split( options.FieldSep );

			// do NOT remove the first element in the parse array.  This structure does NOT have a First Specifier

			if ( parts == null || parts.Length == 0 )
			{
				// parserErrors is replaced here, not appended to. Only this message is kept from
				// this call.
				parserErrors = new string[]{"PAC segment data missing."};
			}
			else if( parts.Length > 9)
			{
				// not much we can do here
				parserErrors = new string[]{"Data is being LOST: PAC has too much data."};
			}

			// Index 1 is the first slot after the segment name. PAC.1 is typed as String, so the
			// result is only cast and not further decoded. The "PAC.N" label is passed alongside
			// each position.
			SetIdPAC = (String)ParseTextAtPositionIntoData( parts, 1, options, typeof( String), "PAC.1"); 
			// PAC.2 and PAC.3 both use the EI type, at indexes 2 and 3. Shifting these indexes
			// would move values into the wrong properties, because the mapping is purely
			// positional.
			PackageID = (EI)ParseTextAtPositionIntoData( parts, 2, options, typeof( EI), "PAC.2"); 
			ParentPackageID = (EI)ParseTextAtPositionIntoData( parts, 3, options, typeof( EI), "PAC.3"); 
			// PAC.4 is parsed as the NA type, which matches its HL7Field attribute.
			PositioninParentPackage = (NA)ParseTextAtPositionIntoData( parts, 4, options, typeof( NA), "PAC.4"); 
			// PAC.5 is the only required field after PAC.1 in its attributes. It is parsed as a
			// single CWE value.
			PackageType = (CWE)ParseTextAtPositionIntoData( parts, 5, options, typeof( CWE), "PAC.5"); 
			// Fields 6 to 8 go through the generic array helper, not the single-value parser.
			// Their attributes mark them as repeating, so each property receives a CWE array. The
			// largest index read is 8. Any ninth field, at index 9, is what the earlier size check
			// counts as lost data.
			PackageCondition = ParseTextAtPositionIntoDataArray<CWE>(parts, 6, options, "PAC.6"); 
			PackageHandlingCode = ParseTextAtPositionIntoDataArray<CWE>(parts, 7, options, "PAC.7"); 
			PackageRiskCode = ParseTextAtPositionIntoDataArray<CWE>(parts, 8, options, "PAC.8"); 
		}
		/// <summary>
		/// Builds the segment's ER7 text in the same slot order that ConsumeTextSegment reads, so
		/// text it produces splits back to the same indexes. It returns a single string joined with
		/// the options' field separator.
		/// </summary>
		public override String GetER7(HL7ParserOptions options)
		{
			// The list is filled in strict field order. Each Add must match the index used for
			// that field in ConsumeTextSegment.
			List<String> results = new List<string>();
			// Segment name goes in slot 0. That leaves SetIdPAC at slot 1, matching parts[1] when
			// the text is parsed back.
			results.Add("PAC");
			// SetIdPAC is already a string, so it is added without a conversion helper. A null
			// value becomes an empty field, because String.Join writes null elements as empty
			// strings.
			results.Add(SetIdPAC);
			// Composite fields are turned into text through the base-class helper, using the same
			// options passed to this method.
			results.Add(GetER7TextForSegmentPart(PackageID, options));
			results.Add(GetER7TextForSegmentPart(ParentPackageID, options));
			results.Add(GetER7TextForSegmentPart(PositioninParentPackage, options));
			results.Add(GetER7TextForSegmentPart(PackageType, options));
			// Repeating fields use the array variant of the helper, mirroring the array parser
			// used for PAC.6 to PAC.8.
			results.Add(GetER7TextForSegmentArrayPart(PackageCondition, options));
			results.Add(GetER7TextForSegmentArrayPart(PackageHandlingCode, options));
			results.Add(GetER7TextForSegmentArrayPart(PackageRiskCode, options));
			// Nine entries always produce eight separators, even when trailing fields are empty.
			// With '|' as the separator, SetIdPAC "1" and every helper returning an empty string,
			// the result is "PAC|1|||||||".
			return String.Join(options.FieldSep.ToString(), results.ToArray());
		}
	}
}
