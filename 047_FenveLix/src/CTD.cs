/*
 * Maps one HL7 CTD segment, as text split by field separators, onto typed properties and back.
 * Each property carries HL7Field attributes that give its field position, whether it repeats,
 * whether it is required and its data type name for each HL7 version from v23 to v281.
 * ConsumeTextSegment splits the incoming text and hands each numbered piece to a parsing helper
 * from AbstractSegment. GetER7 does the reverse: it puts the segment name and the seven fields
 * back in position order and joins them with the same separator. Index 0 of the split text and of
 * the output list is the segment name, so array indexes match HL7 field numbers in both
 * directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

//
// Introduced at 2.3
//
namespace FenveLix
{
	/// <summary>
	/// DataContract serialization sees only the members marked DataMember, which here is every
	/// public property. The seven main properties follow HL7 field order 1 to 7, and the
	/// PropertyClassification numbers follow the same order. The twenty AdditionalValue properties
	/// take classification numbers 8 to 27.
	/// </summary>
	[DataContract]
	public class CTD : AbstractSegment
	{
		#region Properties

			/// <summary>
			/// Field 1 is required in every listed version except v231, and it does not repeat in
			/// v23. The declared type changes from CE_0131 (v23 to v24) to CE (v25, v251) to CWE
			/// (v26 onward). The property is always a CWE array, so one model holds every version.
			/// </summary>
			[DataMember]
	        [PropertyClassification( "1 Contact Role", 1)]
			[
			  HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "CE_0131"),
			  HL7Field(HL7Version.v231, 1, HL7Repeat.True, HL7Required.False, "CE_0131"),
			  HL7Field(HL7Version.v24, 1, HL7Repeat.True, HL7Required.True, "CE_0131"),
			  HL7Field(HL7Version.v25, 1, HL7Repeat.True, HL7Required.True, "CE"),
			  HL7Field(HL7Version.v251, 1, HL7Repeat.True, HL7Required.True, "CE"),
			  HL7Field(HL7Version.v26, 1, HL7Repeat.True, HL7Required.True, "CWE"),
			  HL7Field(HL7Version.v27, 1, HL7Repeat.True, HL7Required.True, "CWE"),
			  HL7Field(HL7Version.v28, 1, HL7Repeat.True, HL7Required.True, "CWE"),
			  HL7Field(HL7Version.v281, 1, HL7Repeat.True, HL7Required.True, "CWE")
			]
			[ContactRole]
			public CWE[] ContactRole { get; set; }

			/// <summary>
			/// Field 2 repeats and is optional in all nine listed versions, always with type XPN.
			/// The array holds one XPN per repetition parsed from the CTD.2 text.
			/// </summary>
			[DataMember]
	        [PropertyClassification( "2 Contact Name", 2)]
			[
			  HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.False, "XPN"),
			  HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.False, "XPN"),
			  HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.False, "XPN"),
			  HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "XPN"),
			  HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "XPN"),
			  HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "XPN"),
			  HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "XPN"),
			  HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "XPN"),
			  HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "XPN")
			]
			public XPN[] ContactName { get; set; }

			/// <summary>
			/// Field 3 has the same settings in every version: repeating, optional, type XAD. Each
			/// address repetition becomes one element of the array.
			/// </summary>
			[DataMember]
	        [PropertyClassification( "3 Contact Address", 3)]
			[
			  HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "XAD"),
			  HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "XAD"),
			  HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "XAD"),
			  HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "XAD"),
			  HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "XAD"),
			  HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "XAD"),
			  HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "XAD"),
			  HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "XAD"),
			  HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "XAD")
			]
			public XAD[] ContactAddress { get; set; }

			/// <summary>
			/// Field 4 is the only non-repeating field besides field 6. It is therefore a single PL
			/// rather than an array, and parsing and encoding use the non-array helpers for it.
			/// </summary>
			[DataMember]
	        [PropertyClassification( "4 Contact Location", 4)]
			[
			  HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "PL"),
			  HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "PL"),
			  HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "PL"),
			  HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "PL"),
			  HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "PL"),
			  HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "PL"),
			  HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "PL"),
			  HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "PL"),
			  HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "PL")
			]
			public PL ContactLocation { get; set; }

			/// <summary>
			/// Field 5 repeats and is optional everywhere, with type XTN. It is stored as an array,
			/// in the same way as fields 2 and 3.
			/// </summary>
			[DataMember]
	        [PropertyClassification( "5 Contact Communication Information", 5)]
			[
			  HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "XTN"),
			  HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "XTN"),
			  HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "XTN"),
			  HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "XTN"),
			  HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "XTN"),
			  HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "XTN"),
			  HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "XTN"),
			  HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "XTN"),
			  HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "XTN")
			]
			public XTN[] ContactCommunicationInformation { get; set; }

			/// <summary>
			/// Field 6 never repeats and is never required. Its declared type moves from CE_0185
			/// (v23 to v24) to CE (v25, v251) to CWE (v26 onward), and it is held as a single CWE.
			/// </summary>
			[DataMember]
	        [PropertyClassification( "6 Preferred Method of Contact", 6)]
			[
			  HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "CE_0185"),
			  HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "CE_0185"),
			  HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "CE_0185"),
			  HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "CE"),
			  HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "CE"),
			  HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "CWE"),
			  HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "CWE"),
			  HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "CWE"),
			  HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "CWE")
			]
			[PreferredMethodofContact]
			public CWE PreferredMethodofContact { get; set; }

			/// <summary>
			/// Field 7 repeats and is optional in all versions. Its declared type is CM_PI in v23,
			/// PI in v231 and v24, and PLN from v25 onward. The property is a PLN array whichever
			/// version the message uses.
			/// </summary>
			[DataMember]
	        [PropertyClassification( "7 Contact Identifiers", 7)]
			[
			  HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "CM_PI"),
			  HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "PI"),
			  HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "PI"),
			  HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "PLN"),
			  HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "PLN"),
			  HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "PLN"),
			  HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "PLN"),
			  HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "PLN"),
			  HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "PLN")
			]
			[PractitionerIDNumberType]
			public PLN[] ContactIdentifiers { get; set; }

		#endregion Properties

			#region Catch Unhandled

			/// <summary>
			/// AdditionalValue1 to AdditionalValue20 all share one attribute pattern. Each declares
			/// position 1, not repeating, not required, and no data type name, for v23 through v27
			/// only, with no entries for v28 or v281. Only the PropertyClassification number, 8 to
			/// 27, tells them apart.
			/// </summary>
			[DataMember]
			[PropertyClassification("AdditionalValue1", 8)]
			[
			  HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)
			]
			public String AdditionalValue1 { get; set; }

			/// <summary>
			/// This has the same attribute set as AdditionalValue1; only the classification number
			/// 9 differs. ConsumeTextSegment assigns none of the AdditionalValue properties, so
			/// they are set only through their setters or by deserialization.
			/// </summary>
			[DataMember]
			[PropertyClassification("AdditionalValue2", 9)]
			[
			  HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)
			]
			public String AdditionalValue2 { get; set; }


			/// <summary>
			/// Classification 10 continues the run. The run must stay contiguous after the seven
			/// real fields, which use 1 to 7.
			/// </summary>
			[DataMember]
			[PropertyClassification("AdditionalValue3", 10)]
			[
			  HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)
			]
			public String AdditionalValue3 { get; set; }


			[DataMember]
			[PropertyClassification("AdditionalValue4", 11)]
			[
			  HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)
			]
			public String AdditionalValue4 { get; set; }


			[DataMember]
			[PropertyClassification("AdditionalValue5", 12)]
			[
			  HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)
			]
			public String AdditionalValue5 { get; set; }

			[DataMember]
			[PropertyClassification("AdditionalValue6", 13)]
			[
			  HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)
			]
			public String AdditionalValue6 { get; set; }

			[DataMember]
			[PropertyClassification("AdditionalValue7", 14)]
			[
			  HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)
			]
			public String AdditionalValue7 { get; set; }


			/// <summary>
			/// Classification 15. Copying one block to add another value means updating both the
			/// number in the property name and the classification number.
			/// </summary>
			[DataMember]
			[PropertyClassification("AdditionalValue8", 15)]
			[
			  HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)
			]
			public String AdditionalValue8 { get; set; }


			[DataMember]
			[PropertyClassification("AdditionalValue9", 16)]
			[
			  HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)
			]
			public String AdditionalValue9 { get; set; }


			[DataMember]
			[PropertyClassification("AdditionalValue10", 17)]
			[
			  HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)
			]
			public String AdditionalValue10 { get; set; }

			[DataMember]
			[PropertyClassification("AdditionalValue11", 18)]
			[
			  HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)
			]
			public String AdditionalValue11 { get; set; }

			[DataMember]
			[PropertyClassification("AdditionalValue12", 19)]
			[
			  HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)
			]
			public String AdditionalValue12 { get; set; }


			[DataMember]
			[PropertyClassification("AdditionalValue13", 20)]
			[
			  HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)
			]
			public String AdditionalValue13 { get; set; }


			[DataMember]
			[PropertyClassification("AdditionalValue14", 21)]
			[
			  HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)
			]
			public String AdditionalValue14 { get; set; }


			[DataMember]
			[PropertyClassification("AdditionalValue15", 22)]
			[
			  HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)
			]
			public String AdditionalValue15 { get; set; }

			[DataMember]
			[PropertyClassification("AdditionalValue16", 23)]
			[
			  HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)
			]
			public String AdditionalValue16 { get; set; }


			[DataMember]
			[PropertyClassification("AdditionalValue17", 24)]
			[
			  HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)
			]
			public String AdditionalValue17 { get; set; }

			[DataMember]
			[PropertyClassification("AdditionalValue18", 25)]
			[
			  HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)
			]
			public String AdditionalValue18 { get; set; }


			[DataMember]
			[PropertyClassification("AdditionalValue19", 26)]
			[
			  HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)
			]
			public String AdditionalValue19 { get; set; }

			/// <summary>
			/// This is the last of the run, with classification 27. It is a plain string that
			/// appears in neither GetER7 nor ConsumeTextSegment.
			/// </summary>
			[DataMember]
			[PropertyClassification("AdditionalValue20", 27)]
			[
			  HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False),
			  HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)
			]
			public String AdditionalValue20 { get; set; }

			#endregion

		#region Constructor

			/// <summary>
			/// The parameterless constructor leaves every property null. ConsumeTextSegment or the
			/// property setters must fill them before GetER7 has anything to encode.
			/// </summary>
			public CTD() { }

		#endregion

		#region Internal methods (abstract override)

		// Decode the HL7 string and fill out the fields of this class
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Splitting on the field separator turns "CTD|a|b" into ["CTD", "a", "b"] when
			// FieldSep is '|'. Index 0 holds the segment name, and index n holds HL7 field n,
			// which is why the parsing below starts at index 1.
			string[] fields = segmentTextData.Split(options.FieldSep);

			// When this branch is taken, the message is stored in parserErrors, but the
			// assignments that follow still run. Any follow-up checks therefore depend on how the
			// helpers treat positions past the end of the array.
			if (fields == null || fields.Length == 0)
			  {
			    // A new one-element array replaces whatever parserErrors held before, so earlier
			    // messages for this segment are not kept.
			    parserErrors = new String[]{"CTD segment data missing."};
			  }

			else if (fields.Length > 8)
			  {
			    // Eight pieces means the segment name plus the seven defined fields. For example,
			    // "CTD|1|2|3|4|5|6|7|8" splits into nine pieces and lands here. The ninth piece is
			    // assigned to no property, because parsing below reads only indexes 1 to 7. As
			    // with the branch above, the error is recorded and parsing still goes ahead.
			    parserErrors = new String[]{"Data is being LOST: CTD has too much data."};
			  }
			

				// Each call passes the split pieces, the field index, the parser options and a
				// label such as "CTD.1". The label matches the segment name and field number, in
				// the same form as the error messages above. The generic array helper is used for
				// fields whose attributes mark them as repeating.
				ContactRole = ParseTextAtPositionIntoDataArray<CWE>(fields, 1, options, "CTD.1");
				ContactName = ParseTextAtPositionIntoDataArray<XPN>(fields, 2, options, "CTD.2");
				ContactAddress = ParseTextAtPositionIntoDataArray<XAD>(fields, 3, options, "CTD.3");
				// For a single-valued field, the non-generic helper receives the target type as a
				// Type object, and its result is cast back. The typeof argument and the cast must
				// name the same type (PL here, CWE for field 6), or the assignment will not match
				// the property.
				ContactLocation = (PL) ParseTextAtPositionIntoData(fields, 4, options, typeof(PL), "CTD.4");
				ContactCommunicationInformation = ParseTextAtPositionIntoDataArray<XTN>(fields, 5, options, "CTD.5");
				// Field 6 follows the same single-value pattern as field 4. Its typeof and cast
				// both name CWE, the type of the PreferredMethodofContact property.
				PreferredMethodofContact = (CWE) ParseTextAtPositionIntoData(fields, 6, options, typeof(CWE), "CTD.6");
				// The last call reads index 7, the highest index this method reads. Any text
				// beyond it is what the "too much data" message refers to.
				ContactIdentifiers = ParseTextAtPositionIntoDataArray<PLN>(fields, 7, options, "CTD.7");
			
		}

		#endregion

		#region Public methods (Abstract override)

		// Encode this class into a string of the appropriate HL7 type with the right separators
		public override String GetER7(HL7ParserOptions options)
		{
			// The list index is kept equal to the HL7 field number, just as in the split array
			// that ConsumeTextSegment reads. Anything inserted here shifts every later field by
			// one position.
			List<String> fields = new List<String>();

			// The segment name goes first, so that the joined output begins with "CTD" followed by
			// the separator. This matches index 0 of the array that ConsumeTextSegment splits.
			fields.Add("CTD");
				// Repeating fields use the array encoder and single fields use the plain encoder,
				// in the same order and with the same field kinds as the parsing calls.
				fields.Add(GetER7TextForSegmentArrayPart(ContactRole, options));
				fields.Add(GetER7TextForSegmentArrayPart(ContactName, options));
				fields.Add(GetER7TextForSegmentArrayPart(ContactAddress, options));
				// ContactLocation and PreferredMethodofContact are the two single-valued fields,
				// so only they go through GetER7TextForSegmentPart.
				fields.Add(GetER7TextForSegmentPart(ContactLocation, options));
				fields.Add(GetER7TextForSegmentArrayPart(ContactCommunicationInformation, options));
				fields.Add(GetER7TextForSegmentPart(PreferredMethodofContact, options));
				// Field 7 is the last entry, giving eight list entries in all: the name plus seven
				// fields. None of the AdditionalValue properties are written out.
				fields.Add(GetER7TextForSegmentArrayPart(ContactIdentifiers, options));

			// string.Join puts one separator between neighbouring entries, so eight entries
			// produce seven separators. For example, if FieldSep is '|' and every field encodes to
			// an empty string, the result is "CTD|||||||". The separator comes from the same
			// options object that ConsumeTextSegment splits on, so both directions agree as long
			// as the same options are passed.
			return string.Join(options.FieldSep.ToString(), fields.ToArray());
		}

		#endregion
	}
}
