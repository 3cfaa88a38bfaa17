/*
 * Models an RSP message with trigger K11 as a set of segment properties, reads them from a stack
 * of segment lines and writes them back as text joined by carriage returns. ConsumeTextSegments
 * picks one fixed call order for each HL7 version and fills the properties, then passes the
 * leftover lines to Z-segment handling. GetER7 walks the properties in a single order that does
 * not depend on the version. The HL7Field attributes record each segment's position, repeat flag
 * and required flag per version. The static constructor fills a map once from this type, which
 * every instance shares through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using FenveLix;
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// DataMember on each segment property lets data-contract serialization carry the segments; MSH
	/// and the Z segments are not declared here and come from AbstractMessage.
	/// </summary>
	[DataContract]
	public class RSP_K11 : AbstractMessage
	{
		/// <summary>
		/// Stamps MSH's type as RSP/K11 after the base constructor runs; if the base leaves MSH
		/// null, no type is set, and GetER7 then simply omits MSH.
		/// </summary>
		public RSP_K11() : base()
		{
			if (this.MSH != null)
			{
				this.MSH.MessageType = new MSG{ MessageCode = "RSP", TriggerEvent = "K11"};
			}
		}

		/// <summary>
		/// Required in every listed version, but its position moves: 2 in v24, 3 in v25 and v251, 4
		/// from v26 on, matching SFT taking position 2 from v25 and UAC position 3 from v26.
		/// </summary>
		[DataMember]
		[PropertyClassification("MSA", 2)]
		[HL7Field(HL7Version.v24,2,HL7Repeat.False,HL7Required.True,"MSA")]
		[HL7Field(HL7Version.v25,3,HL7Repeat.False,HL7Required.True,"MSA")]
		[HL7Field(HL7Version.v251,3,HL7Repeat.False,HL7Required.True,"MSA")]
		[HL7Field(HL7Version.v26,4,HL7Repeat.False,HL7Required.True,"MSA")]
		[HL7Field(HL7Version.v27,4,HL7Repeat.False,HL7Required.True,"MSA")]
		[HL7Field(HL7Version.v28,4,HL7Repeat.False,HL7Required.True,"MSA")]
		[HL7Field(HL7Version.v281,4,HL7Repeat.False,HL7Required.True,"MSA")]
		public MSA MSA { get; set; }
		/// <summary>
		/// Optional in every listed version, yet it is read with the same helper call as the
		/// required segments, so the call site does not show which segments are required.
		/// </summary>
		[DataMember]
		[PropertyClassification("ERR", 4)]
		[HL7Field(HL7Version.v24,4,HL7Repeat.False,HL7Required.False,"ERR")]
		[HL7Field(HL7Version.v25,4,HL7Repeat.False,HL7Required.False,"ERR")]
		[HL7Field(HL7Version.v251,4,HL7Repeat.False,HL7Required.False,"ERR")]
		[HL7Field(HL7Version.v26,5,HL7Repeat.False,HL7Required.False,"ERR")]
		[HL7Field(HL7Version.v27,5,HL7Repeat.False,HL7Required.False,"ERR")]
		[HL7Field(HL7Version.v28,5,HL7Repeat.False,HL7Required.False,"ERR")]
		[HL7Field(HL7Version.v281,5,HL7Repeat.False,HL7Required.False,"ERR")]
		public ERR ERR { get; set; }
		/// <summary>
		/// Position numbers belong to one version and cannot be compared across versions: QAK is 6
		/// in v24 but 5 in v25 and v251.
		/// </summary>
		[DataMember]
		[PropertyClassification("QAK", 6)]
		[HL7Field(HL7Version.v24,6,HL7Repeat.False,HL7Required.True,"QAK")]
		[HL7Field(HL7Version.v25,5,HL7Repeat.False,HL7Required.True,"QAK")]
		[HL7Field(HL7Version.v251,5,HL7Repeat.False,HL7Required.True,"QAK")]
		[HL7Field(HL7Version.v26,6,HL7Repeat.False,HL7Required.True,"QAK")]
		[HL7Field(HL7Version.v27,6,HL7Repeat.False,HL7Required.True,"QAK")]
		[HL7Field(HL7Version.v28,6,HL7Repeat.False,HL7Required.True,"QAK")]
		[HL7Field(HL7Version.v281,6,HL7Repeat.False,HL7Required.True,"QAK")]
		public QAK QAK { get; set; }
		/// <summary>
		/// Required and single in every version; its position is always one past QAK's, e.g. 6
		/// after 5 in v25.
		/// </summary>
		[DataMember]
		[PropertyClassification("QPD", 7)]
		[HL7Field(HL7Version.v24,7,HL7Repeat.False,HL7Required.True,"QPD")]
		[HL7Field(HL7Version.v25,6,HL7Repeat.False,HL7Required.True,"QPD")]
		[HL7Field(HL7Version.v251,6,HL7Repeat.False,HL7Required.True,"QPD")]
		[HL7Field(HL7Version.v26,7,HL7Repeat.False,HL7Required.True,"QPD")]
		[HL7Field(HL7Version.v27,7,HL7Repeat.False,HL7Required.True,"QPD")]
		[HL7Field(HL7Version.v28,7,HL7Repeat.False,HL7Required.True,"QPD")]
		[HL7Field(HL7Version.v281,7,HL7Repeat.False,HL7Required.True,"QPD")]
		public QPD QPD { get; set; }
		/// <summary>
		/// Declared only for v24, so only the v24 branch reads it, yet GetER7 writes it whenever it
		/// is non-null, whatever options.Version is.
		/// </summary>
		[DataMember]
		[PropertyClassification("Zxx", 9)]
		[HL7Field(HL7Version.v24,9,HL7Repeat.False,HL7Required.False,"Zxx")]
		public Zxx Zxx { get; set; }
		/// <summary>
		/// Position 12 in v24 and v26, 11 in v25, v251 and from v27 on; in every branch it is the
		/// last single segment read before the group.
		/// </summary>
		[DataMember]
		[PropertyClassification("DSC", 12)]
		[HL7Field(HL7Version.v24,12,HL7Repeat.False,HL7Required.False,"DSC")]
		[HL7Field(HL7Version.v25,11,HL7Repeat.False,HL7Required.False,"DSC")]
		[HL7Field(HL7Version.v251,11,HL7Repeat.False,HL7Required.False,"DSC")]
		[HL7Field(HL7Version.v26,12,HL7Repeat.False,HL7Required.False,"DSC")]
		[HL7Field(HL7Version.v27,11,HL7Repeat.False,HL7Required.False,"DSC")]
		[HL7Field(HL7Version.v28,11,HL7Repeat.False,HL7Required.False,"DSC")]
		[HL7Field(HL7Version.v281,11,HL7Repeat.False,HL7Required.False,"DSC")]
		public DSC DSC { get; set; }
		/// <summary>
		/// Repeating and declared from v25 on, so it stays null for v24 input; being an array, it
		/// is read with the Array variant of the pop helper and written element by element.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25,2,HL7Repeat.True,HL7Required.False,"SFT")]
		[HL7Field(HL7Version.v251,2,HL7Repeat.True,HL7Required.False,"SFT")]
		[HL7Field(HL7Version.v26,2,HL7Repeat.True,HL7Required.False,"SFT")]
		[HL7Field(HL7Version.v27,2,HL7Repeat.True,HL7Required.False,"SFT")]
		[HL7Field(HL7Version.v28,2,HL7Repeat.True,HL7Required.False,"SFT")]
		[HL7Field(HL7Version.v281,2,HL7Repeat.True,HL7Required.False,"SFT")]
		public SFT[] SFT { get; set; }
		/// <summary>
		/// Declared for v25, v251 and v26 only; each element is a ROW_DEFINITION_RSP_K11 group that
		/// renders its own text, and a single ProcessGroupArray call fills the whole array.
		/// </summary>
		[DataMember]
		[PropertyClassification("ROW_DEFINITION", 7)]
		[HL7Field(HL7Version.v25,7,HL7Repeat.True,HL7Required.False,"ROW_DEFINITION_RSP_K11")]
		[HL7Field(HL7Version.v251,7,HL7Repeat.False,HL7Required.False,"ROW_DEFINITION_RSP_K11")]
		[HL7Field(HL7Version.v26,8,HL7Repeat.False,HL7Required.False,"ROW_DEFINITION_RSP_K11")]
		public ROW_DEFINITION_RSP_K11[] ROW_DEFINITION { get; set; }
		/// <summary>
		/// Optional and declared from v26 on; position 3 puts it between SFT and MSA.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26,3,HL7Repeat.False,HL7Required.False,"UAC")]
		[HL7Field(HL7Version.v27,3,HL7Repeat.False,HL7Required.False,"UAC")]
		[HL7Field(HL7Version.v28,3,HL7Repeat.False,HL7Required.False,"UAC")]
		[HL7Field(HL7Version.v281,3,HL7Repeat.False,HL7Required.False,"UAC")]
		public UAC UAC { get; set; }
		/// <summary>
		/// Takes the group slot from v27 on as one group rather than an array, so it is read with
		/// ProcessGroup instead of ProcessGroupArray.
		/// </summary>
		[DataMember]
		[PropertyClassification("SEGMENT_PATTERN", 8)]
		[HL7Field(HL7Version.v27,8,HL7Repeat.False,HL7Required.False,"SEGMENT_PATTERN_RSP_K11")]
		[HL7Field(HL7Version.v28,8,HL7Repeat.False,HL7Required.False,"SEGMENT_PATTERN_RSP_K11")]
		[HL7Field(HL7Version.v281,8,HL7Repeat.False,HL7Required.False,"SEGMENT_PATTERN_RSP_K11")]
		public SEGMENT_PATTERN_RSP_K11 SEGMENT_PATTERN { get; set; }
		/// <summary>
		/// Filled once by the static constructor and then shared by every RSP_K11 instance;
		/// MAP_OF_SEGMENT_TO_REQUIRED exposes it to the base class.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// Each version block is a separate if, but options.Version equals only one value, so at
		/// most one block runs. A version without a block fills no properties and leaves every line
		/// for the Z step. Every call gets the same stack, so the call order inside a block is the
		/// order in which segments are expected. The same stack object is returned to the caller.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// The only branch that reads Zxx and the only one without SFT.
			if (HL7Version.v24 == options.Version )
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				Zxx = this.PopSegmentParseAndCheckRequired<Zxx>(availableData, options, "Zxx");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// In 2.5 and later, DSC is read before ROW_DEFINITION, following the order of
			// GetSegmentListForVersion rather than the attribute positions.
			if (HL7Version.v25 == options.Version )
			{
				// From v25 on, SFT is read before MSA in every branch, matching its position 2
				// against MSA's 3.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				ROW_DEFINITION = ProcessGroupArray<ROW_DEFINITION_RSP_K11>(availableData, options, "ROW_DEFINITION");
			}
			// Identical call sequence to the v25 block.
			if (HL7Version.v251 == options.Version )
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				ROW_DEFINITION = ProcessGroupArray<ROW_DEFINITION_RSP_K11>(availableData, options, "ROW_DEFINITION");
			}
			if (HL7Version.v26 == options.Version )
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// From 2.6 on, UAC is read right after SFT.
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				ROW_DEFINITION = ProcessGroupArray<ROW_DEFINITION_RSP_K11>(availableData, options, "ROW_DEFINITION");
			}
			// From v27 the final call reads SEGMENT_PATTERN as one group, where earlier versions
			// read a ROW_DEFINITION array.
			if (HL7Version.v27 == options.Version )
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				SEGMENT_PATTERN = ProcessGroup<SEGMENT_PATTERN_RSP_K11>(availableData, options, "SEGMENT_PATTERN");
			}
			if (HL7Version.v28 == options.Version )
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				SEGMENT_PATTERN = ProcessGroup<SEGMENT_PATTERN_RSP_K11>(availableData, options, "SEGMENT_PATTERN");
			}
			if (HL7Version.v281 == options.Version )
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				SEGMENT_PATTERN = ProcessGroup<SEGMENT_PATTERN_RSP_K11>(availableData, options, "SEGMENT_PATTERN");
			}
			// Skips the Z step for a null or empty stack; otherwise whatever the version block
			// left behind goes to ConsumeZSegmentsFromText.
			if (availableData != null && availableData.Count > 0)
			{
				this.ConsumeZSegmentsFromText(availableData, options);
			}
			return availableData;
		}

		/// <summary>
		/// Returns the static per-class map, so every instance reads the same dictionary and never
		/// builds its own.
		/// </summary>
		protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return RSP_K11.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// Lists segment names, not property names: v25 to v26 name RDF and RDT where the class has
		/// ROW_DEFINITION, and v27 on name Hxx with no group name. This order is not the read
		/// order, since DSC comes before SFT here. An unlisted version gets an empty array, not
		/// null.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v24 == version)
				return new string[] { "MSH", "MSA", "ERR", "QAK", "QPD", "Zxx", "DSC"};
			if (HL7Version.v25 == version)
				return new string[] { "MSH", "MSA", "ERR", "QAK", "QPD", "DSC", "SFT", "RDF", "RDT"};
			if (HL7Version.v251 == version)
				return new string[] { "MSH", "MSA", "ERR", "QAK", "QPD", "DSC", "SFT", "RDF", "RDT"};
			if (HL7Version.v26 == version)
				return new string[] { "MSH", "MSA", "ERR", "QAK", "QPD", "DSC", "SFT", "RDF", "RDT", "UAC"};
			if (HL7Version.v27 == version)
				return new string[] { "MSH", "MSA", "ERR", "QAK", "QPD", "DSC", "SFT", "UAC", "Hxx"};
			if (HL7Version.v28 == version)
				return new string[] { "MSH", "MSA", "ERR", "QAK", "QPD", "DSC", "SFT", "UAC", "Hxx"};
			if (HL7Version.v281 == version)
				return new string[] { "MSH", "MSA", "ERR", "QAK", "QPD", "DSC", "SFT", "UAC", "Hxx"};
			else
			return new string[]{};
		}
		/// <summary>
		/// Fixed text equal to the class name, returned for every version.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "RSP_K11";
			}
		}
		/// <summary>
		/// Runs once before RSP_K11 is first used, so the map exists before any instance or the
		/// MAP_OF_SEGMENT_TO_REQUIRED getter can read it; passing typeof(RSP_K11) makes the fill
		/// specific to this class.
		/// </summary>
		static RSP_K11()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RSP_K11));
		}
		/// <summary>
		/// Writes the segments in a fixed order, MSH first and then each non-null property, with Z
		/// segments last, all joined by carriage returns. This order follows the parse order.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Only null checks gate each piece, so a property is written whatever options.Version
			// is. Example: with only MSH, MSA, QAK and QPD set, the result is those four lines
			// separated by carriage returns, with nothing after QPD.
			List<string> pieces = new List<string>();
			if( null != this.MSH )
			{
				pieces.Add( this.MSH.GetER7( options ) );
			}
			if( null != this.SFT )
			{
				// Each element becomes its own line, so a three-element SFT array adds three
				// pieces.
				for (int i = 0; i < this.SFT.Length; i++) 
				{
					pieces.Add( this.SFT[i].GetER7( options ) );
				}
			}
			if( null != this.UAC )
			{
				pieces.Add( this.UAC.GetER7( options ) );
			}
			if( null != this.MSA )
			{
				pieces.Add( this.MSA.GetER7( options ) );
			}
			if( null != this.ERR )
			{
				pieces.Add( this.ERR.GetER7( options ) );
			}
			if( null != this.QAK )
			{
				pieces.Add( this.QAK.GetER7( options ) );
			}
			if( null != this.QPD )
			{
				pieces.Add( this.QPD.GetER7( options ) );
			}
			if( null != Zxx )
			{
				pieces.Add( Zxx.GetER7( options ) );
			}
			if( null != this.DSC )
			{
				pieces.Add( this.DSC.GetER7( options ) );
			}
			if( null != ROW_DEFINITION )
			{
				for (int i = 0; i < ROW_DEFINITION.Length; i++) 
				{
					pieces.Add( ROW_DEFINITION[i].GetER7( options ) );
				}
			}
			if( null != SEGMENT_PATTERN )
			{
				pieces.Add( SEGMENT_PATTERN.GetER7( options ) );
			}
			// Z segments come after every group, matching the parse, where they are taken from the
			// leftover lines.
			pieces.AddRange( GetZSegmentsER7( options ) );
			// string.Join puts separators only between pieces, so an instance with nothing set and
			// no Z segments yields an empty string.
			return string.Join( "\r", pieces.ToArray() );
		}
	}
}
